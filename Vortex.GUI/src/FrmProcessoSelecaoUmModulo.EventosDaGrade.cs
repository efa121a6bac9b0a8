/*
 * Handles the events of the two coil grids on the single-module selection form: one grid for
 * cooling coils (with a double-coil variant) and one for heating coils. Clicking a heating row
 * adds its air pressure drop to that of the selected cooling rows and re-runs the fan simulation,
 * the motor and pulley load, and the save-enabling check on water pressure drop. Cell formatting
 * colours DpWater red above a 15 mH2O limit and keeps restoring the stored cooling-row selection
 * until a coil is chosen. Right-clicking a header stores the column and its current unit in shared
 * fields. The unit menu handlers then read those fields to convert that column.
 */
namespace Vortex.GUI
{
    using Microsoft.VisualBasic.PowerPacks;
    using Partner.Framework.Windows;
    using Vortex.Biz;
    using Vortex.Entidade;
    using System;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    public partial class FrmProcessoSelecaoUmModulo : CdBase
    {
        /// <summary>
        /// Runs the whole recalculation for a heating-row click. It sums the air pressure drops of
        /// the heating row and the cooling selection in mmH2O, passes the sum to FanSimulation, and
        /// feeds the results to LoadMotoresPolias. Then it decides whether saving is allowed.
        /// </summary>
        private void gridSerpentinaAquecimento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Sets the cooling grid's selection colours to white text on navy. This step comes
            // before the header-row check, so a click on the heating grid's header also applies
            // it.
            if ((this.gridSerpentinaResfriamento.CurrentRow != null) && this.gridSerpentinaResfriamento.CurrentRow.Selected)
            {
                this.gridSerpentinaResfriamento.DefaultCellStyle.SelectionForeColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
                this.gridSerpentinaResfriamento.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xff, 0, 0, 0x80);
            }
            try
            {
                // Row index -1 is the column header row, which has no data to read.
                if (e.RowIndex == -1)
                {
                    return;
                }
                // Marks the heating coil as chosen by the user. From here on the heating grid's
                // CellFormatting and the tab handler stop forcing their stored selections back.
                this.alteracaoTrocadorAquec = true;
                // The unit is taken from the header text. Splitting "DpAir (Pa)" on '(' and ')'
                // gives ["DpAir ", "Pa", ""], so index Length-2 is "Pa". The header must end with
                // a unit in parentheses.
                string[] source = this.gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
                Medida medida = RetornaMedida(source.GetValue(source.Length - 2).ToString());
                // Every air pressure drop is brought to mmH2O before summing, so values from
                // columns showing different units can be added together.
                Medida medidaMmH2O = RetornaMedida("mmH2O");
                double num = Convert.ToDouble(this.gridSerpentinaAquecimento["DpAir", e.RowIndex].Value);
                double dpArSerpentinas = this.ConverteUnidade(medida, medidaMmH2O, num);
                // Each selected cooling row adds its own drop. For example, heating 10 mmH2O plus
                // two selected cooling rows of 12 and 8 mmH2O gives 30 mmH2O.
                if (this.gridSerpentinaResfriamento.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < this.gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        // Selection is tested on the first cell of each row, not on the row
                        // object.
                        if (this.gridSerpentinaResfriamento[0, i].Selected)
                        {
                            // Each cooling drop is read in the unit named in the cooling grid's
                            // own DpAir header, which can differ from the heating header's unit.
                            string[] strArray2 = this.gridSerpentinaResfriamento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
                            Medida medida3 = RetornaMedida(strArray2.GetValue(strArray2.Length - 2).ToString());
                            Medida medida4 = RetornaMedida("mmH2O");
                            double num3 = Convert.ToDouble(this.gridSerpentinaResfriamento["DpAir", i].Value);
                            dpArSerpentinas += this.ConverteUnidade(medida3, medida4, num3);
                        }
                    }
                }
                else
                {
                    // With no row selected in the cooling grid, row 0 stands in for the cooling
                    // coil. The grid must therefore have at least one row.
                    string[] strArray3 = this.gridSerpentinaResfriamento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
                    Medida medida5 = RetornaMedida(strArray3.GetValue(strArray3.Length - 2).ToString());
                    Medida medida6 = RetornaMedida("mmH2O");
                    double num5 = Convert.ToDouble(this.gridSerpentinaResfriamento["DpAir", 0].Value);
                    dpArSerpentinas += this.ConverteUnidade(medida5, medida6, num5);
                }
                // The three outputs start at zero and are filled through ref by FanSimulation.
                // fanError is passed on so LoadMotoresPolias can react to a failed simulation.
                double fanPower = double.Parse("0", this.oCulture);
                double fanSound = double.Parse("0", this.oCulture);
                double fanRpm = double.Parse("0", this.oCulture);
                int fanError = 0;
                this.FanSimulation(ref fanPower, ref fanSound, ref fanRpm, ref fanError, dpArSerpentinas);
                // The fan's power, error code, speed and sound feed the motor and pulley loading.
                // The two trailing arguments are passed as null here.
                this.LoadMotoresPolias(fanPower, fanError, fanRpm, fanSound, null, null);
                // The water pressure drops are read in their columns' current units, held in
                // medidaEmUsoDpWaterAquec and medidaEmUsoDpWaterResf, and converted to mH2O for
                // the limit check.
                double num10 = Convert.ToDouble(this.gridSerpentinaAquecimento["DpWater", e.RowIndex].Value);
                double num11 = 0.0;
                // The cooling water drop comes from the current row, not from the summed
                // selection. With no current row it falls back to row 0.
                if (this.gridSerpentinaResfriamento.CurrentRow != null)
                {
                    num11 = Convert.ToDouble(this.gridSerpentinaResfriamento.CurrentRow.Cells["DpWater"].Value);
                }
                else
                {
                    num11 = Convert.ToDouble(this.gridSerpentinaResfriamento["DpWater", 0].Value);
                }
                // If either coil is above 15 mH2O, saving is disabled. Otherwise saving is
                // re-enabled, unless the fan display is on and the motor combo reads "Fora da
                // Faixa de Aplicação". In that case the save state is left as it is.
                if ((this.ConverteUnidade(this.medidaEmUsoDpWaterAquec, this.medidaMH2O, num10) > 15.0) || (this.ConverteUnidade(this.medidaEmUsoDpWaterResf, this.medidaMH2O, num11) > 15.0))
                {
                    this.DesabilitaSalvar(true);
                }
                else if (!displayVentilador || !comMotor.SelectedItem.Equals("Fora da Faixa de Aplicação"))
                {
                    this.DesabilitaSalvar(false);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Runs for every cell painted in the cooling grid. It resolves dotted property paths,
        /// colours DpWater against the limit and reasserts the stored row selection.
        /// </summary>
        private void gridSepentinaResfriamento_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DataGridView's default binding does not follow dotted paths such as "A.B". Those
            // cells get their value from BindProperty on the bound item instead.
            if ((this.gridSerpentinaResfriamento.Rows[e.RowIndex].DataBoundItem != null) && this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].DataPropertyName.Contains("."))
            {
                e.Value = this.BindProperty(this.gridSerpentinaResfriamento.Rows[e.RowIndex].DataBoundItem, this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].DataPropertyName);
            }
            // The DpWater check runs only when the grid has more than seven columns.
            if (this.gridSerpentinaResfriamento.Columns.Count > 7)
            {
                // A DpWater value above 15 mH2O, after converting from the column's current unit,
                // is painted red. Otherwise it is painted black, so a row that drops back under
                // the limit loses its red.
                if (this.ConverteUnidade(this.medidaEmUsoDpWaterResf, this.medidaMH2O, Convert.ToDouble(this.gridSerpentinaResfriamento["DpWater", e.RowIndex].Value)) > 15.0)
                {
                    this.gridSerpentinaResfriamento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Red;
                }
                else
                {
                    this.gridSerpentinaResfriamento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Black;
                }
            }
            // Because formatting fires repeatedly, the row at indexGridResfriamento keeps being
            // reselected until the user picks a cooling coil. The bound check avoids an
            // out-of-range index when the grid has fewer rows.
            if ((this.indexGridResfriamento < this.gridSerpentinaResfriamento.Rows.Count) && !this.alteracaoTrocadorResf)
            {
                this.gridSerpentinaResfriamento.Rows[this.indexGridResfriamento].Selected = true;
            }
        }

        /// <summary>
        /// Does the same for the heating grid: resolves dotted paths and colours DpWater red above
        /// 15 mH2O.
        /// </summary>
        private void gridSepentinaAquecimento_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((this.gridSerpentinaAquecimento.Rows[e.RowIndex].DataBoundItem != null) && this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].DataPropertyName.Contains("."))
            {
                e.Value = this.BindProperty(this.gridSerpentinaAquecimento.Rows[e.RowIndex].DataBoundItem, this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].DataPropertyName);
            }
            if (this.gridSerpentinaAquecimento.Columns.Count > 7)
            {
                // If no unit has been set yet for the heating water drop, it defaults to kPa with
                // factor 1.0. This gives ConverteUnidade a usable source unit.
                if (this.medidaEmUsoDpWaterAquec.DscMedida == null)
                {
                    this.medidaEmUsoDpWaterAquec = new Medida { DscMedida = "kPa", VlrMedida = 1.0, DscTipoMedida = TipoMedida.Pressao };
                }
                if (this.ConverteUnidade(this.medidaEmUsoDpWaterAquec, this.medidaMH2O, Convert.ToDouble(this.gridSerpentinaAquecimento["DpWater", e.RowIndex].Value)) > 15.0)
                {
                    this.gridSerpentinaAquecimento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Red;
                }
                else
                {
                    this.gridSerpentinaAquecimento.Rows[e.RowIndex].Cells["DpWater"].Style.ForeColor = Color.Black;
                }
            }
            // The heating grid's formatting also restores the stored selection in the cooling
            // grid. It does this until a cooling or heating coil is chosen.
            if ((this.indexGridResfriamento < this.gridSerpentinaResfriamento.Rows.Count) && !this.alteracaoTrocadorResf && !this.alteracaoTrocadorAquec)
            {
                this.gridSerpentinaResfriamento.Rows[this.indexGridResfriamento].Selected = true;
            }
        }

        /// <summary>
        /// On a tab change, reselects the stored coil models in the matching grid, as long as the
        /// user has not picked one there. Tab 0 maps to the cooling grid; any other tab maps to the
        /// heating grid.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 0)
            {
                // Runs only with a selection loaded and the coil grids displayed.
                if (!this.alteracaoTrocadorResf && ((this.selecao != null) && this.displaySerpentinas))
                {
                    for (int i = 0; i < this.gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        // Rows are matched by comparing the first cell's value with the model of
                        // the stored cooling coil.
                        if ((this.selecao.TrocadorResfriamento != null) && this.gridSerpentinaResfriamento[0, i].Value.Equals(this.selecao.TrocadorResfriamento.Modelo))
                        {
                            this.gridSerpentinaResfriamento[0, i].Selected = true;
                        }
                        // The double-coil model is matched as well, so two cooling rows can end up
                        // selected together.
                        if ((this.selecao.DuploTrocador != null) && this.gridSerpentinaResfriamento[0, i].Value.Equals(this.selecao.DuploTrocador.Modelo))
                        {
                            this.gridSerpentinaResfriamento[0, i].Selected = true;
                        }
                    }
                }
            }
            else if (!this.alteracaoTrocadorAquec && (((this.selecao != null) && (this.selecao.TrocadorAquecimento != null)) && this.displaySerpentinas))
            {
                // The first cell of each heating row is compared with the stored heating coil
                // model. Every matching row is selected.
                for (int j = 0; j < this.gridSerpentinaAquecimento.Rows.Count; j++)
                {
                    if (this.gridSerpentinaAquecimento[0, j].Value.Equals(this.selecao.TrocadorAquecimento.Modelo))
                    {
                        this.gridSerpentinaAquecimento[0, j].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Right-clicking a cooling-grid header records which column and unit the user wants to
        /// change, then opens the unit menu for that column's quantity.
        /// </summary>
        private void gridSerpentinaResfriamento_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on the header row (-1) of columns past index 2 open a menu. The
            // first three columns never get one.
            if (((e.RowIndex == -1) && (e.Button == MouseButtons.Right)) && (e.ColumnIndex > 2))
            {
                int X = 0;
                int num2 = 0;
                // Sums the widths of the columns before the clicked one, in collection order, to
                // turn the cell-relative e.X into an X offset inside the grid. For example, widths
                // 100, 80 and 120 with column 3 clicked give X = 300.
                while (num2 < this.gridSerpentinaResfriamento.Columns.Count)
                {
                    if (this.gridSerpentinaResfriamento.Columns[num2].Name.Equals(this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].Name))
                    {
                        break;
                    }
                    X += this.gridSerpentinaResfriamento.Columns[num2].Width;
                    num2++;
                }
                // These three fields are the state the unit menu handlers read. The flag tells
                // them which grid and dictionary to use.
                this.numeroColunaGridResfriamento = e.ColumnIndex;
                this.gridResfriamentoClicked = true;
                // The unit is parsed from the header the same way as in the click handler. "Qt
                // (kW)" yields "kW".
                string[] strArray = this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.Split(new char[] { '(', ')' });
                // The current unit is stored per column index and overwritten on each right-click.
                // This keeps it in step with the header after a previous conversion.
                if (!this.unidadeColunasGridResfriamento.ContainsKey(e.ColumnIndex))
                {
                    Medida pValor = RetornaMedida(((string) strArray.GetValue(strArray.Length - 2)));
                    this.unidadeColunasGridResfriamento.Add(e.ColumnIndex, pValor);
                }
                else
                {
                    this.unidadeColunasGridResfriamento[e.ColumnIndex] = RetornaMedida(((string) strArray.GetValue(strArray.Length - 2)));
                }
                // The menu is shown at the click point, shifted by the column offset and relative
                // to the cooling grid.
                Point position = new Point(e.X + X, e.Y);
                // Headers starting with "Vel" show no menu.
                if (this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Vel"))
                {
                }
                else if ((this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qt") || this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qs")))
                {
                    // Headers starting with "Qt" or "Qs" get the power unit menu.
                    this.cmsUnidadesPotencia.Show(this.gridSerpentinaResfriamento, position);
                }
                else if ((this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("DB") || this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("WB")) || this.gridSerpentinaResfriamento.Columns[e.ColumnIndex].HeaderText.StartsWith("Out FIT"))
                {
                    // Headers starting with "DB", "WB" or "Out FIT" get the temperature unit menu.
                    this.cmsUnidadesTemperatura.Show(this.gridSerpentinaResfriamento, position);
                }
                else
                {
                    // Every other header gets the pressure unit menu.
                    this.cmsUnidadesPressao.Show(this.gridSerpentinaResfriamento, position);
                }
            }
        }

        /// <summary>
        /// Does the same as the cooling header handler, for the heating grid. It has no "Vel" case,
        /// so such a header here falls through to the pressure menu.
        /// </summary>
        private void gridSerpentinaAquecimento_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (((e.RowIndex == -1) && (e.Button == MouseButtons.Right)) && (e.ColumnIndex > 2))
            {
                int X = 0;
                int num2 = 0;
                while (num2 < this.gridSerpentinaAquecimento.Columns.Count)
                {
                    if (this.gridSerpentinaAquecimento.Columns[num2].Name.Equals(this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].Name))
                    {
                        break;
                    }
                    X += this.gridSerpentinaAquecimento.Columns[num2].Width;
                    num2++;
                }
                // Stores the column index in the heating field. The flag below sends the menu
                // handlers to the heating dictionary.
                this.numeroColunaGridAquecimento = e.ColumnIndex;
                // The shared flag is cleared here. Whichever grid's header was right-clicked last
                // decides which grid the next menu choice converts.
                this.gridResfriamentoClicked = false;
                string[] strArray = this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.Split(new char[] { '(', ')' });
                // The heating grid has its own unit dictionary, keyed by column index just like
                // the cooling one.
                if (!this.unidadeColunasGridAquecimento.ContainsKey(e.ColumnIndex))
                {
                    Medida pValor = RetornaMedida(((string) strArray.GetValue(strArray.Length - 2)));
                    this.unidadeColunasGridAquecimento.Add(e.ColumnIndex, pValor);
                }
                else
                {
                    this.unidadeColunasGridAquecimento[e.ColumnIndex] = RetornaMedida(((string) strArray.GetValue(strArray.Length - 2)));
                }
                // The offset comes from the heating grid's column widths.
                Point position = new Point(e.X + X, e.Y);
                if (this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qt") || this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("Qs"))
                {
                    // The menus are shown here with the cooling grid as their owner control.
                    this.cmsUnidadesPotencia.Show(this.gridSerpentinaResfriamento, position);
                }
                else if ((this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("DB") || this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("WB")) || this.gridSerpentinaAquecimento.Columns[e.ColumnIndex].HeaderText.StartsWith("Out FIT"))
                {
                    this.cmsUnidadesTemperatura.Show(this.gridSerpentinaResfriamento, position);
                }
                else
                {
                    this.cmsUnidadesPressao.Show(this.gridSerpentinaResfriamento, position);
                }
            }
        }

        /// <summary>
        /// Converts the recorded column to kW. Like every unit handler below, it builds a target
        /// Medida and calls the four-argument ConverteUnidade with the column, its stored current
        /// unit, the target and a grid type. It relies on a prior header right-click having stored
        /// the dictionary entry.
        /// </summary>
        private void emKWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // kW is the power reference, with factor 1.0. The other power units' factors match
            // what one kW comes to in that unit.
            Medida medida = new Medida {
                DscMedida = "kW",
                DscTipoMedida = TipoMedida.Potencia,
                VlrMedida = 1.0
            };
            // The cooling grid is converted as the double-coil grid when any double coils exist.
            // Otherwise it is converted as the plain cooling grid.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                // When the heating grid was right-clicked last, the heating column and its stored
                // unit are used.
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded column to watts.
        /// </summary>
        private void emWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kW is 1000 W, hence the factor 1000.
            Medida medida = new Medida {
                DscMedida = "W",
                DscTipoMedida = TipoMedida.Potencia,
                VlrMedida = 1000.0
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded column to Btu/h.
        /// </summary>
        private void emBtuhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kW is about 3412.14 Btu/h.
            Medida medida = new Medida {
                DscMedida = "Btu/h",
                DscTipoMedida = TipoMedida.Potencia,
                VlrMedida = 3412.1399999999999
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded column to CV.
        /// </summary>
        private void emCVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kW is about 1.35962 CV.
            Medida medida = new Medida {
                DscMedida = "CV",
                DscTipoMedida = TipoMedida.Potencia,
                VlrMedida = 1.35962
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded column to kcal/h.
        /// </summary>
        private void emKCalhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kW is about 859.845 kcal/h.
            Medida medida = new Medida {
                DscMedida = "kcal/h",
                DscTipoMedida = TipoMedida.Potencia,
                VlrMedida = 859.84500000000003
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded column to TR.
        /// </summary>
        private void emTRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kW is about 0.284345 TR.
            Medida medida = new Medida {
                DscMedida = "TR",
                DscTipoMedida = TipoMedida.Potencia,
                VlrMedida = 0.284345
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded temperature column to C, with factor 1.0.
        /// </summary>
        private void emºCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Medida medida = new Medida {
                DscMedida = "C",
                DscTipoMedida = TipoMedida.Temperatura,
                VlrMedida = 1.0
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded temperature column to F. The factor 32.0 is passed to
        /// ConverteUnidade as it stands.
        /// </summary>
        private void emºFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Medida medida = new Medida {
                DscMedida = "F",
                DscTipoMedida = TipoMedida.Temperatura,
                VlrMedida = 32.0
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to Pa.
        /// </summary>
        private void emPAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // kPa is the pressure reference with factor 1.0. The other pressure factors match what
            // one kPa comes to in that unit, so here 1 kPa is 1000 Pa.
            Medida medida = new Medida {
                DscMedida = "Pa",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 1000.0
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to kPa, the reference unit with factor 1.0.
        /// </summary>
        private void emKPAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Medida medida = new Medida {
                DscMedida = "kPa",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 1.0
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to atm.
        /// </summary>
        private void emATMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kPa is about 0.00986923 atm.
            Medida medida = new Medida {
                DscMedida = "atm",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 0.009869230000000001
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to bar.
        /// </summary>
        private void emBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kPa is 0.01 bar.
            Medida medida = new Medida {
                DscMedida = "bar",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 0.01
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to mbar.
        /// </summary>
        private void emMBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kPa is 10 mbar.
            Medida medida = new Medida {
                DscMedida = "mbar",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 10.0
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to inH2O.
        /// </summary>
        private void emInH2OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kPa is about 4.01463 inH2O.
            Medida medida = new Medida {
                DscMedida = "inH2O",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 4.0146300000000002
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to kgf/cm2.
        /// </summary>
        private void emKgfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kPa is about 0.0101972 kgf/cm2.
            Medida medida = new Medida {
                DscMedida = "kgf/cm2",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 0.010197199999999999
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to mH2O, the unit in which the 15 limit on water
        /// pressure drop is checked.
        /// </summary>
        private void emMH2OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kPa is about 0.101972 mH2O. At that rate a 150 kPa drop is about 15.3 mH2O, just
            // over the limit.
            Medida medida = new Medida {
                DscMedida = "mH2O",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 0.101972
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }

        /// <summary>
        /// Converts the recorded pressure column to mmH2O, the unit in which the click handler sums
        /// air pressure drops.
        /// </summary>
        private void emMmH2OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 kPa is about 101.972 mmH2O, a thousand times the mH2O factor.
            Medida medida = new Medida {
                DscMedida = "mmH2O",
                DscTipoMedida = TipoMedida.Pressao,
                VlrMedida = 101.972
            };
            // Grid choice follows the same rule as the kW handler.
            if (this.gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count > 0)
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
                }
                else
                {
                    this.ConverteUnidade(this.numeroColunaGridResfriamento, this.unidadeColunasGridResfriamento[this.numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                }
            }
            else
            {
                this.ConverteUnidade(this.numeroColunaGridAquecimento, this.unidadeColunasGridAquecimento[this.numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
            }
        }
    }
}
