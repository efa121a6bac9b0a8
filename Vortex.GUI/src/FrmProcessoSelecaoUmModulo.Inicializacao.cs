/*
 * Sets up the single-module selection form. It picks a fan for the current motor-fan set and fills
 * the capacity combo, the cooling and heating coil grids and the motor combo. Init either restores
 * the machine's saved selection, when loadXml is true, or applies the units held in config and
 * starts from the first cooling row. Along the way it converts the grid columns to the units in
 * use, simulates the fan with the coils' air pressure drop and hands the results to
 * LoadMotoresPolias. When no fan exists for the current type, Init tries LimitLoad, or Sirocco if
 * the type already is LimitLoad, and calls itself again; LoadMotoresPolias does the same when the
 * simulation reports error 2. The two grid builders add columns in a fixed order that Init
 * addresses by index and by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vortex.Common;
using Partner.Framework.Windows;
using Vortex.Entidade;
using Vortex.Biz;
using WeifenLuo.WinFormsUI.Docking;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecaoUmModulo : CdBase
    {
        

        #region Métodos Auxiliares
        /// <summary>
        /// Inicializa selecao
        /// </summary>
        /// <param name="loadXml">Carrega do XML</param>
        private void Init(bool loadXml)
        {
            // SelecionaVentilador is asked first, and its result decides whether the normal load
            // below runs or the fan-type fallback at the end of the method takes over.
            ventilador = SelecionaVentilador();

            // The normal load runs when a fan was found, or when there is no motor-fan set whose
            // type could be switched. Every path through this block ends in a return, so the
            // fallback code is reached only when no fan was found for an existing set.
            if (ventilador != null || conjMotorVentilador == null)
            {
                // The capacity combo must be filled before the saved capacity can be looked up in
                // it and before its selection drives the fan search below.
                FillCapacidade();

                if (loadXml && vortex.FrmPosicaoMontagem.Maquina.Selecao != null)
                {
                    // FindString matches the first item whose text starts with the saved
                    // description and returns -1 when none does; in that case the combo keeps
                    // whatever FillCapacidade selected.
                    int selectedIndex = this.comCapacidade.FindString(vortex.FrmPosicaoMontagem.Maquina.Selecao.Capacidade.DscCapacidade);
                    if (selectedIndex > -1)
                    {
                        this.comCapacidade.SelectedIndex = selectedIndex;
                    }
                }

                // With the fan panel shown, ventilador is narrowed to the listed fan that fits
                // both the selected capacity and the set's type.
                if (displayVentilador)
                {
                    // Without a selected capacity the search is skipped and ventilador keeps the
                    // fan returned by SelecionaVentilador.
                    if (comCapacidade.SelectedItem != null)
                    {
                        // The handler is invoked directly with this form as sender, so it runs the
                        // same reload a user commit on the combo would.
                        comCapacidade_SelectionChangeCommitted(this, new EventArgs()); // Para carregar os Motores/Polias corretos
                                                                                       // evitando os ventiladores de LimitLoad

                        foreach (Vortex.Entidade.Ventilador tmpVentilador in listVentiladores.ListVentilador)
                        {
                            // A fan matches when its type text equals the set's type and its
                            // capacity equals the combo's SelectedValue, which must parse as an
                            // int or int.Parse throws FormatException. The first match wins, so
                            // list order decides between duplicates. Example: type Sirocco and
                            // SelectedValue "30" take the first Sirocco fan whose VlrCapacidade is
                            // 30.
                            if (tmpVentilador.DscTipoVentilador.Equals(conjMotorVentilador.DscTipoVentilador.ToString()) &&
                                tmpVentilador.VlrCapacidade == int.Parse(comCapacidade.SelectedValue.ToString()))
                            {
                                ventilador = tmpVentilador;
                                break;
                            }
                        }
                    }


                    // Shows the model of the fan now held in ventilador: the loop's match or, when
                    // nothing matched, the fan chosen by SelecionaVentilador.
                    txtmodeloVentilador.Text = ventilador.FanModel;
                }

                // Cooling exchangers are fetched on every path, heating ones only when a heating
                // coil exists, and the water flow is updated between the two.
                GetTrocadoresResfriamento();

                AtualizaVazaoDagua();
                //Quando não tem serpentina de aquecimento o componente fica nulo
                if (serpentinaAquecimento != null)
                {
                    GetTrocadoresAquecimento();
                }
                // LoadToolBar runs before LoadMotoresPolias, which reads tbrToolbar.Items[3] and
                // may disable it.
                LoadToolBar();
                if (loadXml) //LOAD DE XML
                {
                    // From here on selecao is the machine's saved selection; its units, models,
                    // motor and voltages drive every step of this branch.
                    selecao = maquinaEmUso.Selecao;

                    // With the fan panel shown, the type comes from the motor-fan set, so the
                    // saved type is written to the combo only when the panel is hidden. If the
                    // saved type is not listed, FindString returns -1 and the combo ends up with
                    // no selection.
                    if (!displayVentilador)
                    {
                        comTipoVentilador.SelectedIndex = comTipoVentilador.FindString(selecao.TipoVentilador.ToString());
                    }

                    // dpAir ends up as the air pressure drop of the last cooling grid row whose
                    // model equals the saved model, plus that of the matching heating row,
                    // converted to mmH2O. It stays 0 when no row matches
                    // or the coils are hidden, and the fan simulation then runs with no coil
                    // pressure drop.
                    double dpAir = 0;
                    // Coil values are restored only when the coil grids are shown. The grid
                    // builders add no columns otherwise, so the column indexes used below would
                    // not exist.
                    if (displaySerpentinas)
                    {
                        // A single cooling coil takes its saved units from TrocadorResfriamento. A
                        // double coil takes them from DuploTrocador.Coil1 and is matched by model
                        // in the same cooling grid.
                        if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                        {
                            string strTotalKW =
                               gridSerpentinaResfriamento.Columns[3].HeaderText;
                            string strSensibleKW =
                               gridSerpentinaResfriamento.Columns[4].HeaderText;
                            string strDbAirOut =
                               gridSerpentinaResfriamento.Columns[5].HeaderText;
                            string strWbAirOut =
                               gridSerpentinaResfriamento.Columns[6].HeaderText;
                            string strDpAir =
                               gridSerpentinaResfriamento.Columns[7].HeaderText;
                            string strDpWater =
                               gridSerpentinaResfriamento.Columns[8].HeaderText;
                            string strTwaterOut =
                               gridSerpentinaResfriamento.Columns[9].HeaderText;
                            string strVelWater =
                               gridSerpentinaResfriamento.Columns[10].HeaderText;

                            // Each call converts one grid column, addressed by the index
                            // LoadGridResfriamento gives it (3 Qt, 4 Qs, 5 DB, 6 WB, 7 dp Air, 8
                            // Fl dp, 9 Out FIT). It converts from the base unit named here to the
                            // unit saved with the selection. Column 10, the fluid velocity, is not
                            // converted.
                            ConverteUnidade(3, RetornaMedida("kW"),
                                             selecao.TrocadorResfriamento.MedidaCapTotal,
                                             TipoGrid.Resfriamento);

                            ConverteUnidade(4, RetornaMedida("kW"),
                                             selecao.TrocadorResfriamento.MedidaCapSensible,
                                             TipoGrid.Resfriamento);

                            ConverteUnidade(5, RetornaMedida("C"),
                                             selecao.TrocadorResfriamento.MedidaTdbAirOut,
                                             TipoGrid.Resfriamento);

                            ConverteUnidade(6, RetornaMedida("C"),
                                             selecao.TrocadorResfriamento.MedidaTwbAirOut,
                                             TipoGrid.Resfriamento);

                            ConverteUnidade(7, RetornaMedida("Pa"),
                                             selecao.TrocadorResfriamento.MedidaDpAir,
                                             TipoGrid.Resfriamento);

                            ConverteUnidade(8, RetornaMedida("kPa"),
                                             selecao.TrocadorResfriamento.MedidaDpWater,
                                            TipoGrid.Resfriamento);
                            // Remembers the unit in which column 8 of the cooling grid is now
                            // shown.
                            medidaEmUsoDpWaterResf = selecao.TrocadorResfriamento.MedidaDpWater;

                            ConverteUnidade(9, RetornaMedida("C"),
                                             selecao.TrocadorResfriamento.MedidaTWaterOut,
                                             TipoGrid.Resfriamento);

                            // Every row is compared, with no break. A null model cell would make
                            // Value.Equals throw NullReferenceException.
                            for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                            {
                                //Procura linha correspondente
                                if (gridSerpentinaResfriamento[0, i].Value.Equals(selecao.TrocadorResfriamento.Modelo))
                                {
                                    // Selecting the model cell marks the restored coil in the
                                    // grid; with several matches each one is selected in turn.
                                    gridSerpentinaResfriamento[0, i].Selected = true;
                                    indexGridResfriamento = i;
                                    Medida inMedidaDpAir = RetornaMedida("mmH2O");
                                    Medida outMedidaDpAir = selecao.TrocadorResfriamento.MedidaDpAir;
                                    // After the conversions above the cell is in the saved unit,
                                    // so it is converted from that unit to mmH2O, the unit dpAir
                                    // is handed to FanSimulation in. Example: with Pa saved, a
                                    // cell of 98.07 Pa gives about 10 mmH2O.
                                    dpAir = ConverteUnidade(outMedidaDpAir, inMedidaDpAir, Convert.ToDouble(
                                        gridSerpentinaResfriamento["DpAir", i].Value));
                                }
                            }
                        }
                        else
                        {
                            // These are the same seven conversions as in the single-coil branch,
                            // but they use the first coil's saved units and the double-coil grid
                            // type.
                            ConverteUnidade(3, RetornaMedida("kW"),
                                    selecao.DuploTrocador.Coil1.MedidaCapTotal,
                                    TipoGrid.DuploTrocador);
                            ConverteUnidade(4, RetornaMedida("kW"),
                                    selecao.DuploTrocador.Coil1.MedidaCapSensible,
                                    TipoGrid.DuploTrocador);
                            ConverteUnidade(5, RetornaMedida("C"),
                                    selecao.DuploTrocador.Coil1.MedidaTdbAirOut,
                                    TipoGrid.DuploTrocador);
                            ConverteUnidade(6, RetornaMedida("C"),
                                    selecao.DuploTrocador.Coil1.MedidaTwbAirOut,
                                    TipoGrid.DuploTrocador);
                            ConverteUnidade(7, RetornaMedida("Pa"),
                                    selecao.DuploTrocador.Coil1.MedidaDpAir,
                                    TipoGrid.DuploTrocador);
                            ConverteUnidade(8, RetornaMedida("kPa"),
                                    selecao.DuploTrocador.Coil1.MedidaDpWater,
                                    TipoGrid.DuploTrocador);
                            medidaEmUsoDpWaterResf = selecao.DuploTrocador.Coil1.MedidaDpWater;

                            ConverteUnidade(9, RetornaMedida("C"),
                                    selecao.DuploTrocador.Coil1.MedidaTWaterOut,
                                    TipoGrid.DuploTrocador);



                            // Rows are matched against the double coil's own model, and the air
                            // pressure drop is converted from Coil1's saved unit.
                            for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                            {
                                //Procura linha correspondente
                                if (gridSerpentinaResfriamento[0, i].Value.Equals(selecao.DuploTrocador.Modelo))
                                {
                                    gridSerpentinaResfriamento[0, i].Selected = true;
                                    indexGridAquecimento = i;
                                    Medida inMedidaDpAir = RetornaMedida("mmH2O");
                                    Medida outMedidaDpAir = selecao.DuploTrocador.Coil1.MedidaDpAir;
                                    dpAir = ConverteUnidade(outMedidaDpAir, inMedidaDpAir, Convert.ToDouble(
                                        gridSerpentinaResfriamento["DpAir", i].Value));
                                }
                            }
                        }
                        // Heating values are restored only when the saved selection has a heating
                        // exchanger and tabControl1 still holds the heating tab.
                        if (selecao.TrocadorAquecimento != null &&
                          tabControl1.TabPages.ContainsKey("tabAquecimento"))
                        {
                            // Converts columns 3 to 9 of the heating grid from the base units to
                            // the heating exchanger's saved units. The column layout is the same
                            // as in the cooling grid.
                            ConverteUnidade(3, RetornaMedida("kW"),
                            selecao.TrocadorAquecimento.MedidaCapTotal,
                            TipoGrid.Aquecimento);
                            ConverteUnidade(4, RetornaMedida("kW"),
                                    selecao.TrocadorAquecimento.MedidaCapSensible,
                                    TipoGrid.Aquecimento);
                            ConverteUnidade(5, RetornaMedida("C"),
                                    selecao.TrocadorAquecimento.MedidaTdbAirOut,
                                    TipoGrid.Aquecimento);
                            ConverteUnidade(6, RetornaMedida("C"),
                            selecao.TrocadorAquecimento.MedidaTwbAirOut,
                            TipoGrid.Aquecimento);
                            ConverteUnidade(7, RetornaMedida("Pa"),
                                    selecao.TrocadorAquecimento.MedidaDpAir,
                                    TipoGrid.Aquecimento);
                            ConverteUnidade(8, RetornaMedida("kPa"),
                                    selecao.TrocadorAquecimento.MedidaDpWater,
                                    TipoGrid.Aquecimento);
                            // Remembers the unit in which column 8 of the heating grid is now
                            // shown.
                            medidaEmUsoDpWaterAquec = selecao.TrocadorAquecimento.MedidaDpWater;
                            ConverteUnidade(9, RetornaMedida("C"),
                                            selecao.TrocadorAquecimento.MedidaTWaterOut,
                                            TipoGrid.Aquecimento);

                            for (int i = 0; i < gridSerpentinaAquecimento.Rows.Count; i++)
                            {
                                //Procura linha correspondente
                                if (gridSerpentinaAquecimento[0, i].Value.Equals(selecao.TrocadorAquecimento.Modelo))
                                {
                                    gridSerpentinaAquecimento[0, i].Selected = true;
                                    Medida inMedidaDpAir = RetornaMedida("mmH2O");
                                    // The grid now shows values in the saved unit, so the cell is
                                    // converted from that unit. When the heating row matches, its
                                    // dpAir is added to the cooling value, as the grid click does.
                                    Medida outMedidaDpAir = selecao.TrocadorAquecimento.MedidaDpAir;
                                    dpAir += ConverteUnidade(outMedidaDpAir, inMedidaDpAir, Convert.ToDouble(
                                        gridSerpentinaAquecimento["DpAir", i].Value));
                                }
                            }
                        }
                    }

                    // FanSimulation fills these through ref. LoadMotoresPolias treats fanError 2
                    // as a result outside the application range and uses the power, speed and
                    // sound of any other result.
                    double fanPower = 0,
                          fanSound = 0,
                          fanRpm = 0;
                    int fanError = 0;
                    FanSimulation(ref fanPower, ref fanSound, ref fanRpm, ref fanError, dpAir);
                    // The saved motor and motor voltage are passed on, so LoadMotoresPolias can
                    // select them again among the motors listed for the new fan power.
                    LoadMotoresPolias(fanPower, fanError, fanRpm, fanSound, selecao.Motor, selecao.TensaoMotor);
                    // The saved tank, resistance and their voltages are passed on in the same way.
                    LoadUmidificadoresResistencias(selecao.TanqueUmidificacao, selecao.Resistencia, selecao.TensaoTanqueUmidificacao, selecao.TensaoResistencia);
                    // Face velocity is recalculated last, once every restored value is in place.
                    CalcularVelocidadeDeFace();
                }
                else  // o Else será chamado sempre que for mudado a seleção do Ventilador em fanSelection
                {
                    // Without coil grids there is nothing to convert or select, so the fan is
                    // simulated with no coil pressure drop and the method returns at once. This
                    // branch never assigns selecao, so the field must already hold a selection or
                    // selecao.Motor throws NullReferenceException.
                    if (!displaySerpentinas)
                    {
                        comTipoVentilador.SelectedIndex = -1;
                        double fanPower = 0,
                          fanSound = 0,
                          fanRpm = 0;
                        int fanError = 0;
                        FanSimulation(ref fanPower, ref fanSound, ref fanRpm, ref fanError, 0);
                        LoadMotoresPolias(fanPower, fanError, fanRpm, fanSound, selecao.Motor, selecao.TensaoMotor);
                        LoadUmidificadoresResistencias(selecao.TanqueUmidificacao, selecao.Resistencia, selecao.TensaoTanqueUmidificacao, selecao.TensaoResistencia);
                        return;
                    }
                    comTipoVentilador.SelectedIndex = -1;

                    // This test always passes here, because the branch above returned when the
                    // grids are hidden.
                    if (displaySerpentinas)
                    {
                        if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                        {
                            // Converts columns 3 to 9 of the cooling grid from the base units to
                            // the units held in config, so a fresh selection shows the configured
                            // units.
                            ConverteUnidade(3,
                                RetornaMedida("kW"), config.Qt, TipoGrid.Resfriamento);
                            ConverteUnidade(4,
                                RetornaMedida("kW"), config.Qs, TipoGrid.Resfriamento);
                            ConverteUnidade(5,
                                RetornaMedida("C"), config.Db, TipoGrid.Resfriamento);
                            ConverteUnidade(6,
                                RetornaMedida("C"), config.Wb, TipoGrid.Resfriamento);
                            ConverteUnidade(7,
                                RetornaMedida("Pa"), config.DpAir, TipoGrid.Resfriamento);
                            ConverteUnidade(8,
                                RetornaMedida("kPa"), config.FiDp, TipoGrid.Resfriamento);
                            // Records config.FiDp as the unit column 8 now shows, as the XML
                            // branch does with the saved unit.
                            medidaEmUsoDpWaterResf = config.FiDp;
                            ConverteUnidade(9,
                                RetornaMedida("C"), config.OutFit, TipoGrid.Resfriamento);
                        }
                        else
                        {
                            // A double coil gets the same config units under the double-coil grid
                            // type.
                            ConverteUnidade(3,
                                RetornaMedida("kW"), config.Qt, TipoGrid.DuploTrocador);
                            ConverteUnidade(4,
                                RetornaMedida("kW"), config.Qs, TipoGrid.DuploTrocador);
                            ConverteUnidade(5,
                                RetornaMedida("C"), config.Db, TipoGrid.DuploTrocador);
                            ConverteUnidade(6,
                                RetornaMedida("C"), config.Wb, TipoGrid.DuploTrocador);
                            ConverteUnidade(7,
                                RetornaMedida("Pa"), config.DpAir, TipoGrid.DuploTrocador);
                            ConverteUnidade(8,
                                RetornaMedida("kPa"), config.FiDp, TipoGrid.DuploTrocador);
                            medidaEmUsoDpWaterResf = config.FiDp;
                            ConverteUnidade(9,
                                RetornaMedida("C"), config.OutFit, TipoGrid.DuploTrocador);
                        }
                    }
                    // The heating grid is converted whenever a heating coil exists, with the same
                    // config units as the cooling grid. Unlike in the XML branch, the heating tab
                    // is not checked.
                    if (serpentinaAquecimento != null)
                    {
                        ConverteUnidade(3,
                                RetornaMedida("kW"), config.Qt, TipoGrid.Aquecimento);
                        ConverteUnidade(4,
                                RetornaMedida("kW"), config.Qs, TipoGrid.Aquecimento);
                        ConverteUnidade(5,
                                RetornaMedida("C"), config.Db, TipoGrid.Aquecimento);
                        ConverteUnidade(6,
                                RetornaMedida("C"), config.Wb, TipoGrid.Aquecimento);
                        ConverteUnidade(7,
                                RetornaMedida("Pa"), config.DpAir, TipoGrid.Aquecimento);
                        ConverteUnidade(8,
                                RetornaMedida("kPa"), config.FiDp, TipoGrid.Aquecimento);
                        medidaEmUsoDpWaterAquec = config.FiDp;
                        ConverteUnidade(9,
                                RetornaMedida("C"), config.OutFit, TipoGrid.Aquecimento);
                    }
                    // The first cooling row is selected and its click handler raised, so the
                    // selection is worked out from row 0. The grid must hold at least one row
                    // here, or the indexer throws ArgumentOutOfRangeException.
                    if (displaySerpentinas)
                    {
                        gridSerpentinaResfriamento[0, 0].Selected = true;
                        // The handler receives a null sender and cell (0, 0), so it must not
                        // depend on the sender.
                        gridSerpentinaResfriamento_CellClick(null, new DataGridViewCellEventArgs(0, 0));
                    }
                    loadXml = false;
                }
                // The normal load always ends here; only a missing fan for an existing set reaches
                // the code below.
                return;
            }

            TipoVentilador tipoOriginal = conjMotorVentilador.DscTipoVentilador;
            // A LimitLoad set is switched to Sirocco and any other type to LimitLoad.
            // SelecionaVentilador is then asked again with the new type written into the shared
            // conjMotorVentilador.
            if (conjMotorVentilador.DscTipoVentilador == TipoVentilador.LimitLoad)
            {
                conjMotorVentilador.DscTipoVentilador = TipoVentilador.Sirocco;
                ventilador = SelecionaVentilador();
                if (ventilador != null)
                {
                    // On success the user is told of the switch and Init starts over with the same
                    // loadXml, now on the new type. This call ends once the rerun returns.
                    MessageDialogs.ShowInformation("O Tipo do Ventilador foi alterado para Sirocco");
                    this.Init(loadXml);
                    return;
                }
                else
                {
                    // With no Sirocco fan either, the type is set back to LimitLoad before the
                    // exception below.
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.LimitLoad;
                }
            }
            else
            {
                conjMotorVentilador.DscTipoVentilador = TipoVentilador.LimitLoad;
                ventilador = SelecionaVentilador();
                if (ventilador != null)
                {
                    MessageDialogs.ShowInformation("O Tipo do Ventilador foi alterado para LimitLoad");
                    this.Init(loadXml);
                    return;
                }
                else
                {
                    // With no LimitLoad fan either, the type is left as Sirocco, whatever it was
                    // before the switch.
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.Sirocco;
                }
            }
            // Both ways end in the same ApplicationException, so any caller of Init must be ready
            // for it when neither fan type fits the capacity.
            if (tipoOriginal == TipoVentilador.Sirocco)
            {
                throw new System.ApplicationException("Nenhum ventilador encontrado para esta capacidade.");
            }
            throw new System.ApplicationException("Nenhum ventilador encontrado para esta capacidade.");
        }
        #endregion
        /// <summary>
        /// Adds the cooling grid's 11 read-only bound columns, each named after the property it
        /// binds. Init converts columns 3 to 9 by index, finds rows by column 0 and reads the
        /// column named DpAir, so the order and names here must stay as they are. Nothing is added
        /// when the coil grids are hidden.
        /// </summary>
        private void LoadGridResfriamento()
        {
            if (!displaySerpentinas)
            {
                return;
            }
            DataGridViewCellStyle twoDecimal = new DataGridViewCellStyle();
            // Format "0.00" rounds only what is displayed, e.g. 12.346 shows as 12.35, and the
            // bound value stays unchanged.
            twoDecimal.Format = "0.00";
            twoDecimal.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewCellStyle oneDecimal = new DataGridViewCellStyle();
            // This style only centres the text; without a Format, values show as their default
            // text.
            oneDecimal.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Column 0 holds the model text that Init compares with the saved model.
            DataGridViewColumn colModelo = new DataGridViewTextBoxColumn();
            colModelo.DefaultCellStyle = oneDecimal;
            colModelo.HeaderText = "Modelo"; colModelo.DataPropertyName = "Modelo";
            colModelo.Name = "Modelo"; colModelo.ReadOnly = true;
            colModelo.Width = 105;
            colModelo.Resizable = DataGridViewTriState.True;
            gridSerpentinaResfriamento.Columns.Add(colModelo);

            DataGridViewColumn colNroFila = new DataGridViewTextBoxColumn();
            colNroFila.DefaultCellStyle = oneDecimal;
            colNroFila.HeaderText = "Rows"; colNroFila.DataPropertyName = "NroFila";
            colNroFila.Name = "NroFila"; colNroFila.ReadOnly = true;
            colNroFila.Width = 50;
            gridSerpentinaResfriamento.Columns.Add(colNroFila);

            DataGridViewColumn colNroCircuito = new DataGridViewTextBoxColumn();
            colNroCircuito.DefaultCellStyle = oneDecimal;
            colNroCircuito.HeaderText = "Cir"; colNroCircuito.DataPropertyName = "Nrocircuito";
            colNroCircuito.Name = "Nrocircuito"; colNroCircuito.ReadOnly = true;
            colNroCircuito.Width = 45;
            gridSerpentinaResfriamento.Columns.Add(colNroCircuito);

            // From here on the columns are numeric and are the ones ConverteUnidade rewrites.
            // Their header units (kW, C, Pa, kPa) match the base units Init passes to it.
            DataGridViewColumn colTotalKW = new DataGridViewTextBoxColumn();
            colTotalKW.DefaultCellStyle = twoDecimal;
            colTotalKW.HeaderText = "Qt (kW)"; colTotalKW.DataPropertyName = "CapTotal";
            colTotalKW.Name = "CapTotal"; colTotalKW.ReadOnly = true;
            colTotalKW.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(colTotalKW);

            DataGridViewColumn colSensibleKW = new DataGridViewTextBoxColumn();
            colSensibleKW.DefaultCellStyle = twoDecimal;
            colSensibleKW.HeaderText = "Qs (kW)"; colSensibleKW.DataPropertyName = "CapSensible";
            colSensibleKW.Name = "CapSensible"; colSensibleKW.ReadOnly = true;
            colSensibleKW.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(colSensibleKW);

            DataGridViewColumn colDBAirOut = new DataGridViewTextBoxColumn();
            colDBAirOut.DefaultCellStyle = twoDecimal;
            colDBAirOut.HeaderText = "DB (C)"; colDBAirOut.DataPropertyName = "TdbAirOut";
            colDBAirOut.Name = "TdbAirOut"; colDBAirOut.ReadOnly = true;
            colDBAirOut.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(colDBAirOut);

            DataGridViewColumn colWBAirOut = new DataGridViewTextBoxColumn();
            colWBAirOut.DefaultCellStyle = twoDecimal;
            colWBAirOut.HeaderText = "WB (C)"; colWBAirOut.DataPropertyName = "TwbAirOut";
            colWBAirOut.Name = "TwbAirOut"; colWBAirOut.ReadOnly = true;
            colWBAirOut.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(colWBAirOut);

            // Column 7 is named DpAir, and Init reads it by that name to build the pressure drop
            // for the fan simulation.
            DataGridViewColumn colDPAir = new DataGridViewTextBoxColumn();
            colDPAir.DefaultCellStyle = twoDecimal;
            colDPAir.HeaderText = "dp Air (PA)"; colDPAir.DataPropertyName = "DpAir";
            colDPAir.Name = "DpAir"; colDPAir.ReadOnly = true;
            colDPAir.Width = 85;
            gridSerpentinaResfriamento.Columns.Add(colDPAir);

            DataGridViewColumn colDPWater = new DataGridViewTextBoxColumn();
            colDPWater.DefaultCellStyle = twoDecimal;
            colDPWater.HeaderText = "Fl dp (kPA)"; colDPWater.DataPropertyName = "DpWater";
            colDPWater.Name = "DpWater"; colDPWater.ReadOnly = true;
            colDPWater.Width = 85;
            gridSerpentinaResfriamento.Columns.Add(colDPWater);

            DataGridViewColumn colTWaterOut = new DataGridViewTextBoxColumn();
            colTWaterOut.DefaultCellStyle = twoDecimal;
            colTWaterOut.HeaderText = "Out FIT (C)"; colTWaterOut.DataPropertyName = "TWaterOut";
            colTWaterOut.Name = "TWaterOut"; colTWaterOut.ReadOnly = true;
            colTWaterOut.Width = 84;
            gridSerpentinaResfriamento.Columns.Add(colTWaterOut);

            // Column 10, the fluid velocity, is the last column, and Init does not convert it.
            DataGridViewColumn colVelFluido = new DataGridViewTextBoxColumn();
            colVelFluido.DefaultCellStyle = twoDecimal;
            colVelFluido.HeaderText = "Vel.Fluido (m/s)"; colVelFluido.DataPropertyName = "VelDoFluido";
            colVelFluido.Name = "VelDoFluido"; colVelFluido.ReadOnly = true;
            colVelFluido.Width = 84;
            gridSerpentinaResfriamento.Columns.Add(colVelFluido);
        }
        /// <summary>
        /// Builds the heating grid with the same 11 columns, names and order as the cooling grid,
        /// because Init converts and searches it with the same indexes. Only the Rows column is
        /// wider, 55 against 50.
        /// </summary>
        private void LoadGridAquecimento()
        {
            if (!displaySerpentinas)
            {
                return;
            }
            DataGridViewCellStyle twoDecimal = new DataGridViewCellStyle();
            twoDecimal.Format = "0.00";
            twoDecimal.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewCellStyle oneDecimal = new DataGridViewCellStyle();
            oneDecimal.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colModelo = new DataGridViewTextBoxColumn();
            colModelo.DefaultCellStyle = oneDecimal;
            colModelo.HeaderText = "Modelo"; colModelo.DataPropertyName = "Modelo";
            colModelo.Name = "Modelo"; colModelo.ReadOnly = true;
            colModelo.Width = 105;
            gridSerpentinaAquecimento.Columns.Add(colModelo);

            DataGridViewColumn colNroFila = new DataGridViewTextBoxColumn();
            colNroFila.DefaultCellStyle = oneDecimal;
            colNroFila.HeaderText = "Rows"; colNroFila.DataPropertyName = "NroFila";
            colNroFila.Name = "NroFila"; colNroFila.ReadOnly = true;
            colNroFila.Width = 55;
            gridSerpentinaAquecimento.Columns.Add(colNroFila);

            DataGridViewColumn colNroCircuito = new DataGridViewTextBoxColumn();
            colNroCircuito.DefaultCellStyle = oneDecimal;
            colNroCircuito.HeaderText = "Cir"; colNroCircuito.DataPropertyName = "Nrocircuito";
            colNroCircuito.Name = "Nrocircuito"; colNroCircuito.ReadOnly = true;
            colNroCircuito.Width = 45;
            gridSerpentinaAquecimento.Columns.Add(colNroCircuito);

            DataGridViewColumn colTotalKW = new DataGridViewTextBoxColumn();
            colTotalKW.DefaultCellStyle = twoDecimal;
            colTotalKW.HeaderText = "Qt (kW)"; colTotalKW.DataPropertyName = "CapTotal";
            colTotalKW.Name = "CapTotal"; colTotalKW.ReadOnly = true;
            colTotalKW.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(colTotalKW);

            DataGridViewColumn colSensibleKW = new DataGridViewTextBoxColumn();
            colSensibleKW.DefaultCellStyle = twoDecimal;
            colSensibleKW.HeaderText = "Qs (kW)"; colSensibleKW.DataPropertyName = "CapSensible";
            colSensibleKW.Name = "CapSensible"; colSensibleKW.ReadOnly = true;
            colSensibleKW.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(colSensibleKW);

            DataGridViewColumn colDBAirOut = new DataGridViewTextBoxColumn();
            colDBAirOut.DefaultCellStyle = twoDecimal;
            colDBAirOut.HeaderText = "DB (C)"; colDBAirOut.DataPropertyName = "TdbAirOut";
            colDBAirOut.Name = "TdbAirOut"; colDBAirOut.ReadOnly = true;
            colDBAirOut.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(colDBAirOut);

            DataGridViewColumn colWBAirOut = new DataGridViewTextBoxColumn();
            colWBAirOut.DefaultCellStyle = twoDecimal;
            colWBAirOut.HeaderText = "WB (C)"; colWBAirOut.DataPropertyName = "TwbAirOut";
            colWBAirOut.Name = "TwbAirOut"; colWBAirOut.ReadOnly = true;
            colWBAirOut.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(colWBAirOut);

            DataGridViewColumn colDPAir = new DataGridViewTextBoxColumn();
            colDPAir.DefaultCellStyle = twoDecimal;
            colDPAir.HeaderText = "dp Air (PA)"; colDPAir.DataPropertyName = "DpAir";
            colDPAir.Name = "DpAir"; colDPAir.ReadOnly = true;
            colDPAir.Width = 85;
            gridSerpentinaAquecimento.Columns.Add(colDPAir);

            DataGridViewColumn colDPWater = new DataGridViewTextBoxColumn();
            colDPWater.DefaultCellStyle = twoDecimal;
            colDPWater.HeaderText = "Fl dp (kPA)"; colDPWater.DataPropertyName = "DpWater";
            colDPWater.Name = "DpWater"; colDPWater.ReadOnly = true;
            colDPWater.Width = 85;
            gridSerpentinaAquecimento.Columns.Add(colDPWater);

            DataGridViewColumn colTWaterOut = new DataGridViewTextBoxColumn();
            colTWaterOut.DefaultCellStyle = twoDecimal;
            colTWaterOut.HeaderText = "Out FIT (C)"; colTWaterOut.DataPropertyName = "TWaterOut";
            colTWaterOut.Name = "TWaterOut"; colTWaterOut.ReadOnly = true;
            colTWaterOut.Width = 84;
            gridSerpentinaAquecimento.Columns.Add(colTWaterOut);

            DataGridViewColumn colVelFluido = new DataGridViewTextBoxColumn();
            colVelFluido.DefaultCellStyle = twoDecimal;
            colVelFluido.HeaderText = "Vel.Fluido (m/s)"; colVelFluido.DataPropertyName = "VelDoFluido";
            colVelFluido.Name = "VelDoFluido"; colVelFluido.ReadOnly = true;
            colVelFluido.Width = 84;
            gridSerpentinaAquecimento.Columns.Add(colVelFluido);
        }

        /// <summary>
        /// Carrega combo Motores
        /// </summary>
        /// <param name="fanPower">Potência do Ventilador</param>
        protected void LoadMotoresPolias(double fanPower,
                int fanError, double fanRpm, double fanSound,
                Motor motor, Tensao tensaoMotor)
        {
            // With no motor-fan set, or with the fan panel hidden, the motor combo is left as it
            // is.
            if (conjMotorVentilador == null)
            {
                return;
            }
            if (!displayVentilador)
            {
                return;
            }
            comMotor.Enabled = true;
            // fanError 2 marks a simulation outside the application range. A LimitLoad fan gets a
            // red warning in the combo, and the save button, toolbar item 3, is disabled. Any
            // other type is switched to LimitLoad and the form is reloaded.
            if (fanError == 2)
            {
                if (conjMotorVentilador.DscTipoVentilador == TipoVentilador.LimitLoad)
                {
                    comMotor.ForeColor = Color.White;
                    comMotor.BackColor = Color.Red;
                    comMotor.DataSource = null;
                    comMotor.Items.Clear();
                    comMotor.Items.Add("Fora da Faixa de Aplicação");
                    comMotor.SelectedIndex = 0;
                    txtPoliaMotor.Text = "";
                    txtPoliaVentilador.Text = ""; ;
                    //Botão salvar desativado
                    tbrToolbar.Items[3].Enabled = false;
                    tbrToolbar.Items[3].ToolTipText = "Não é possível salvar esta seleção.";
                    return;
                }
                else
                {
                    // Init(false) reruns the fresh load on LimitLoad, which simulates again and
                    // comes back here. If LimitLoad is still out of range, the branch above
                    // handles it instead of switching again. The saved selection is not reapplied
                    // because loadXml is false.
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.LimitLoad;
                    this.Init(false);
                    // The message appears only after the reload has finished.
                    MessageDialogs.ShowInformation("A Simulação ficou Fora da Faixa de Aplicação. \n O Sistema mudou o Tipo de Ventilador para LimitLoad.");
                    return;
                }

            }
            else
            {
                // In range, the warning colours from an earlier error are reset and the list is
                // rebuilt. DataSource is cleared before Items.Clear because a bound ComboBox does
                // not allow its Items to be changed.
                comMotor.ForeColor = Color.Black;
                comMotor.BackColor = Color.White;

                comMotor.DataSource = null;
                comMotor.Items.Clear();

                if (displayVentilador)
                {
                    // "{0:N}" formats with group separators and the culture's decimal digits, e.g.
                    // 1450 shows as 1,450.00 under en-US.
                    txtRotacao.Text = string.Format("{0:N}", fanRpm);
                }
                this.potenciaCalculada = fanPower;
                this.potenciaSonora = fanSound;
                // ValueMember and DisplayMember are set after the list is bound, so the selection
                // by value below compares CodMotor.
                comMotor.DataSource = SelecionaMotores(fanPower, motor);
                comMotor.ValueMember = "CodMotor";
                comMotor.DisplayMember = "DscMotor";

                // A requested motor, such as the saved one passed from Init, is selected by code.
                // When it is not in the new list, SelectedValue reads null and the first motor is
                // taken instead.
                if (motor != null)
                {
                    comMotor.SelectedValue = motor.CodMotor;
                    if (comMotor.SelectedValue == null && comMotor.Items.Count > 0)
                    {
                        comMotor.SelectedIndex = 0;
                    }

                    // The handler is called directly with null arguments, so whatever it derives
                    // from the chosen motor is refreshed before the voltage is set.
                    comMotor_SelectionChangeCommitted(null, null);
                    if (tensaoMotor != null)
                    {
                        // Set after the handler has run, and matched by VlrTensao.
                        cmbTensaoMotor.SelectedValue = tensaoMotor.VlrTensao;
                    }
                }
                // Quando esentra neste else é por que ele não tem uma seleção de motor feita, ai chama o método que vai escolher a melhor possibilidade
                // de motor para essa capacidade.
                else if (comMotor.Items.Count > 0)
                {
                    // Without a requested motor the first listed motor is taken, unless the form's
                    // motor field has a positive code that is still listed.
                    // exibirMsgMotorReselecionado stays true only when that motor has dropped out.
                    // Example: code 7 against listed codes 3 and 5 keeps the first motor and
                    // leaves the flag true; against 3 and 7 it selects 7 and clears the flag.
                    comMotor.ForeColor = Color.Black;
                    comMotor.BackColor = Color.White;
                    comMotor.SelectedIndex = 0;
                    if (this.motor.CodMotor > 0)
                    {
                        // Método adicionado para sempre que mudar a capacidade precisar trocar a escolha do motor
                        exibirMsgMotorReselecionado = true;
                        // The items are Motor objects here, because the combo is bound to the
                        // result of SelecionaMotores; the placeholder strings are added only in
                        // the error branches.
                        foreach (Motor motorProcurado in comMotor.Items)
                        {
                            if (motorProcurado.CodMotor == this.motor.CodMotor)
                            {
                                comMotor.SelectedValue = this.motor.CodMotor;
                                exibirMsgMotorReselecionado = false;
                                break;
                            }
                        }
                    }
                    comMotor_SelectionChangeCommitted(null, null);

                    if (tensaoMotor != null)
                    {
                        // Here the voltage is chosen by item rather than by value, so it is found
                        // only if the list holds an object equal to tensaoMotor.
                        cmbTensaoMotor.SelectedItem = tensaoMotor; ;
                    }
                }
                else
                {
                    // An empty motor list shows a red "no motor" placeholder, clears the pulley
                    // fields, and empties and disables the voltage combo. Unlike the fanError 2
                    // case, the save button is not touched.
                    comMotor.ForeColor = Color.White;
                    comMotor.BackColor = Color.Red;
                    comMotor.DataSource = null;
                    comMotor.Items.Clear();
                    comMotor.Items.Add("NENHUM MOTOR ENCONTRADO");
                    comMotor.SelectedIndex = 0;
                    txtPoliaMotor.Text = "";
                    txtPoliaVentilador.Text = "";
                    cmbTensaoMotor.Enabled = false;
                    cmbTensaoMotor.DataSource = null;
                    cmbTensaoMotor.Items.Clear();
                }

            }
        }
    }
}
