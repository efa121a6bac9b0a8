/*
 * Handles the mouse and formatting events of the cooling-coil and heating-coil grids. When an
 * exchanger row is clicked, the handler adds the air pressure drops of both coils in mmH2O,
 * re-runs the fan simulation, reloads motor and pulley options and enables or disables saving from
 * the water pressure drops. Cell formatting resolves dotted binding paths, shows DpWater values
 * above 15 mH2O in red and keeps the stored cooling row selected until the user picks another
 * exchanger. A right-click on a column header records that column and its current unit, read from
 * the header's parentheses. It then opens a power, temperature or pressure unit menu, and each
 * menu item converts the recorded column to its own Medida.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vortex.Entidade;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecao : CdBase
    {
        //Ao selecionar outro trocador no resfriamento, exibe combo de resistencia ja selecionada
        private void gridSerpentinaResfriamento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The white-on-navy selection style (ARGB 255,0,0,128 is navy) is reapplied only while
            // the cooling grid's current row is actually selected.
            if (gridSerpentinaResfriamento.CurrentRow != null && gridSerpentinaResfriamento.CurrentRow.Selected == true)
            {
                gridSerpentinaResfriamento.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 255, 255, 255);
                gridSerpentinaResfriamento.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 0, 0, 128);
            }

            try
            {
                // After a limit-load change, a non-centrifugal fan is switched to centrifugal and
                // the form is re-initialised before any coil data is read. This runs even for
                // header clicks, which return just below.
                if (trocouLimitLoad && conjMotorVentilador.DscTipoVentilador != TipoVentilador.Centrifugo)
                {
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.Centrifugo;
                    Init(false, true);
                }

                // RowIndex is -1 for a column-header click, so there is no exchanger row to
                // recalculate.
                if (e.RowIndex == -1)
                {
                    return;
                }

                if (e.RowIndex != -1)
                {
                    // Once set, this flag stops both CellFormatting handlers and the tab-change
                    // handler from forcing the stored cooling row back into selection.
                    alteracaoTrocadorResf = true;
                    double dpArSerpentinas = 0;
                    Medida medidaEmUso = new Medida();

                    // The heating coil's air drop is counted only when the heating tab exists and
                    // its grid has columns. Otherwise dpArSerpentinas stays 0 and only the cooling
                    // drop reaches the fan simulation.
                    if (tabControl1.TabPages.ContainsKey("tabAquecimento"))
                    {
                        if (gridSerpentinaAquecimento.Columns.Count > 0)
                        {
                            if (gridSerpentinaAquecimento.SelectedRows.Count > 0)
                            {
                                // Each selected heating row overwrites dpArSerpentinas rather than
                                // adding to it, so with several selected rows only the last one in
                                // grid order counts.
                                for (int i = 0; i < gridSerpentinaAquecimento.Rows.Count; i++)
                                {
                                    if (gridSerpentinaAquecimento[0, i].Selected == true)
                                    {
                                        // The unit is taken from the header text: "DpAir (mmH2O)"
                                        // splits on the parentheses into "DpAir ", "mmH2O" and "",
                                        // and index Length-2 gives "mmH2O". A header without
                                        // parentheses yields one element, and GetValue(-1) throws
                                        // IndexOutOfRangeException.
                                        string[] strMedidaDpAir = gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split('(', ')');
                                        medidaEmUso = RetornaMedida(strMedidaDpAir.GetValue(strMedidaDpAir.Length - 2).ToString());
                                        Medida medidaInput = RetornaMedida("mmH2O");
                                        double vlrADescontar = Convert.ToDouble(gridSerpentinaAquecimento["DpAir", i].Value);
                                        // The cell value is converted from the header's unit to
                                        // mmH2O, so both coils are summed in the same unit.
                                        dpArSerpentinas = ConverteUnidade(medidaEmUso, medidaInput, vlrADescontar);
                                    }
                                }
                            }
                            else if (gridSerpentinaAquecimento.Columns.Count > 0)
                            {
                                // With no heating row selected, row 0 is used, which requires the
                                // heating grid to hold at least one row.
                                string[] strMedidaDpAir = gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split('(', ')');
                                medidaEmUso = RetornaMedida(strMedidaDpAir.GetValue(strMedidaDpAir.Length - 2).ToString());
                                Medida medidaInput = RetornaMedida("mmH2O");
                                double vlrADescontar = Convert.ToDouble(gridSerpentinaAquecimento["DpAir", 0].Value);
                                dpArSerpentinas = ConverteUnidade(medidaEmUso, medidaInput, vlrADescontar);
                            }
                        }
                    }
                    // The clicked cooling row's air drop is added to the heating one. For example,
                    // heating 4 mmH2O plus cooling 11 mmH2O passes 15 mmH2O to FanSimulation.
                    string[] strMedida = gridSerpentinaResfriamento.Columns["DpAir"].HeaderText.Split('(', ')');
                    // medidaEmUso is reused here for the cooling header's unit, so any unit read
                    // from the heating grid above no longer matters.
                    medidaEmUso = RetornaMedida(strMedida.GetValue(strMedida.Length - 2).ToString());
                    Medida medidaInput1 = RetornaMedida("mmH2O");
                    double vlrADescontar1 = Convert.ToDouble(gridSerpentinaResfriamento["DpAir", e.RowIndex].Value);
                    dpArSerpentinas += ConverteUnidade(medidaEmUso, medidaInput1, vlrADescontar1);

                    double pot = 0;
                    double fanSound = 0;
                    double fanRpm = 0;
                    int fanError = 0;

                    // The fan is re-simulated against the total coil air pressure drop in mmH2O.
                    // Power, sound, rpm and an error code come back for the motor and pulley
                    // choice.
                    FanSimulation(ref pot, ref fanSound, ref fanRpm, ref fanError, dpArSerpentinas);

                    // Motor and pulley choices are rebuilt from the fan results, so they always
                    // reflect the exchanger just clicked.
                    LoadMotoresPolias(pot, fanError, fanRpm, fanSound, null, null);

                    // The water drop is read raw, in the grid's current unit, and converted to
                    // mH2O in the check below.
                    double dpAguaResf = Convert.ToDouble(gridSerpentinaResfriamento["DpWater", e.RowIndex].Value);
                    double dpAguaAquec = 0;

                    // Without a heating tab or heating columns, the heating water drop stays 0 and
                    // cannot trigger the 15 mH2O limit.
                    if (tabControl1.TabPages.ContainsKey("tabAquecimento") && gridSerpentinaAquecimento.Columns.Count > 0)
                    {
                        if (gridSerpentinaAquecimento.CurrentRow != null)
                        {
                            // The heating grid's current row is used here, not its selected rows
                            // as in the air-drop sum above. Row 0 is the fallback when there is no
                            // current row.
                            dpAguaAquec = Convert.ToDouble(gridSerpentinaAquecimento.CurrentRow.Cells["DpWater"].Value);
                        }
                        else
                        {
                            dpAguaAquec = Convert.ToDouble(gridSerpentinaAquecimento["DpWater", 0].Value);
                        }
                    }

                    // Each drop is converted from its own grid unit to mH2O. Saving is blocked if
                    // either one exceeds 15; a value of exactly 15 passes.
                    if (ConverteUnidade(medidaEmUsoDpWaterResf, medidaMH2O, dpAguaResf) > 15 ||
                        ConverteUnidade(medidaEmUsoDpWaterAquec, medidaMH2O, dpAguaAquec) > 15)
                    {
                        DesabilitaSalvar(true);
                    }
                    else if (comMotor.SelectedItem.Equals("Fora da Faixa de Aplicação") == false)
                    {
                        // This is reached only when both drops are within the limit. If the motor
                        // combo shows the out-of-range text instead, the save state is left as it
                        // was.
                        DesabilitaSalvar(false);
                    }
                }

                // The flag is read here but not set in this handler. It is checked after the motor
                // list has been reloaded above.
                if (exibirMsgMotorReselecionado)
                {
                    MessageDialogs.ShowInformation("Motor anterior reselecionado");
                }

                // A bound resistance combo is reset to its first item after every exchanger
                // change. An unbound one is left untouched.
                if (cmbResistencia.DataSource != null)
                {
                    cmbResistencia.SelectedIndex = 0;
                }

                // Water flow is refreshed and face velocity validated last, after the fan, motor
                // and save state have been updated for the new row.
                AtualizaVazaoDagua();

                ValidaVelFace();
            }
            catch (IndexOutOfRangeException ex)
            {
                // Only IndexOutOfRangeException is caught, for example from a header without
                // parentheses, and it is passed on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors the cooling click handler for the heating grid: the clicked heating row's air
        /// drop comes first and the cooling grid's contribution is added to it. There is no
        /// limit-load fan reset and no check that the heating tab exists.
        /// </summary>
        private void gridSerpentinaAquecimento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The selection style applied here belongs to the cooling grid, the same one the
            // cooling handler styles.
            if (gridSerpentinaResfriamento.CurrentRow != null && gridSerpentinaResfriamento.CurrentRow.Selected == true)
            {
                gridSerpentinaResfriamento.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 255, 255, 255);
                gridSerpentinaResfriamento.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 0, 0, 128);
            }

            try
            {
                // Header clicks return before the heating change flag is set, so a header click
                // alone does not stop cooling-row reselection.
                if (e.RowIndex == -1)
                {
                    return;
                }

                // Setting this flag stops the heating CellFormatting handler from forcing the
                // stored cooling row back into selection.
                alteracaoTrocadorAquec = true;
                string[] strMedida = gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split('(', ')');
                Medida medidaEmUso = RetornaMedida(strMedida.GetValue(strMedida.Length - 2).ToString());
                Medida medidaInput = RetornaMedida("mmH2O");
                double vlrADescontar = Convert.ToDouble(gridSerpentinaAquecimento["DpAir", e.RowIndex].Value);
                double dpArSerpentinas = ConverteUnidade(medidaEmUso, medidaInput, vlrADescontar);
                // Unlike the cooling handler, every selected cooling row is added with +=. Two
                // selected cooling rows, as after the tab handler selects both the main and the
                // double exchanger, contribute two drops.
                if (gridSerpentinaResfriamento.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        if (gridSerpentinaResfriamento[0, i].Selected == true)
                        {
                            string[] strMedidaDpAir = gridSerpentinaResfriamento.Columns["DpAir"].HeaderText.Split('(', ')');
                            medidaEmUso = RetornaMedida(strMedidaDpAir.GetValue(strMedidaDpAir.Length - 2).ToString());
                            medidaInput = RetornaMedida("mmH2O");
                            vlrADescontar = Convert.ToDouble(gridSerpentinaResfriamento["DpAir", i].Value);
                            dpArSerpentinas += ConverteUnidade(medidaEmUso, medidaInput, vlrADescontar);
                        }
                    }
                }
                else
                {
                    // With no cooling row selected, cooling row 0 is used, which requires that
                    // grid to hold at least one row.
                    string[] strMedidaDpAir = gridSerpentinaResfriamento.Columns["DpAir"].HeaderText.Split('(', ')');
                    medidaEmUso = RetornaMedida(strMedidaDpAir.GetValue(strMedidaDpAir.Length - 2).ToString());
                    medidaInput = RetornaMedida("mmH2O");
                    vlrADescontar = Convert.ToDouble(gridSerpentinaResfriamento["DpAir", 0].Value);
                    dpArSerpentinas += ConverteUnidade(medidaEmUso, medidaInput, vlrADescontar);
                }

                double pot = 0;
                double fanSound = 0;
                double fanRpm = 0;
                int fanError = 0;

                FanSimulation(ref pot, ref fanSound, ref fanRpm, ref fanError, dpArSerpentinas);

                LoadMotoresPolias(pot, fanError, fanRpm, fanSound, null, null);

                // Despite its name, dpAguaResf holds the clicked heating row's water drop here,
                // and dpAguaAquec below holds the cooling one.
                double dpAguaResf = Convert.ToDouble(gridSerpentinaAquecimento["DpWater", e.RowIndex].Value);
                double dpAguaAquec = 0;

                // The cooling value comes from the current row, or from row 0 when there is none.
                if (gridSerpentinaResfriamento.CurrentRow != null)
                {
                    dpAguaAquec = Convert.ToDouble(gridSerpentinaResfriamento.CurrentRow.Cells["DpWater"].Value);
                }
                else
                {
                    dpAguaAquec = Convert.ToDouble(gridSerpentinaResfriamento["DpWater", 0].Value);
                }

                // Save is blocked when either coil's water drop exceeds 15 mH2O after conversion
                // from its grid unit. As in the cooling handler, save is otherwise re-enabled
                // only when the motor is within its application range.
                if (ConverteUnidade(medidaEmUsoDpWaterAquec, medidaMH2O, dpAguaResf) > 15 ||
                        ConverteUnidade(medidaEmUsoDpWaterResf, medidaMH2O, dpAguaAquec) > 15)
                {
                    DesabilitaSalvar(true);
                }
                else if (comMotor.SelectedItem.Equals("Fora da Faixa de Aplicação") == false)
                {
                    DesabilitaSalvar(false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //Destaca e seleciona trocador na grid
        private void gridSepentinaResfriamento_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns whose DataPropertyName contains a dot name a nested property path, which
            // plain DataGridView binding does not resolve. BindProperty reads it from the row's
            // bound object and replaces the displayed value.
            if (gridSerpentinaResfriamento.Rows[e.RowIndex].DataBoundItem != null &&
                (gridSerpentinaResfriamento.Columns[e.ColumnIndex].DataPropertyName.Contains(".")))
            {
                e.Value =
                    BindProperty(gridSerpentinaResfriamento.Rows[e.RowIndex].DataBoundItem,
                                 gridSerpentinaResfriamento.Columns[e.ColumnIndex].DataPropertyName);
            }

            // Colouring runs only when the grid has more than seven columns. With seven or fewer,
            // the DpWater lookup is skipped entirely.
            if (gridSerpentinaResfriamento.Columns.Count > 7)
            {
                double vlr = Convert.ToDouble(gridSerpentinaResfriamento["DpWater", e.RowIndex].Value);

                // The limit matches the click handlers: above 15 mH2O after conversion, the cell
                // turns red. Otherwise it is set back to black, so a recoloured row does not stay
                // red.
                if (ConverteUnidade(medidaEmUsoDpWaterResf, medidaMH2O, vlr) > 15)
                {
                    gridSerpentinaResfriamento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Red;
                }
                else
                {
                    gridSerpentinaResfriamento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Black;
                }
            }

            // Formatting fires for every painted cell, so until the user clicks a cooling
            // exchanger the stored row index is selected again on each repaint. An index at or
            // past the row count is ignored.
            if (indexGridResfriamento < gridSerpentinaResfriamento.Rows.Count &&
                alteracaoTrocadorResf == false)
            {
                gridSerpentinaResfriamento.Rows[indexGridResfriamento].Selected = true;
            }
        }

        private void gridSepentinaAquecimento_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridSerpentinaAquecimento.Rows[e.RowIndex].DataBoundItem != null &&
                (gridSerpentinaAquecimento.Columns[e.ColumnIndex].DataPropertyName.Contains(".")))
            {
                e.Value =
                    BindProperty(gridSerpentinaAquecimento.Rows[e.RowIndex].DataBoundItem,
                                 gridSerpentinaAquecimento.Columns[e.ColumnIndex].DataPropertyName);
            }

            if (gridSerpentinaAquecimento.Columns.Count > 7)
            {
                // If no unit has been recorded for the heating water drop, kPa with factor 1 is
                // stored before converting. The field keeps that value for later conversions,
                // including those in the click handlers.
                if (medidaEmUsoDpWaterAquec.DscMedida == null)
                {
                    Medida medidaEmUso = new Medida();
                    medidaEmUso.DscMedida = "kPa";
                    medidaEmUso.VlrMedida = 1;
                    medidaEmUso.DscTipoMedida = TipoMedida.DifPressao;
                    medidaEmUsoDpWaterAquec = medidaEmUso;
                }
                double vlr = Convert.ToDouble(gridSerpentinaAquecimento["DpWater", e.RowIndex].Value);

                if (ConverteUnidade(medidaEmUsoDpWaterAquec, medidaMH2O, vlr) > 15)
                {
                    gridSerpentinaAquecimento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Red;
                }
                else
                {
                    gridSerpentinaAquecimento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Black;
                }
            }

            // This uses the cooling grid's stored index and cooling grid rows. Re-selection is
            // stopped here by either the cooling or the heating flag.
            if (indexGridResfriamento < gridSerpentinaResfriamento.Rows.Count &&
                alteracaoTrocadorResf == false && alteracaoTrocadorAquec == false)
            {
                gridSerpentinaResfriamento.Rows[indexGridResfriamento].Selected = true;
            }
        }
        //Selecionar trocador do resfriamento ao mudar aba
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Tab index 0 is treated as the cooling tab; any other index goes to the heating
            // branch.
            if (e.TabPageIndex == 0)
            {
                // Reselection is done only while the user has not picked a cooling exchanger and a
                // selection object exists.
                if (alteracaoTrocadorResf == false && selecao != null)
                {
                    for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        // Rows are matched on the first column's value against the exchanger
                        // model. Both the main and the double exchanger rows can end up selected,
                        // and the loop never deselects other rows.
                        if (selecao.TrocadorResfriamento != null && gridSerpentinaResfriamento[0, i].Value.Equals(selecao.TrocadorResfriamento.Modelo))
                        {
                            gridSerpentinaResfriamento[0, i].Selected = true;
                        }
                        if (selecao.DuploTrocador != null && gridSerpentinaResfriamento[0, i].Value.Equals(selecao.DuploTrocador.Modelo))
                        {
                            gridSerpentinaResfriamento[0, i].Selected = true;
                        }
                    }
                }
            }
            else
            {
                // The heating branch needs a heating exchanger on the selection and no exchanger
                // already picked by the user in the heating grid.
                if (alteracaoTrocadorAquec == false && selecao != null && selecao.TrocadorAquecimento != null)
                {
                    for (int i = 0; i < gridSerpentinaAquecimento.Rows.Count; i++)
                    {
                        if (gridSerpentinaAquecimento[0, i].Value.Equals(selecao.TrocadorAquecimento.Modelo))
                        {
                            gridSerpentinaAquecimento[0, i].Selected = true;
                        }
                    }
                }
            }
        }

        private void gridSerpentinaResfriamento_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a column header opens a unit menu. Clicks on data rows are
            // ignored here.
            if (e.RowIndex == -1 && e.Button == MouseButtons.Right)
            {
                // The first three columns (indexes 0 to 2) never get a unit menu.
                if (e.ColumnIndex > 2)
                {
                    int width = 0;
                    // The widths of the columns before the clicked one, matched by Name, are
                    // summed to turn the header-relative e.X into a grid x-coordinate. For
                    // example, widths 80, 60 and 70 before the column and e.X of 10 give x = 220.
                    for (int ctdr = 0; ctdr < gridSerpentinaResfriamento.Columns.Count; ctdr++)
                    {
                        if (gridSerpentinaResfriamento.Columns[ctdr].Name.Equals(gridSerpentinaResfriamento.Columns[e.ColumnIndex].Name))
                        {
                            break;
                        }

                        width += gridSerpentinaResfriamento.Columns[ctdr].Width;
                    }
                    // These three values are the state the unit menu items read: which column,
                    // which grid, and the unit the column shows now.
                    numeroColunaGridResfriamento = e.ColumnIndex;
                    gridResfriamentoClicked = true;
                    string[] strMedida = gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.Split('(', ')');
                    // The entry is written on every right-click, so it always holds the unit
                    // currently in the header, even after earlier conversions changed it.
                    if (!unidadeColunasGridResfriamento.ContainsKey(e.ColumnIndex))
                    {
                        Medida medidaInicial = RetornaMedida(strMedida.GetValue(strMedida.Length - 2).ToString());
                        unidadeColunasGridResfriamento.Add(e.ColumnIndex, medidaInicial);
                    }
                    else
                    {
                        unidadeColunasGridResfriamento[e.ColumnIndex] = RetornaMedida(strMedida.GetValue(strMedida.Length - 2).ToString());
                    }
                    Point localizacao = new Point(e.X + width, e.Y);
                    // Headers starting with "Vel" get no menu in the cooling grid, although their
                    // column and unit are still recorded above.
                    if (!gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Vel"))
                    {
                        // The menu is chosen by header prefix: Qt/Qs get power units, DB/WB/Out
                        // FIT get temperature units, and every other column gets pressure units.
                        if (gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qt")
                            || gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qs"))
                        {
                            cmsUnidadesPotencia.Show(gridSerpentinaResfriamento, localizacao);
                        }
                        else if (gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("DB")
                            || gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("WB")
                            || gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Out FIT"))
                        {
                            cmsUnidadesTemperatura.Show(gridSerpentinaResfriamento, localizacao);
                        }
                        else
                        {
                            cmsUnidadesPressao.Show(gridSerpentinaResfriamento, localizacao);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the cooling handler, but it records the heating column and clears
        /// gridResfriamentoClicked, so the menu items convert the heating grid.
        /// </summary>
        private void gridSerpentinaAquecimento_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 && e.Button == MouseButtons.Right)
            {
                if (e.ColumnIndex > 2)
                {
                    int width = 0;
                    for (int ctdr = 0; ctdr < gridSerpentinaAquecimento.Columns.Count; ctdr++)
                    {
                        if (gridSerpentinaAquecimento.Columns[ctdr].Name.Equals(gridSerpentinaAquecimento.Columns[e.ColumnIndex].Name))
                        {
                            break;
                        }

                        width += gridSerpentinaAquecimento.Columns[ctdr].Width;
                    }
                    numeroColunaGridAquecimento = e.ColumnIndex;
                    gridResfriamentoClicked = false;
                    string[] strMedida = gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.Split('(', ')');
                    if (!unidadeColunasGridAquecimento.ContainsKey(e.ColumnIndex))
                    {
                        Medida medidaInicial = RetornaMedida(strMedida.GetValue(strMedida.Length - 2).ToString());
                        unidadeColunasGridAquecimento.Add(e.ColumnIndex, medidaInicial);
                    }
                    else
                    {
                        unidadeColunasGridAquecimento[e.ColumnIndex] = RetornaMedida(strMedida.GetValue(strMedida.Length - 2).ToString());
                    }
                    Point localizacao = new Point(e.X + width, e.Y);

                    // The heating grid has no "Vel" exclusion, so every column past index 2 gets
                    // one of the three menus.
                    if (gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qt")
                        || gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qs"))
                    {
                        cmsUnidadesPotencia.Show(gridSerpentinaResfriamento, localizacao);
                    }
                    else if (gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("DB")
                        || gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("WB")
                        || gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("Out FIT"))
                    {
                        cmsUnidadesTemperatura.Show(gridSerpentinaResfriamento, localizacao);
                    }
                    else
                    {
                        cmsUnidadesPressao.Show(gridSerpentinaResfriamento, localizacao);
                    }
                }
            }
        }

        private void emKWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // VlrMedida values in the power items are relative to kW, which is 1 here, so W is
            // 1000 and the other power units scale from the same base.
            Medida medida = new Medida();
            medida.DscMedida = "kW";
            medida.DscTipoMedida = TipoMedida.Potencia;
            medida.VlrMedida = 1;

            // The target grid depends on which header was right-clicked last. The dictionary
            // lookup relies on CellMouseUp having stored that column's unit before the menu
            // opened, or it throws KeyNotFoundException.
            if (gridResfriamentoClicked)
            {
                // While any double exchangers are loaded, cooling-grid conversions are sent as the
                // DuploTrocador grid type instead of Resfriamento.
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // W uses factor 1000 against the kW base of 1.
            Medida medida = new Medida();
            medida.DscMedida = "W";
            medida.DscTipoMedida = TipoMedida.Potencia;
            medida.VlrMedida = 1000;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emBtuhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Btu/h uses factor 3412.14 against the kW base.
            Medida medida = new Medida();
            medida.DscMedida = "Btu/h";
            medida.DscTipoMedida = TipoMedida.Potencia;
            medida.VlrMedida = 3412.14;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emCVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CV uses factor 1.35962 against the kW base.
            Medida medida = new Medida();
            medida.DscMedida = "CV";
            medida.DscTipoMedida = TipoMedida.Potencia;
            medida.VlrMedida = 1.35962;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emKCalhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // kcal/h uses factor 859.845 against the kW base.
            Medida medida = new Medida();
            medida.DscMedida = "kcal/h";
            medida.DscTipoMedida = TipoMedida.Potencia;
            medida.VlrMedida = 859.845;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emTRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TR uses factor 0.284345 against the kW base.
            Medida medida = new Medida();
            medida.DscMedida = "TR";
            medida.DscTipoMedida = TipoMedida.Potencia;
            medida.VlrMedida = 0.284345;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emºCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The temperature items use the description "C" or "F" without the degree sign, and
            // Celsius carries VlrMedida 1.
            Medida medida = new Medida();
            medida.DscMedida = "C";
            medida.DscTipoMedida = TipoMedida.Temperatura;
            medida.VlrMedida = 1;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emºFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fahrenheit carries VlrMedida 32 rather than a multiplier like the power and pressure
            // items, so ConverteUnidade must treat temperature values differently from the
            // ratio-based units.
            Medida medida = new Medida();
            medida.DscMedida = "F";
            medida.DscTipoMedida = TipoMedida.Temperatura;
            medida.VlrMedida = 32;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emPAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pressure items are relative to kPa, which is 1, so Pa uses 1000. This is the same
            // kPa/1 base the heating formatter falls back to.
            Medida medida = new Medida();
            medida.DscMedida = "Pa";
            medida.DscTipoMedida = TipoMedida.DifPressao;
            medida.VlrMedida = 1000;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emKPAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // kPa is the pressure base with factor 1.
            Medida medida = new Medida();
            medida.DscMedida = "kPa";
            medida.DscTipoMedida = TipoMedida.DifPressao;
            medida.VlrMedida = 1;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emATMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // atm uses factor 0.00986923 against the kPa base.
            Medida medida = new Medida();
            medida.DscMedida = "atm";
            medida.DscTipoMedida = TipoMedida.DifPressao;
            medida.VlrMedida = 0.00986923;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // bar uses factor 0.01 against the kPa base.
            Medida medida = new Medida();
            medida.DscMedida = "bar";
            medida.DscTipoMedida = TipoMedida.DifPressao;
            medida.VlrMedida = 0.01;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        private void emMBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // mbar uses factor 10 against the kPa base, ten times the bar factor.
            Medida medida = new Medida();
            medida.DscMedida = "mbar";
            medida.DscTipoMedida = TipoMedida.DifPressao;
            medida.VlrMedida = 10;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count > 0)
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }
    }
}
