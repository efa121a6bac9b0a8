/*
 * Converts a column of the heat-exchanger result grids between pressure units chosen from a
 * context menu, and handles header clicks, double clicks and disposal for the form. Each menu
 * handler builds a Medida holding the target unit name and factor. It reads the clicked column
 * index and that column's current unit from form fields, then passes them to ConverteUnidade with
 * a grid type chosen from gridResfriamentoClicked and the count of duplosTrocadores.
 * ConverteUnidade rewrites every value in the column through one Conversao object, writing either
 * into the grid cells or into the DuploTrocador objects. It then relabels the header, points each
 * exchanger's unit property for that column at the new Medida, and calls OrdenaGrid. Left header
 * clicks sort by column name, right header clicks go to the cell mouse-up handlers, and double
 * clicks save when the fourth toolbar item is enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Vortex.Biz;
using Vortex.Entidade;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecao 
    {
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true), never
            // from the finalizer path, and only if the designer created a container.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            } // if
            // The base call runs in both cases so the Form releases its own handles even when
            // components is null.
            base.Dispose(disposing);
        } // Dispose

        /// <summary>
        /// Converte a coluna clicada para inH2O
        /// </summary>
        private void emInH2OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Target unit for the conversion: the description becomes the new header suffix and
            // the comparison key against the column's current unit, and VlrMedida is the factor
            // handed to Conversao.Converter.
            Medida medida = new Medida();
            medida.DscMedida = "inH2O";
            medida.DscTipoMedida = TipoMedida.Pressao;
            medida.VlrMedida = 4.01463;
            // The flag picks which grid the context menu was opened on; the column index and
            // current unit come from the matching pair of fields for that grid.
            if (gridResfriamentoClicked)
            {
                // A count of zero means the cooling grid shows independent Trocador rows;
                // otherwise its rows correspond one to one with duplosTrocadores and the converted
                // values are written into those objects instead of the cells.
                if (this.duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
            }
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
        }

        /// <summary>
        /// Converte a coluna clicada para kgf/cm2
        /// </summary>
        private void emKgfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the inH2O handler with kgf/cm2 as the target unit and its own factor.
            Medida medida = new Medida();
            medida.DscMedida = "kgf/cm2";
            medida.DscTipoMedida = TipoMedida.Pressao;
            medida.VlrMedida = 0.0101972;
            if (gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
            }
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
        }

        /// <summary>
        /// Converte a coluna clicada para mH2O
        /// </summary>
        private void emMH2OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the inH2O handler with mH2O as the target unit.
            Medida medida = new Medida();
            medida.DscMedida = "mH2O";
            medida.DscTipoMedida = TipoMedida.Pressao;
            medida.VlrMedida = 0.101972;
            if (gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
            }
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
        }

        /// <summary>
        /// Converte a coluna clicada para mmH2O
        /// </summary>
        private void emMmH2OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the inH2O handler with mmH2O as the target unit.
            Medida medida = new Medida();
            medida.DscMedida = "mmH2O";
            medida.DscTipoMedida = TipoMedida.Pressao;
            medida.VlrMedida = 101.972;
            if (gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
            }
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
        }

        /// <summary>
        /// Converte a coluna clicada para mmHg
        /// </summary>
        private void emMmHgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the inH2O handler with mmHg as the target unit.
            Medida medida = new Medida();
            medida.DscMedida = "mmHg";
            medida.DscTipoMedida = TipoMedida.Pressao;
            medida.VlrMedida = 7.50064;
            if (gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
            }
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
        }

        /// <summary>
        /// Converte a coluna clicada para psi
        /// </summary>
        private void emPSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the inH2O handler with psi as the target unit.
            Medida medida = new Medida();
            medida.DscMedida = "psi";
            medida.DscTipoMedida = TipoMedida.Pressao;
            medida.VlrMedida = 0.145038;
            if (gridResfriamentoClicked)
            {
                if (this.duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento], medida, TipoGrid.DuploTrocador);
            }
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento], medida, TipoGrid.Aquecimento);
        }

        /// <summary>
        /// Converte a unidade dos trocadores quando o botão direito e clicado na coluna para decidir em que unidade vai estar
        /// </summary>
        /// <param name="numeroColuna"></param>
        /// <param name="medidaEmUso"></param>
        /// <param name="medidaDeConversao"></param>
        /// <param name="tipoGrid"></param>
        internal void ConverteUnidade(int numeroColuna, Medida medidaEmUso, Medida medidaDeConversao, TipoGrid tipoGrid)
        {
            // Case-sensitive ordinal comparison of descriptions; if the column is already in the
            // chosen unit, nothing changes, including the header and the unit properties. For
            // example, a column in psi converted to psi is left alone, while psi to mmHg runs the
            // whole method.
            if (medidaEmUso.DscMedida.Equals(medidaDeConversao.DscMedida) == false)
            {
                // One Conversao is reused for every row, so Medida and Vlr are reassigned inside
                // each loop before Converter is called.
                Conversao conversao = new Conversao();
                #region Converte a unidade no grid Resfriamento
                // The three grid-type blocks are mutually exclusive; only the one matching
                // tipoGrid runs, both here and in the header blocks below.
                if (tipoGrid == TipoGrid.Resfriamento)
                {
                    for (int i = 0; i < this.gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        conversao.Medida = medidaEmUso;
                        // Every cell in the column must hold a value whose text parses as a double
                        // in the current culture; a null cell value or non-numeric text throws and
                        // stops the loop partway, leaving earlier rows already converted.
                        conversao.Vlr = double.Parse(this.gridSerpentinaResfriamento.Rows[i].Cells[numeroColuna].Value.ToString());
                        this.gridSerpentinaResfriamento.Rows[i].Cells[numeroColuna].Value = conversao.Converter(medidaDeConversao.VlrMedida);
                    }
                }
                #endregion
                #region Converte a unidade no grid Aquecimento
                if (tipoGrid == TipoGrid.Aquecimento)
                {
                    for (int i = 0; i < this.gridSerpentinaAquecimento.Rows.Count; i++)
                    {
                        conversao.Medida = medidaEmUso;
                        conversao.Vlr = double.Parse(this.gridSerpentinaAquecimento.Rows[i].Cells[numeroColuna].Value.ToString());
                        this.gridSerpentinaAquecimento.Rows[i].Cells[numeroColuna].Value = conversao.Converter(medidaDeConversao.VlrMedida);
                    }
                }
                #endregion
                #region Converte a unidade no grid de Duplo Trocador
                // In double-exchanger mode the values are still read from the cooling grid, but
                // the results go through the setters of duplosTrocadores[i]. Row i must therefore
                // match entry i, and a grid with more rows than entries throws an index error.
                if (tipoGrid == TipoGrid.DuploTrocador)
                {
                    for (int i = 0; i < this.gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        conversao.Medida = medidaEmUso;
                        conversao.Vlr = double.Parse(this.gridSerpentinaResfriamento.Rows[i].Cells[numeroColuna].Value.ToString());
                        // Only columns 3 to 9 have a setter; for any other column the value is
                        // parsed and discarded, so nothing is converted.
                        switch (numeroColuna)
                        {
                            case 3:
                                //Qt
                                this.duplosTrocadores[i].setCapTotal(conversao.Converter(medidaDeConversao.VlrMedida));
                                break;
                            case 4:
                                //Qs
                                this.duplosTrocadores[i].setCapSensible(conversao.Converter(medidaDeConversao.VlrMedida));
                                break;
                            case 5:
                                //DB
                                this.duplosTrocadores[i].setTdbAirOut(conversao.Converter(medidaDeConversao.VlrMedida));
                                break;
                            case 6:
                                //WB
                                this.duplosTrocadores[i].setTwbAirOut(conversao.Converter(medidaDeConversao.VlrMedida));
                                break;
                            // Column 7 is air pressure drop and column 8 fluid pressure drop,
                            // matching the header texts set below.
                            case 7:
                                this.duplosTrocadores[i].setDpAir(conversao.Converter(medidaDeConversao.VlrMedida));
                                break;
                            case 8:
                                this.duplosTrocadores[i].setDpWater(conversao.Converter(medidaDeConversao.VlrMedida));
                                break;
                            case 9:
                                //Fit
                                this.duplosTrocadores[i].setTWaterOut(conversao.Converter(medidaDeConversao.VlrMedida));
                                break; ;
                        }
                    }
                    // No cell is assigned in this branch, so the grid is repainted explicitly
                    // after the objects change.
                    this.gridSerpentinaResfriamento.Refresh();
                }
                #endregion
                #region Muda o texto das colunas para a unidade de conversao no grid Resfriamento
                // Headers follow the pattern "Name (unit)", so after a conversion to psi column 7
                // reads "dp Air (psi)". Columns outside 3 to 9 keep their old header even though
                // their values were converted above.
                if (tipoGrid == TipoGrid.Resfriamento)
                {
                    switch (numeroColuna)
                    {
                        case 3:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qt (" + medidaDeConversao.DscMedida.ToString() + ")";
                            // Every Trocador gets a reference to the same Medida instance for this
                            // column, so all rows report the unit the column now shows.
                            foreach (Trocador _trocador in this.trocadoresResfriamento.ListTrocador)
                            {
                                _trocador.MedidaCapTotal = medidaDeConversao;
                            }
                            break;
                        case 4:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qs (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresResfriamento.ListTrocador)
                            {
                                _trocador.MedidaCapSensible = medidaDeConversao;
                            }
                            break;
                        case 5:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "DB (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresResfriamento.ListTrocador)
                            {
                                _trocador.MedidaTdbAirOut = medidaDeConversao;
                            }
                            break;
                        case 6:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "WB (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresResfriamento.ListTrocador)
                            {
                                _trocador.MedidaTwbAirOut = medidaDeConversao;
                            }
                            break;
                        case 7:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "dp Air (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresResfriamento.ListTrocador)
                            {
                                _trocador.MedidaDpAir = medidaDeConversao;
                            }
                            break;
                        case 8:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Fl dp (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresResfriamento.ListTrocador)
                            {
                                _trocador.MedidaDpWater = medidaDeConversao;
                            }
                            // The fluid pressure drop column is the only one whose unit is also
                            // kept in a form field for the cooling side.
                            this.medidaEmUsoDpWaterResf = medidaDeConversao;
                            break;
                        case 9:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Out FIT (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresResfriamento.ListTrocador)
                            {
                                _trocador.MedidaTWaterOut = medidaDeConversao;
                            }
                            break;
                    }
                }
                #endregion
                #region Muda o texto das colunas para a unidade de conversao no grid Aquecimento
                // Same header and unit update as the cooling block, applied to the heating grid
                // and trocadoresAquecimento.
                if (tipoGrid == TipoGrid.Aquecimento)
                {
                    switch (numeroColuna)
                    {
                        case 3:
                            this.gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Qt (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresAquecimento.ListTrocador)
                            {
                                _trocador.MedidaCapTotal = medidaDeConversao;
                            }
                            break;
                        case 4:
                            this.gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Qs (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresAquecimento.ListTrocador)
                            {
                                _trocador.MedidaCapSensible = medidaDeConversao;
                            }
                            break;
                        case 5:
                            this.gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "DB (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresAquecimento.ListTrocador)
                            {
                                _trocador.MedidaTdbAirOut = medidaDeConversao;
                            }
                            break;
                        case 6:
                            this.gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "WB (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresAquecimento.ListTrocador)
                            {
                                _trocador.MedidaTwbAirOut = medidaDeConversao;
                            }
                            break;
                        case 7:
                            this.gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "dp Air (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresAquecimento.ListTrocador)
                            {
                                _trocador.MedidaDpAir = medidaDeConversao;
                            }
                            break;
                        case 8:
                            this.gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Fl dp (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresAquecimento.ListTrocador)
                            {
                                _trocador.MedidaDpWater = medidaDeConversao;
                            }
                            // The heating side keeps its own fluid pressure drop unit field,
                            // separate from the cooling one.
                            this.medidaEmUsoDpWaterAquec = medidaDeConversao;
                            break;
                        case 9:
                            this.gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Out FIT (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (Trocador _trocador in this.trocadoresAquecimento.ListTrocador)
                            {
                                _trocador.MedidaTWaterOut = medidaDeConversao;
                            }
                            break;
                    }
                }
                #endregion
                #region Muda o texto das colunas para a unidade de conversao no grid Duplo Trocador
                // Double exchangers are displayed in the cooling grid, so that grid's headers are
                // renamed, and both coils of each pair get the new unit.
                if (tipoGrid == TipoGrid.DuploTrocador)
                {
                    switch (numeroColuna)
                    {
                        case 3:
                            //Qt
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qt (" + medidaDeConversao.DscMedida.ToString() + ")";
                            // Coil1 and Coil2 are both updated so the pair stays in one unit
                            // whichever coil is read later.
                            foreach (DuploTrocador _duploTrocador in this.duplosTrocadores)
                            {
                                _duploTrocador.Coil1.MedidaCapTotal = medidaDeConversao;
                                _duploTrocador.Coil2.MedidaCapTotal = medidaDeConversao;
                            }
                            break;
                        case 4:
                            //Qs
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qs (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (DuploTrocador _duploTrocador in this.duplosTrocadores)
                            {
                                _duploTrocador.Coil1.MedidaCapSensible = medidaDeConversao;
                                _duploTrocador.Coil2.MedidaCapSensible = medidaDeConversao;
                            }
                            break;
                        case 5:
                            //DB
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "DB (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (DuploTrocador _duploTrocador in this.duplosTrocadores)
                            {
                                _duploTrocador.Coil1.MedidaTdbAirOut = medidaDeConversao;
                                _duploTrocador.Coil2.MedidaTdbAirOut = medidaDeConversao;
                            }
                            break;
                        case 6:
                            //WB
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "WB (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (DuploTrocador _duploTrocador in this.duplosTrocadores)
                            {
                                _duploTrocador.Coil1.MedidaTwbAirOut = medidaDeConversao;
                                _duploTrocador.Coil2.MedidaTwbAirOut = medidaDeConversao;
                            }
                            break;
                        case 7:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "dp Air (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (DuploTrocador _duploTrocador in this.duplosTrocadores)
                            {
                                _duploTrocador.Coil1.MedidaDpAir = medidaDeConversao;
                                _duploTrocador.Coil2.MedidaDpAir = medidaDeConversao;
                            }
                            break;
                        case 8:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Fl dp (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (DuploTrocador _duploTrocador in this.duplosTrocadores)
                            {
                                _duploTrocador.Coil1.MedidaDpWater = medidaDeConversao;
                                _duploTrocador.Coil2.MedidaDpWater = medidaDeConversao;
                            }
                            // Double exchangers share the cooling-side fluid pressure drop field
                            // because they occupy the cooling grid.
                            this.medidaEmUsoDpWaterResf = medidaDeConversao;
                            break;
                        case 9:
                            this.gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Out FIT (" + medidaDeConversao.DscMedida.ToString() + ")";
                            foreach (DuploTrocador _duploTrocador in this.duplosTrocadores)
                            {
                                _duploTrocador.Coil1.MedidaTWaterOut = medidaDeConversao;
                                _duploTrocador.Coil2.MedidaTWaterOut = medidaDeConversao;
                            }
                            break;
                    }
                }
                #endregion
                // Runs only after a real conversion; any grid type other than Resfriamento or
                // DuploTrocador is treated as Aquecimento.
                if (tipoGrid == TipoGrid.Resfriamento) OrdenaGrid(numeroColuna, TipoGrid.Resfriamento);
                else if (tipoGrid == FrmProcessoSelecao.TipoGrid.DuploTrocador) OrdenaGrid(numeroColuna, TipoGrid.DuploTrocador);
                else OrdenaGrid(numeroColuna, TipoGrid.Aquecimento);

            }
        }

        /// <summary>
        /// Retorna a Medida de acordo com o "DscMedida" passado como parâmetro
        /// </summary>
        /// <param name="dscMedida">Descrição da Medida que se deseja retornar </param>
        /// <returns></returns>
        internal static Medida RetornaMedida(string dscMedida)
        {
            // Linear search over the units list returned by Facade.GetXml<Medidas>(); the first
            // entry whose description matches wins.
            foreach (Medida _medida in Facade.GetXml<Medidas>().Medida)
            {
                // Matching ignores case through ToLower, so "PSI" finds "psi"; a null dscMedida
                // throws here.
                if (dscMedida.ToLower().Equals(_medida.DscMedida.ToLower()))
                {
                    return _medida;
                }
            }
            // Null signals an unknown description, so callers must check before using the result.
            return null;
        }

        /// <summary>
        /// Chama o método de ordenação do grid, de acordo com o botão do mouse pressionado
        /// e com o grid que está ativo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSerpentinaResfriamento_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region Botão do mouse sendo pressionado foi o esquerdo
            // The left button sorts; the column Name, not its header text, is the sort key passed
            // to OrdenaGrid.
            if (e.Button == MouseButtons.Left)
            {
                string dscMedida = gridSerpentinaResfriamento.Columns[e.ColumnIndex].Name.ToString();
                #region Os trocadores na lista são independentes
                // The sort target follows the cooling coil's DuploTrocador option: independent
                // exchangers are sorted from trocadoresResfriamento, and pairs from
                // duplosTrocadores.
                if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                    OrdenaGrid(this.trocadoresResfriamento.ListTrocador, dscMedida, TipoGrid.Resfriamento);
                #endregion
                #region Os trocadores na lista estão em duplos
                else
                    OrdenaGrid(this.duplosTrocadores, dscMedida, TipoGrid.DuploTrocador);
                #endregion
            }
            // Under Mono a right click on a header raises only this event, not CellMouseUp.
            else if (e.Button == MouseButtons.Right)
            {
                // The same event args are forwarded, so the mouse-up handler sees the header's row
                // and column indexes.
                gridSerpentinaResfriamento_CellMouseUp(sender, e);
            }
            #endregion
        }


        /// <summary>
        /// Chama o método de ordenação do grid, de acordo com o botão do mouse pressionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSerpentinaAquecimento_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region Botão do mouse sendo pressionado foi o esquerdo
            if (e.Button == MouseButtons.Left)
            {
                string dscMedida = gridSerpentinaAquecimento.Columns[e.ColumnIndex].Name.ToString();
                // The heating grid has no double-exchanger mode, so it always sorts
                // trocadoresAquecimento.
                OrdenaGrid(this.trocadoresAquecimento.ListTrocador, dscMedida, TipoGrid.Aquecimento);
            }
            // Under Mono a right click on a header raises only this event, not CellMouseUp.
            else if (e.Button == MouseButtons.Right)
            {
                gridSerpentinaAquecimento_CellMouseUp(sender, e);
            }
            #endregion
        }

        private void OrdenaGrid(int numeroColuna, TipoGrid tipoGrid)
        {
        }

        void gridSerpentinaAquecimento_Paint(object sender, PaintEventArgs e)
        {
        }

        private void comCapacidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwarding makes any index change, including one set from code, run the same logic
            // as a user-committed selection.
            comCapacidade_SelectionChangeCommitted(sender, e);
        }

        private void gridSerpentinaResfriamento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The toolbar item at index 3 gates saving, so reordering the toolbar changes which
            // button controls double-click saves.
            if (this.tbrToolbar.Items[3].Enabled)
            {
                // The wait cursor is shown while Salva runs and reset on both the success and
                // failure paths.
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    this.Salva();
                    Cursor.Current = Cursors.Default;
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    // The exception is rethrown unchanged after the cursor is restored, keeping
                    // its original stack trace.
                    throw;
                }
            }
        }

        private void gridSerpentinaAquecimento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same save-on-double-click rule as the cooling grid, gated by the same toolbar item.
            if (this.tbrToolbar.Items[3].Enabled)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    this.Salva();
                    Cursor.Current = Cursors.Default;
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    // The cursor is restored before the exception is rethrown unchanged.
                    throw;
                }
            }
        }
    }
}
