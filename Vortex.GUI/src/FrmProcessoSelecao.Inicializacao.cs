/*
 * Builds and restores the fan and coil selection screen. Init picks a fan, fills the capacity
 * combo and reloads the coil lists. It then either restores a saved selection or applies the units
 * from config and clicks the first cooling row. Restoring converts grid columns to the saved
 * units, reselects the saved coil rows, sums their air pressure drops into FanSimulation and
 * reloads motor, voltage and accessories. When no fan is found, Init switches between LimitLoad
 * and Sirocco once and calls itself again, or throws. The grid builders fix the column order Init
 * indexes into, and LoadMotoresPolias can call Init again when the simulation is out of range.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Partner.Framework.Windows;
using Vortex.Biz;
using Vortex.Common;
using Vortex.Entidade;

#endregion

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecao : CdBase
    {

        #region Lifecycle

        /// <summary>
        /// With loadXml true the saved selection of the machine is restored onto the screen. With
        /// it false the config units are applied instead. keepSelection only matters when loadXml
        /// is false: it skips selecting and clicking row 0. Throws ApplicationException when
        /// neither fan type yields a fan.
        /// </summary>
        private void Init(bool loadXml, bool keepSelection = false)
        {
            // The result replaces the ventilador field, and its null test chooses between building
            // the screen and the fan-type fallback further down.
            ventilador = SelecionaVentilador();
            
            #region Sucesso na Seleção

            if (ventilador != null)
            {
                FillCapacidade();
                if (loadXml)
                {
                    // The saved capacity is searched only when a saved selection exists.
                    // FindString matches the start of an item's text, ignoring case, and returns
                    // -1 when nothing matches. In that case the capacity left by FillCapacidade
                    // stays selected.
                    if (vortex.FrmPosicaoMontagem.Maquina.Selecao != null)
                    {
                        var index = comCapacidade.FindString(vortex.FrmPosicaoMontagem.Maquina.Selecao.Capacidade.DscCapacidade);
                        if (index > -1)
                            comCapacidade.SelectedIndex = index;
                    }
                }
                if (comCapacidade.SelectedItem != null)
                {
                    // Called directly because setting the selection in code does not raise
                    // SelectionChangeCommitted, which WinForms raises only for user changes.
                    comCapacidade_SelectionChangeCommitted(this, new EventArgs());

                    // Takes the first fan whose type text equals the current fan type and whose
                    // capacity equals the selected combo value. SelectedValue must parse as an
                    // int: "5000" matches an item with VlrCapacidade 5000. With no match,
                    // ventilador keeps what SelecionaVentilador returned.
                    foreach (var item in listVentiladores.ListVentilador)
                        if (item.DscTipoVentilador.Equals(conjMotorVentilador.DscTipoVentilador.ToString()))
                            if (item.VlrCapacidade == int.Parse(comCapacidade.SelectedValue.ToString()))
                            {
                                ventilador = item;
                                break;
                            }
                }

                txtmodeloVentilador.Text = (ventilador.FanModel);
                // Clearing first means the list holds only what GetTrocadoresResfriamento loads in
                // this call, however many times Init runs.
                trocadoresResfriamento.ListTrocador.Clear();
                GetTrocadoresResfriamento();

                AtualizaVazaoDagua();
                // Heating coils are reloaded only when the unit has a heating coil object.
                if (serpentinaAquecimento != null)
                {
                    trocadoresAquecimento.ListTrocador.Clear();
                    GetTrocadoresAquecimento();
                }

                LoadToolBar();

                if (loadXml)
                {
                    // The restore steps below read from selecao, taken from maquinaEmUso. The
                    // capacity match above read vortex.FrmPosicaoMontagem.Maquina.Selecao instead.
                    selecao = maquinaEmUso.Selecao;
                    // dblLinhaDif holds the air pressure drop of the matched coil row, converted
                    // to mmH2O, and is passed to the fan simulation. It stays 0 when no saved
                    // model is found in the grid. When a heating row also matches, its drop is
                    // added to the cooling value, as the grid click does.
                    double dblLinhaDif = 0;
                    // Single coil: columns 3 to 9 are converted, in the order LoadGridResfriamento
                    // adds them: CapTotal, CapSensible, TdbAirOut, TwbAirOut, DpAir, DpWater,
                    // TWaterOut. Each call gets the unit named in that column's header and the
                    // unit saved for that quantity. Column 10, fluid velocity, gets no conversion.
                    if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                    {
                        var sColunas = gridSerpentinaResfriamento.Columns[0].HeaderText +
                                       gridSerpentinaResfriamento.Columns[1].HeaderText +
                                       gridSerpentinaResfriamento.Columns[2].HeaderText +
                                       gridSerpentinaResfriamento.Columns[3].HeaderText +
                                       gridSerpentinaResfriamento.Columns[4].HeaderText +
                                       gridSerpentinaResfriamento.Columns[5].HeaderText +
                                       gridSerpentinaResfriamento.Columns[6].HeaderText +
                                       gridSerpentinaResfriamento.Columns[7].HeaderText +
                                       gridSerpentinaResfriamento.Columns[8].HeaderText +
                                       gridSerpentinaResfriamento.Columns[9].HeaderText +
                                       gridSerpentinaResfriamento.Columns[10].HeaderText;

                        ConverteUnidade(3, RetornaMedida("kW"),
                                        selecao.TrocadorResfriamento.MedidaCapTotal, TipoGrid.Resfriamento);
                        ConverteUnidade(4, RetornaMedida("kW"),
                                        selecao.TrocadorResfriamento.MedidaCapSensible, TipoGrid.Resfriamento);
                        ConverteUnidade(5, RetornaMedida("C"),
                                        selecao.TrocadorResfriamento.MedidaTdbAirOut, TipoGrid.Resfriamento);
                        ConverteUnidade(6, RetornaMedida("C"),
                                        selecao.TrocadorResfriamento.MedidaTwbAirOut, TipoGrid.Resfriamento);
                        ConverteUnidade(7, RetornaMedida("Pa"),
                                        selecao.TrocadorResfriamento.MedidaDpAir, TipoGrid.Resfriamento);
                        ConverteUnidade(8, RetornaMedida("kPa"),
                                        selecao.TrocadorResfriamento.MedidaDpWater, TipoGrid.Resfriamento);
                        // The saved cooling water pressure drop unit is kept in a field, so it
                        // outlives this call.
                        medidaEmUsoDpWaterResf = selecao.TrocadorResfriamento.MedidaDpWater;
                        ConverteUnidade(9, RetornaMedida("C"),
                                        selecao.TrocadorResfriamento.MedidaTWaterOut, TipoGrid.Resfriamento);

                        // Every row whose model cell equals the saved model is selected. With no
                        // break, duplicates all stay selected, and the last match sets
                        // indexGridResfriamento and dblLinhaDif.
                        for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                        {
                            if (gridSerpentinaResfriamento[0, i].Value.Equals(selecao.TrocadorResfriamento.Modelo))
                            {
                                gridSerpentinaResfriamento[0, i].Selected = true;
                                indexGridResfriamento = i;
                                var medidaMmH2O = RetornaMedida("mmH2O");
                                var medidaDpAirOrigem =
                                    selecao.TrocadorResfriamento.MedidaDpAir;
                                // Example: with the saved DpAir unit in Pa, a cell value of 98.07
                                // gives about 10 mmH2O, since 1 mmH2O is about 9.807 Pa.
                                dblLinhaDif = ConverteUnidade(medidaDpAirOrigem, medidaMmH2O,
                                                              Convert.ToDouble(
                                                                  gridSerpentinaResfriamento["DpAir", i].Value));
                            }
                        }
                    }
                    else
                    {
                        // Double coil: the same seven conversions run against grid type
                        // DuploTrocador, using the units saved on Coil1.
                        ConverteUnidade(3, RetornaMedida("kW"),
                                        selecao.DuploTrocador.Coil1.MedidaCapTotal, TipoGrid.DuploTrocador);
                        ConverteUnidade(4, RetornaMedida("kW"),
                                        selecao.DuploTrocador.Coil1.MedidaCapSensible, TipoGrid.DuploTrocador);
                        ConverteUnidade(5, RetornaMedida("C"),
                                        selecao.DuploTrocador.Coil1.MedidaTdbAirOut, TipoGrid.DuploTrocador);
                        ConverteUnidade(6, RetornaMedida("C"),
                                        selecao.DuploTrocador.Coil1.MedidaTwbAirOut, TipoGrid.DuploTrocador);
                        ConverteUnidade(7, RetornaMedida("Pa"),
                                        selecao.DuploTrocador.Coil1.MedidaDpAir, TipoGrid.DuploTrocador);
                        ConverteUnidade(8, RetornaMedida("kPa"),
                                        selecao.DuploTrocador.Coil1.MedidaDpWater, TipoGrid.DuploTrocador);
                        medidaEmUsoDpWaterResf = selecao.DuploTrocador.Coil1.MedidaDpWater;
                        ConverteUnidade(9, RetornaMedida("C"),
                                        selecao.DuploTrocador.Coil1.MedidaTWaterOut, TipoGrid.DuploTrocador);

                        // Rows of the cooling grid are matched against the pair's model. As in the
                        // single coil case, the last match sets dblLinhaDif, using Coil1's air
                        // drop unit.
                        for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                        {
                            if (gridSerpentinaResfriamento[0, i].Value.Equals(selecao.DuploTrocador.Modelo))
                            {
                                gridSerpentinaResfriamento[0, i].Selected = true;
                                indexGridAquecimento = i;
                                var medidaMmH2O = RetornaMedida("mmH2O");
                                var medidaDpAirOrigem = selecao.DuploTrocador.Coil1.MedidaDpAir;
                                dblLinhaDif = ConverteUnidade(medidaDpAirOrigem, medidaMmH2O,
                                                              Convert.ToDouble(
                                                                  gridSerpentinaResfriamento["DpAir", i].Value));
                            }
                        }
                    }

                    // Heating is restored only when the saved selection has a heating exchanger,
                    // the heating tab exists and the heating grid has columns. The index-based
                    // conversions and the "DpAir" cell lookup need the columns that
                    // LoadGridAquecimento builds.
                    if (selecao.TrocadorAquecimento != null && tabControl1.TabPages.ContainsKey("tabAquecimento") &&
                        gridSerpentinaAquecimento.Columns.Count > 0)
                    {
                        ConverteUnidade(3, RetornaMedida("kW"),
                                        selecao.TrocadorAquecimento.MedidaCapTotal, TipoGrid.Aquecimento);
                        ConverteUnidade(4, RetornaMedida("kW"),
                                        selecao.TrocadorAquecimento.MedidaCapSensible, TipoGrid.Aquecimento);
                        ConverteUnidade(5, RetornaMedida("C"),
                                        selecao.TrocadorAquecimento.MedidaTdbAirOut, TipoGrid.Aquecimento);
                        ConverteUnidade(6, RetornaMedida("C"),
                                        selecao.TrocadorAquecimento.MedidaTwbAirOut, TipoGrid.Aquecimento);
                        ConverteUnidade(7, RetornaMedida("Pa"),
                                        selecao.TrocadorAquecimento.MedidaDpAir, TipoGrid.Aquecimento);
                        ConverteUnidade(8, RetornaMedida("kPa"),
                                        selecao.TrocadorAquecimento.MedidaDpWater, TipoGrid.Aquecimento);
                        // Heating keeps its own water pressure drop unit, separate from the
                        // cooling one.
                        medidaEmUsoDpWaterAquec = selecao.TrocadorAquecimento.MedidaDpWater;
                        ConverteUnidade(9, RetornaMedida("C"),
                                        selecao.TrocadorAquecimento.MedidaTWaterOut, TipoGrid.Aquecimento);

                        // Matching heating rows add to dblLinhaDif instead of replacing it, so
                        // each match adds its drop on top of the cooling value. No heating row
                        // index is recorded here.
                        for (int i = 0; i < gridSerpentinaAquecimento.Rows.Count; i++)
                        {
                            if (gridSerpentinaAquecimento[0, i].Value.Equals(selecao.TrocadorAquecimento.Modelo))
                            {
                                gridSerpentinaAquecimento[0, i].Selected = true;
                                var medidaMmH2O = RetornaMedida("mmH2O");
                                var medidaDpAirOrigem = selecao.TrocadorAquecimento.MedidaDpAir;
                                // As in the cooling branch, the grid value is already in the saved
                                // unit, so the conversion starts from that unit.
                                dblLinhaDif += ConverteUnidade(medidaDpAirOrigem,
                                                              medidaMmH2O,
                                                              Convert.ToDouble(
                                                                  gridSerpentinaAquecimento["DpAir", i].Value));
                            }
                        }
                    }

                    // FanSimulation fills these four outputs by ref, and each starts at 0.
                    // fanError is passed on, and LoadMotoresPolias treats the value 2 as the
                    // out-of-range case.
                    double fanPower = 0;
                    double fanSound = 0;
                    double fanRpm = 0;
                    int fanError = 0;
                    FanSimulation(ref fanPower, ref fanSound, ref fanRpm, ref fanError, dblLinhaDif);

                    // The saved motor and voltage are restored against the motor list built from
                    // the simulated power. An error code of 2 instead leads to the out-of-range
                    // display, or to a fan type switch and another Init.
                    LoadMotoresPolias(fanPower, fanError, fanRpm, fanSound, selecao.Motor, selecao.TensaoMotor);
                    // Humidifier tank, resistance and their voltages come from the saved
                    // selection; null entries leave those combos as they are.
                    LoadUmidificadoresResistencias(selecao.TanqueUmidificacao, selecao.Resistencia,
                                                   selecao.TensaoTanqueUmidificacao, selecao.TensaoResistencia);
                    // The handler gets the first selected row's index with column 0 and a null
                    // sender. The restored cooling row thus goes through the same handling as a
                    // click on that row.
                    if (gridSerpentinaResfriamento.SelectedRows.Count > 0)
                        gridSerpentinaResfriamento_CellClick(null,
                                                             new DataGridViewCellEventArgs(0,
                                                                                           gridSerpentinaResfriamento
                                                                                               .SelectedRows[0].Index));
                    // That call is not the user's pick, so the restored row stays selected (CellFormatting)
                    // until the user clicks one.
                    alteracaoTrocadorResf = false;
                }
                else
                {
                    // Without a saved selection the column units come from config. The cooling
                    // grid uses grid type Resfriamento or DuploTrocador, depending on whether the
                    // coil is a pair.
                    if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                    {
                        ConverteUnidade(3, RetornaMedida("kW"),
                                        config.Qt, TipoGrid.Resfriamento);
                        ConverteUnidade(4, RetornaMedida("kW"),
                                        config.Qs, TipoGrid.Resfriamento);
                        ConverteUnidade(5, RetornaMedida("C"),
                                        config.Db, TipoGrid.Resfriamento);
                        ConverteUnidade(6, RetornaMedida("C"),
                                        config.Wb, TipoGrid.Resfriamento);
                        ConverteUnidade(7, RetornaMedida("Pa"),
                                        config.DpAir, TipoGrid.Resfriamento);
                        ConverteUnidade(8, RetornaMedida("kPa"),
                                        config.FiDp, TipoGrid.Resfriamento);
                        
                        // Cooling water pressure drop unit in use is the one from config.
                        medidaEmUsoDpWaterResf = config.FiDp;
                        
                        ConverteUnidade(9, RetornaMedida("C"),
                                        config.OutFit, TipoGrid.Resfriamento);
                    }
                    else
                    {
                        ConverteUnidade(3, RetornaMedida("kW"),
                                        config.Qt, TipoGrid.DuploTrocador);
                        ConverteUnidade(4, RetornaMedida("kW"),
                                        config.Qs, TipoGrid.DuploTrocador);
                        ConverteUnidade(5, RetornaMedida("C"),
                                        config.Db, TipoGrid.DuploTrocador);
                        ConverteUnidade(6, RetornaMedida("C"),
                                        config.Wb, TipoGrid.DuploTrocador);
                        ConverteUnidade(7, RetornaMedida("Pa"),
                                        config.DpAir, TipoGrid.DuploTrocador);
                        ConverteUnidade(8, RetornaMedida("kPa"),
                                        config.FiDp, TipoGrid.DuploTrocador);
                        
                        medidaEmUsoDpWaterResf = config.FiDp;
                        
                        ConverteUnidade(9, RetornaMedida("C"),
                                        config.OutFit, TipoGrid.DuploTrocador);
                    }

                    // The heating grid is converted only when the unit has a heating coil, with
                    // the same config units as cooling.
                    if (serpentinaAquecimento != null)
                    {
                        ConverteUnidade(3, RetornaMedida("kW"),
                                        config.Qt, TipoGrid.Aquecimento);
                        ConverteUnidade(4, RetornaMedida("kW"),
                                        config.Qs, TipoGrid.Aquecimento);
                        ConverteUnidade(5, RetornaMedida("C"),
                                        config.Db, TipoGrid.Aquecimento);
                        ConverteUnidade(6, RetornaMedida("C"),
                                        config.Wb, TipoGrid.Aquecimento);
                        ConverteUnidade(7, RetornaMedida("Pa"),
                                        config.DpAir, TipoGrid.Aquecimento);
                        ConverteUnidade(8, RetornaMedida("kPa"),
                                        config.FiDp, TipoGrid.Aquecimento);
                        
                        // The heating water pressure drop unit in use also comes from config.FiDp.
                        medidaEmUsoDpWaterAquec = config.FiDp;
                        
                        ConverteUnidade(9, RetornaMedida("C"),
                                        config.OutFit, TipoGrid.Aquecimento);
                    }
                    // Unless the caller keeps the current row, row 0 is selected and clicked,
                    // which needs at least one cooling row. LoadMotoresPolias passes keepSelection
                    // true when it reruns Init after switching the fan type. Init runs no fan
                    // simulation itself in this branch.
                    if (!keepSelection)
                    {
                        gridSerpentinaResfriamento[0, 0].Selected = true;
                        gridSerpentinaResfriamento_CellClick(null, new DataGridViewCellEventArgs(0, 0));
                    }

                    loadXml = false;
                }
            }
            #endregion

            #region Não Encontrado Mudar tipo do Ventilador

            else
            {
                //Se entrar nesse if é porque não achou com o tipo LimitLoad, chama a seleção de novo com o tipo Sirocco
                if (conjMotorVentilador.DscTipoVentilador == TipoVentilador.LimitLoad)
                {
                    // The type is switched before selecting again. On success the message is shown
                    // first, then Init runs again with the same loadXml and keepSelection back to
                    // false, and that nested call builds the screen.
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.Sirocco;
                    ventilador = SelecionaVentilador();
                    if (ventilador != null)
                    {
                        MessageDialogs.ShowInformation("O Tipo do Ventilador foi alterado para Sirocco");
                        Init(loadXml);
                    }
                    else //Quando passa por aqui é porque não encontrou nada nem com o Sirocco, nem com o LimitLoad
                    {
                        // On the second failure the type is put back to LimitLoad, the value it
                        // had on entry, and the exception goes to Init's caller.
                        conjMotorVentilador.DscTipoVentilador = TipoVentilador.LimitLoad;
                        throw new ApplicationException("Nenhum ventilador encontrado para esta capacidade.");
                    }
                }
                else //Se entrar aqui é porque o usuario não usou o limit Load
                {
                    // Any type other than LimitLoad lands here and is switched to LimitLoad for
                    // the retry.
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.LimitLoad;
                    ventilador = SelecionaVentilador();
                    if (ventilador != null)
                    {
                        MessageDialogs.ShowInformation("O Tipo do Ventilador foi alterado para LimitLoad");
                        Init(loadXml);
                    }
                    else //Quando passa por aqui é porque não encontrou nada nem com o Sirocco, nem com o LimitLoad
                    {
                        // If LimitLoad finds nothing either, the type is set to Sirocco before
                        // throwing, whatever type it held on entry.
                        conjMotorVentilador.DscTipoVentilador = TipoVentilador.Sirocco;
                        throw new ApplicationException("Nenhum ventilador encontrado para esta capacidade.");
                    }
                }
            }

            #endregion

        }

        #endregion

        #region OverrideMethods

        /// <summary>
        /// Carrega as serpentinas de resfriamento.
        /// </summary>
        private void LoadGridResfriamento()
        {
            // Two styles are shared by the columns. The first formats numbers with two decimals,
            // so 7.5 shows as 7.50; both center the text.
            DataGridViewCellStyle dgvStyleNumber = new DataGridViewCellStyle();
            dgvStyleNumber.Format = "0.00";
            dgvStyleNumber.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewCellStyle dgvStyleNumberLeft = new DataGridViewCellStyle();
            dgvStyleNumberLeft.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Columns are added in a fixed order that Init relies on. Index 0 is the model it
            // matches rows against, and indexes 3 to 9 are the ones it converts, so inserting or
            // reordering columns shifts those indexes.
            var modelColumn = new DataGridViewTextBoxColumn();
            modelColumn.DefaultCellStyle = dgvStyleNumberLeft;
            modelColumn.HeaderText = "Modelo";
            // DataPropertyName binds each column to the property of that name on the bound coil
            // objects. Name is what cell lookups such as ["DpAir", i] in Init use.
            modelColumn.DataPropertyName = "Modelo";
            modelColumn.Name = "Modelo";
            modelColumn.ReadOnly = true;
            modelColumn.Width = 105;
            modelColumn.Resizable = DataGridViewTriState.True;
            // Columns.Add appends, so a second call to this method adds a second set of eleven
            // columns after the first.
            gridSerpentinaResfriamento.Columns.Add(modelColumn);

            var nroFilaColumn = new DataGridViewTextBoxColumn();
            nroFilaColumn.DefaultCellStyle = dgvStyleNumberLeft;
            nroFilaColumn.HeaderText = "Rows";
            nroFilaColumn.DataPropertyName = "NroFila";
            nroFilaColumn.Name = "NroFila";
            nroFilaColumn.ReadOnly = true;
            nroFilaColumn.Width = 50;
            gridSerpentinaResfriamento.Columns.Add(nroFilaColumn);

            var nroCircColumn = new DataGridViewTextBoxColumn();
            nroCircColumn.DefaultCellStyle = dgvStyleNumberLeft;
            nroCircColumn.HeaderText = "Cir";
            nroCircColumn.DataPropertyName = "Nrocircuito";
            nroCircColumn.Name = "Nrocircuito";
            nroCircColumn.ReadOnly = true;
            nroCircColumn.Width = 45;
            gridSerpentinaResfriamento.Columns.Add(nroCircColumn);

            // The header units (kW, C, Pa, kPa) are the ones Init passes to RetornaMedida when it
            // converts these columns.
            var qtColumn = new DataGridViewTextBoxColumn();
            qtColumn.DefaultCellStyle = dgvStyleNumber;
            qtColumn.HeaderText = "Qt (kW)";
            qtColumn.DataPropertyName = "CapTotal";
            qtColumn.Name = "CapTotal";
            qtColumn.ReadOnly = true;
            qtColumn.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(qtColumn);

            var qsColumn = new DataGridViewTextBoxColumn();
            qsColumn.DefaultCellStyle = dgvStyleNumber;
            qsColumn.HeaderText = "Qs (kW)";
            qsColumn.DataPropertyName = "CapSensible";
            qsColumn.Name = "CapSensible";
            qsColumn.ReadOnly = true;
            qsColumn.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(qsColumn);

            var bdbColumn = new DataGridViewTextBoxColumn();
            bdbColumn.DefaultCellStyle = dgvStyleNumber;
            bdbColumn.HeaderText = "DB (C)";
            bdbColumn.DataPropertyName = "TdbAirOut";
            bdbColumn.Name = "TdbAirOut";
            bdbColumn.ReadOnly = true;
            bdbColumn.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(bdbColumn);

            var wbColumn = new DataGridViewTextBoxColumn();
            wbColumn.DefaultCellStyle = dgvStyleNumber;
            wbColumn.HeaderText = "WB (C)";
            wbColumn.DataPropertyName = "TwbAirOut";
            wbColumn.Name = "TwbAirOut";
            wbColumn.ReadOnly = true;
            wbColumn.Width = 60;
            gridSerpentinaResfriamento.Columns.Add(wbColumn);

            var dpAirColumn = new DataGridViewTextBoxColumn();
            dpAirColumn.DefaultCellStyle = dgvStyleNumber;
            dpAirColumn.HeaderText = "dp Air (PA)";
            dpAirColumn.DataPropertyName = "DpAir";
            dpAirColumn.Name = "DpAir";
            dpAirColumn.ReadOnly = true;
            dpAirColumn.Width = 85;
            gridSerpentinaResfriamento.Columns.Add(dpAirColumn);

            var dpWaterColumn = new DataGridViewTextBoxColumn();
            dpWaterColumn.DefaultCellStyle = dgvStyleNumber;
            dpWaterColumn.HeaderText = "Fl dp (kPA)";
            dpWaterColumn.DataPropertyName = "DpWater";
            dpWaterColumn.Name = "DpWater";
            dpWaterColumn.ReadOnly = true;
            dpWaterColumn.Width = 85;
            gridSerpentinaResfriamento.Columns.Add(dpWaterColumn);

            var toutColumn = new DataGridViewTextBoxColumn();
            toutColumn.DefaultCellStyle = dgvStyleNumber;
            toutColumn.HeaderText = "Out FIT (C)";
            toutColumn.DataPropertyName = "TWaterOut";
            toutColumn.Name = "TWaterOut";
            toutColumn.ReadOnly = true;
            toutColumn.Width = 84;
            gridSerpentinaResfriamento.Columns.Add(toutColumn);

            // Fluid velocity is the last column, index 10, and Init applies no unit conversion to
            // it.
            var velocFluidoColumn = new DataGridViewTextBoxColumn();
            velocFluidoColumn.DefaultCellStyle = dgvStyleNumber;
            velocFluidoColumn.HeaderText = "Vel.Fluido (m/s)";
            velocFluidoColumn.DataPropertyName = "VelDoFluido";
            velocFluidoColumn.Name = "VelDoFluido";
            velocFluidoColumn.ReadOnly = true;
            velocFluidoColumn.Width = 84;
            gridSerpentinaResfriamento.Columns.Add(velocFluidoColumn);
        }
        
        /// <summary>
        /// Carrega as serpentinas de aquecimento
        /// </summary>
        private void LoadGridAquecimento()
        {
            // Builds the same eleven columns in the same order as LoadGridResfriamento, so Init's
            // index-based conversions and the "DpAir" lookup work the same on the heating grid.
            // Only the Rows column width differs: 55 here, 50 there.
            DataGridViewCellStyle dgvStyleNumber = new DataGridViewCellStyle();
            dgvStyleNumber.Format = "0.00";
            dgvStyleNumber.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewCellStyle dgvStyleNumberLeft = new DataGridViewCellStyle();
            dgvStyleNumberLeft.Alignment = DataGridViewContentAlignment.MiddleCenter;

            var modelColumn = new DataGridViewTextBoxColumn();
            modelColumn.DefaultCellStyle = dgvStyleNumberLeft;
            modelColumn.HeaderText = "Modelo";
            modelColumn.DataPropertyName = "Modelo";
            modelColumn.Name = "Modelo";
            modelColumn.ReadOnly = true;
            modelColumn.Width = 105;
            gridSerpentinaAquecimento.Columns.Add(modelColumn);

            var nroFilaColumn = new DataGridViewTextBoxColumn();
            nroFilaColumn.DefaultCellStyle = dgvStyleNumberLeft;
            nroFilaColumn.HeaderText = "Rows";
            nroFilaColumn.DataPropertyName = "NroFila";
            nroFilaColumn.Name = "NroFila";
            nroFilaColumn.ReadOnly = true;
            nroFilaColumn.Width = 55;
            gridSerpentinaAquecimento.Columns.Add(nroFilaColumn);

            var nroCircColumn = new DataGridViewTextBoxColumn();
            nroCircColumn.DefaultCellStyle = dgvStyleNumberLeft;
            nroCircColumn.HeaderText = "Cir";
            nroCircColumn.DataPropertyName = "Nrocircuito";
            nroCircColumn.Name = "Nrocircuito";
            nroCircColumn.ReadOnly = true;
            nroCircColumn.Width = 45;

            gridSerpentinaAquecimento.Columns.Add(nroCircColumn);

            var qtColumn = new DataGridViewTextBoxColumn();
            qtColumn.DefaultCellStyle = dgvStyleNumber;
            qtColumn.HeaderText = "Qt (kW)";
            qtColumn.DataPropertyName = "CapTotal";
            qtColumn.Name = "CapTotal";
            qtColumn.ReadOnly = true;
            qtColumn.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(qtColumn);

            var qsColumn = new DataGridViewTextBoxColumn();
            qsColumn.DefaultCellStyle = dgvStyleNumber;
            qsColumn.HeaderText = "Qs (kW)";
            qsColumn.DataPropertyName = "CapSensible";
            qsColumn.Name = "CapSensible";
            qsColumn.ReadOnly = true;
            qsColumn.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(qsColumn);

            var bdbColumn = new DataGridViewTextBoxColumn();
            bdbColumn.DefaultCellStyle = dgvStyleNumber;
            bdbColumn.HeaderText = "DB (C)";
            bdbColumn.DataPropertyName = "TdbAirOut";
            bdbColumn.Name = "TdbAirOut";
            bdbColumn.ReadOnly = true;
            bdbColumn.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(bdbColumn);

            var wbColumn = new DataGridViewTextBoxColumn();
            wbColumn.DefaultCellStyle = dgvStyleNumber;
            wbColumn.HeaderText = "WB (C)";
            wbColumn.DataPropertyName = "TwbAirOut";
            wbColumn.Name = "TwbAirOut";
            wbColumn.ReadOnly = true;
            wbColumn.Width = 60;
            gridSerpentinaAquecimento.Columns.Add(wbColumn);

            var dpAirColumn = new DataGridViewTextBoxColumn();
            dpAirColumn.DefaultCellStyle = dgvStyleNumber;
            dpAirColumn.HeaderText = "dp Air (PA)";
            dpAirColumn.DataPropertyName = "DpAir";
            dpAirColumn.Name = "DpAir";
            dpAirColumn.ReadOnly = true;
            dpAirColumn.Width = 85;
            gridSerpentinaAquecimento.Columns.Add(dpAirColumn);

            var dpWaterColumn = new DataGridViewTextBoxColumn();
            dpWaterColumn.DefaultCellStyle = dgvStyleNumber;
            dpWaterColumn.HeaderText = "Fl dp (kPA)";
            dpWaterColumn.DataPropertyName = "DpWater";
            dpWaterColumn.Name = "DpWater";
            dpWaterColumn.ReadOnly = true;
            dpWaterColumn.Width = 85;
            gridSerpentinaAquecimento.Columns.Add(dpWaterColumn);

            var toutColumn = new DataGridViewTextBoxColumn();
            toutColumn.DefaultCellStyle = dgvStyleNumber;
            toutColumn.HeaderText = "Out FIT (C)";
            toutColumn.DataPropertyName = "TWaterOut";
            toutColumn.Name = "TWaterOut";
            toutColumn.ReadOnly = true;
            toutColumn.Width = 84;
            gridSerpentinaAquecimento.Columns.Add(toutColumn);

            var velocFluidoColumn = new DataGridViewTextBoxColumn();
            velocFluidoColumn.DefaultCellStyle = dgvStyleNumber;
            velocFluidoColumn.HeaderText = "Vel.Fluido (m/s)";
            velocFluidoColumn.DataPropertyName = "VelDoFluido";
            velocFluidoColumn.Name = "VelDoFluido";
            velocFluidoColumn.ReadOnly = true;
            velocFluidoColumn.Width = 84;
            gridSerpentinaAquecimento.Columns.Add(velocFluidoColumn);
        }


        /// <summary>
        /// Carrega os motores e polias.
        /// </summary>
        protected void LoadMotoresPolias(double fanPower, int fanError, double fanRpm, double fanSound, Motor motor, Tensao tensaoMotor)
        {
            // The motor combo is enabled at the start of every call, whichever branch follows.
            comMotor.Enabled = true;
            
            // Error code 2 is the out-of-range result. Any other code, 0 included, takes the
            // normal path below.
            if (fanError == 2)
            {
                // Already on LimitLoad there is no other type left to try. The combo shows one red
                // out-of-range entry, the pulleys are cleared, and toolbar item 3 is disabled with
                // a tooltip saying the selection cannot be saved.
                if (conjMotorVentilador.DscTipoVentilador == TipoVentilador.LimitLoad)
                {
                    comMotor.ForeColor = Color.White;
                    comMotor.BackColor = Color.Red;
                    // DataSource is cleared before Items.Clear and Items.Add, since WinForms
                    // rejects changes to Items while a DataSource is set.
                    comMotor.DataSource = null;
                    comMotor.Items.Clear();
                    comMotor.Items.Add("Fora da Faixa de Aplicação");
                    comMotor.SelectedIndex = 0;

                    txtPoliaMotor.Text = "";
                    txtPoliaVentilador.Text = "";
                    tbrToolbar.Items[3].Enabled = false;
                    tbrToolbar.Items[3].ToolTipText = "Não é possível salvar esta seleção.";
                }
                else
                {
                    // Otherwise the type becomes LimitLoad and Init reruns without the saved
                    // selection, keeping the current cooling row. trocouLimitLoad and the message
                    // follow only after Init returns, so an exception thrown by Init skips both.
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.LimitLoad;
                    Init(false, true);
                    trocouLimitLoad = true;
                    MessageDialogs.ShowInformation("A Simulação ficou Fora da Faixa de Aplicação. \n O Sistema mudou o Tipo de Ventilador para LimitLoad.");
                }

            }
            else
            {
                // Resets the red colors an earlier out-of-range or no-motor call may have left.
                // The old list is cleared the same way before the new one is bound.
                comMotor.ForeColor = Color.Black;
                comMotor.BackColor = Color.White;
                comMotor.DataSource = null;
                comMotor.Items.Clear();
                // {0:N} uses the current culture with two decimals: 1450 shows as 1,450.00 under
                // en-US.
                txtRotacao.Text = string.Format("{0:N}", fanRpm);
                // The simulated power and sound level are stored in fields, so they outlive this
                // call.
                potenciaCalculada = fanPower;
                potenciaSonora = fanSound;
                // Motors come from SelecionaMotores for the simulated power and the saved motor.
                // CodMotor as ValueMember is what the SelectedValue assignments below match
                // against.
                comMotor.DataSource = SelecionaMotores(fanPower, motor);
                comMotor.ValueMember = "CodMotor";
                comMotor.DisplayMember = "DscMotor";


                #region Selecao Motor

                // A saved motor is selected by its code. If the new list lacks it, SelectedValue
                // reads back null and the first motor is taken instead.
                if (motor != null)
                {
                    comMotor.SelectedValue = motor.CodMotor;

                    if (comMotor.SelectedValue == null)
                    {
                        comMotor.SelectedIndex = 0;
                    }

                    // Called directly because selecting in code does not raise
                    // SelectionChangeCommitted.
                    comMotor_SelectionChangeCommitted(null, null);

                    #region Selecao tensao do Motor
                    // The saved voltage is matched by VlrTensao, the ValueMember that
                    // PopulaComboBoxTensaoMotores sets. This happens only after the motor handler
                    // has run.
                    if (tensaoMotor != null)
                    {
                        cmbTensaoMotor.SelectedValue = tensaoMotor.VlrTensao;
                    }

                    #endregion

                }
                else if (comMotor.Items.Count > 0)
                {
                    // No saved motor, but at least one motor fits: start from the first entry.
                    comMotor.ForeColor = Color.Black;
                    comMotor.BackColor = Color.White;
                    comMotor.SelectedIndex = 0;

                    //Pega o último motor utilizado pelo cliente e SELECIONA para ele
                    if (this.motor.CodMotor > 0)
                    {
                        // The flag is set first and cleared only when the motor in the field
                        // this.motor, not the null parameter, is in the new list. It stays true
                        // when that motor is not offered, and is left untouched when this.motor
                        // has no positive code.
                        exibirMsgMotorReselecionado = true;
                        // Items are cast to Motor, matching the list SelecionaMotores returned and
                        // the combo is bound to.
                        foreach (Motor m in comMotor.Items)
                        {
                            if (m.CodMotor == this.motor.CodMotor)
                            {
                                comMotor.SelectedValue = this.motor.CodMotor;
                                exibirMsgMotorReselecionado = false;
                                break;
                            }
                        }
                    }

                    // The handler runs whether the first motor or the reselected one ended up
                    // chosen.
                    comMotor_SelectionChangeCommitted(null, null);

                    #region Selecao tensao do Motor
                    if (tensaoMotor != null)
                    {
                        // Here the voltage is set by object through SelectedItem, not by
                        // VlrTensao, so it takes effect only when that object equals an item in
                        // the combo's list.
                        cmbTensaoMotor.SelectedItem = tensaoMotor;
                    }
                    #endregion
                    
                }
                else
                {
                    // No motor fits the simulated power. The combo shows one red entry, the
                    // pulleys are cleared, and the voltage combo is emptied and disabled;
                    // PopulaComboBoxTensaoMotores enables it again.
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

                #endregion

            }

        }
        
        /// <summary>
        /// Carrega os Umidificadores e Resistencias.
        /// </summary>
        protected void LoadUmidificadoresResistencias(TanqueUmidificacao tanqueUmidificacao, Resistencia resistencia, Tensao tensaoTanqueUmidificacao, Tensao tensaoResistencia)
        {

            #region umidificacao
            // Each of the four selections is applied only when its argument is non-null. A null
            // leaves that combo's current selection unchanged.
            if (tanqueUmidificacao != null)
            {
                // The tank and resistance are matched by their codes, and both voltages by
                // VlrTensao, through each combo's SelectedValue.
                cmbUmidificador.SelectedValue = tanqueUmidificacao.CodTanque;
            }

            #endregion

            #region Voltage tanque umidificacao
            if (tensaoTanqueUmidificacao != null)
            {
                cmbTensaoUmidificador.SelectedValue = tensaoTanqueUmidificacao.VlrTensao;
            }

            #endregion

            #region resistencia

            if (resistencia != null)
            {
                cmbResistencia.SelectedValue = resistencia.CodResistencia;
            }
            #endregion

            #region Voltage resistencia

            if (tensaoResistencia != null)
            {
                cmbTensaoResistencia.SelectedValue = tensaoResistencia.VlrTensao;
            }

            #endregion

        }
        
        /// <summary>
        /// Popula o combobox de tensões motor
        /// </summary>
        internal void PopulaComboBoxTensaoMotores()
        {
            // Re-enables the voltage combo, which the no-motor path of LoadMotoresPolias disables
            // and empties.
            cmbTensaoMotor.Enabled = true;
            // The voltage list is read through FacadeConverter.GetXml<Tensoes> on each call.
            // VlrTensao as ValueMember is what LoadMotoresPolias matches a saved voltage against.
            cmbTensaoMotor.DataSource = FacadeConverter.GetXml<Tensoes>().ListaTensoes;
            cmbTensaoMotor.ValueMember = "VlrTensao";
            cmbTensaoMotor.DisplayMember = "DscTensaoMotor";
        }



        #endregion


    }
}
