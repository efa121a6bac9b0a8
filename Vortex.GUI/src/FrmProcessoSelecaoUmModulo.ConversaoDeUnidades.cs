/*
 * Handles the unit-conversion menu and the header, double-click and combo events of the coil
 * selection grids on this form. A pressure menu click builds a target Medida. It then picks the
 * cooling, double-exchanger or heating case from gridResfriamentoClicked and whether
 * duplosTrocadores holds any items, and passes the clicked column's current unit to
 * ConverteUnidade. ConverteUnidade rewrites the column's values (directly in the grid, or through
 * the double-exchanger setters), renames the header and stores the new unit on every exchanger. It
 * then calls OrdenaGrid. A left header click sorts by column name, and a double click saves when
 * the fourth toolbar item is enabled.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;


using Partner.Framework.Windows;


using Vortex.Biz;
using Vortex.Entidade;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecaoUmModulo : CdBase
    {
        #region acesso a unidade

        

        /// <summary>
        /// Converts the clicked grid column to mmHg. A fresh Medida is built on each click; only
        /// its DscMedida (compared with the column's current unit) and its VlrMedida (passed to the
        /// converter) are read by ConverteUnidade.
        /// </summary>
        private void emMmHgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Medida medidaMmHg = new Medida();
            medidaMmHg.DscMedida = "mmHg";
            medidaMmHg.DscTipoMedida = TipoMedida.Pressao;
            medidaMmHg.VlrMedida = 7.50064;

            // The cooling grid serves two cases. When duplosTrocadores is empty the rows come from
            // single exchangers; otherwise the same column and unit array are used, but the values
            // are written through the double-exchanger objects.
            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento] ,
                        medidaMmHg,TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento] ,
                        medidaMmHg, TipoGrid.DuploTrocador);
            }
                
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento] ,medidaMmHg, TipoGrid.Aquecimento);
        }

        /// <summary>
        /// Same path as the mmHg handler, with psi as the target unit and 0.145038 as the factor
        /// handed to the converter. For example, if the column already shows "psi",
        /// ConverteUnidade's name check stops the call and the values are left unchanged.
        /// </summary>
        private void emPSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Medida medidaPsi = new Medida();
            medidaPsi.DscMedida = "psi";
            medidaPsi.DscTipoMedida = TipoMedida.Pressao;
            medidaPsi.VlrMedida = 0.145038;

            if (gridResfriamentoClicked)
            {
                if (duplosTrocadores.Count <= 0)
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento] ,
                        medidaPsi,TipoGrid.Resfriamento);
                else
                    ConverteUnidade(numeroColunaGridResfriamento, unidadeColunasGridResfriamento[numeroColunaGridResfriamento] ,
                        medidaPsi, TipoGrid.DuploTrocador);
            }
            else
                ConverteUnidade(numeroColunaGridAquecimento, unidadeColunasGridAquecimento[numeroColunaGridAquecimento] ,medidaPsi, TipoGrid.Aquecimento);
        }



        #endregion
        #region Conversão das medidas do grid

        /// <summary>
        /// Converts every row of one column from medidaEmUso to medidaDeConversao, then relabels
        /// the header and records the new unit on each exchanger of the chosen grid. Precondition:
        /// every cell in the column holds a value whose ToString parses as a double under the
        /// current culture, otherwise Double.Parse throws partway through and leaves earlier rows
        /// already converted.
        /// </summary>
        internal void ConverteUnidade(int numeroColuna, Medida medidaEmUso, Medida medidaDeConversao,TipoGrid tipoGrid)
        {
            // When the coil grids are not displayed there is nothing to convert, so the unit
            // bookkeeping is left untouched as well.
            if (!displaySerpentinas)
                return;

            // Case-sensitive name check. Picking the unit already in use returns without
            // converting, so values are not scaled a second time.
            if (!medidaEmUso.DscMedida.Equals(medidaDeConversao.DscMedida))
            {
                // One converter is reused for all rows. Medida and Vlr are reassigned on each
                // iteration before Converter is called, so no value carries over from the previous
                // row.
                Conversao conversor = new Conversao();

                if (tipoGrid == TipoGrid.Resfriamento)
                {
                    for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        conversor.Medida = medidaEmUso;
                        // Reads the displayed value as text and parses it. The converted result is
                        // written back to the same cell, replacing the old value.
                        conversor.Vlr = Double.Parse(gridSerpentinaResfriamento.Rows[i].Cells[numeroColuna].Value.ToString());

                        gridSerpentinaResfriamento.Rows[i].Cells[numeroColuna].Value = conversor.Converter(medidaDeConversao.VlrMedida);
                    }
                }

                if (tipoGrid == TipoGrid.Aquecimento)
                {

                    for (int i = 0; i < gridSerpentinaAquecimento.Rows.Count; i++)
                    {
                        conversor.Medida = medidaEmUso;
                        conversor.Vlr = Double.Parse(gridSerpentinaAquecimento.Rows[i].Cells[numeroColuna].Value.ToString());

                        gridSerpentinaAquecimento.Rows[i].Cells[numeroColuna].Value = conversor.Converter(medidaDeConversao.VlrMedida);
                    }
                }

                // The double-exchanger case does not write to the grid cells. Row i is converted
                // and handed to duplosTrocadores[i], so the grid rows must stay in the same order
                // as that list and must not outnumber it, or the index fails. The Refresh
                // afterwards redraws the grid from the updated objects.
                if (tipoGrid == TipoGrid.DuploTrocador)
                {
                    for (int i = 0; i < gridSerpentinaResfriamento.Rows.Count; i++)
                    {
                        conversor.Medida = medidaEmUso;
                        conversor.Vlr = Double.Parse(gridSerpentinaResfriamento.Rows[i].Cells[numeroColuna].Value.ToString());

                        // Only columns 3 to 9 have a setter. For any other column the value is
                        // converted but discarded in this case.
                        switch (numeroColuna)
                        {
                            // Cap Total
                            case 3:
                                duplosTrocadores[i].setCapTotal(conversor.Converter(medidaDeConversao.VlrMedida));
                                break;
                            // Cap Sensível
                            case 4:
                                duplosTrocadores[i].setCapSensible(conversor.Converter(medidaDeConversao.VlrMedida));
                                break;
                            // TdbAirOut
                            case 5:
                                duplosTrocadores[i].setTdbAirOut(conversor.Converter(medidaDeConversao.VlrMedida));
                                break;
                            // TwbAirOut
                            case 6:
                                duplosTrocadores[i].setTwbAirOut(conversor.Converter(medidaDeConversao.VlrMedida));
                                break;
                            // dp Air
                            case 7:
                                duplosTrocadores[i].setDpAir(conversor.Converter(medidaDeConversao.VlrMedida));
                                break;
                            // dp Water
                            case 8:
                                duplosTrocadores[i].setDpWater(conversor.Converter(medidaDeConversao.VlrMedida));
                                break;

                            // Twater Out
                            case 9:
                                duplosTrocadores[i].setTWaterOut(conversor.Converter(medidaDeConversao.VlrMedida));
                                break;
                      }

                        
                    }

                    gridSerpentinaResfriamento.Refresh();
                }

                

                // Second pass, run after the values are converted: it maps the column index to a
                // header prefix and the Medida property that records the unit. For example, column
                // 7 converted to psi gets the header "dp Air (psi)", and every exchanger's
                // MedidaDpAir becomes the psi Medida. For the double case both Coil1 and Coil2 are
                // updated, so the two coils of a pair stay in the same unit.
                switch (numeroColuna)
                {
                    // Cap Total
                    case 3:

                        if (tipoGrid == TipoGrid.Resfriamento)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qt" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            // All exchangers in the list share the same Medida instance after this
                            // loop.
                            foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                            {
                                trocador.MedidaCapTotal = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.Aquecimento)
                        {
                            gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Qt" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                            {
                                trocador.MedidaCapTotal = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.DuploTrocador)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qt" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (DuploTrocador duploTrocador in duplosTrocadores)
                            {
                                duploTrocador.Coil1.MedidaCapTotal = medidaDeConversao;
                                duploTrocador.Coil2.MedidaCapTotal = medidaDeConversao;
                            }
                        }

                        break;
                    // Cap Sensível
                    case 4:

                        if (tipoGrid == TipoGrid.Resfriamento)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qs" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                            {
                                trocador.MedidaCapSensible = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.Aquecimento)
                        {
                            gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Qs" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                            {
                                trocador.MedidaCapSensible = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.DuploTrocador)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Qs" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (DuploTrocador duploTrocador in duplosTrocadores)
                            {
                                duploTrocador.Coil1.MedidaCapSensible = medidaDeConversao;
                                duploTrocador.Coil2.MedidaCapSensible = medidaDeConversao;
                            }
                        }


                        break;
                    // TdbAirOut
                    case 5:

                        if (tipoGrid == TipoGrid.Resfriamento)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "DB" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                            {
                                trocador.MedidaTdbAirOut = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.Aquecimento)
                        {
                            gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "DB" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                            {
                                trocador.MedidaTdbAirOut = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.DuploTrocador)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "DB" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (DuploTrocador duploTrocador in duplosTrocadores)
                            {
                                duploTrocador.Coil1.MedidaTdbAirOut = medidaDeConversao;
                                duploTrocador.Coil2.MedidaTdbAirOut = medidaDeConversao;
                            }
                        }



                        break;
                    // TwbAirOut
                    case 6:

                        if (tipoGrid == TipoGrid.Resfriamento)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "WB" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                            {
                                trocador.MedidaTwbAirOut = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.Aquecimento)
                        {
                            gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "WB" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                            {
                                trocador.MedidaTwbAirOut = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.DuploTrocador)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "WB" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (DuploTrocador duploTrocador in duplosTrocadores)
                            {
                                duploTrocador.Coil1.MedidaTwbAirOut = medidaDeConversao;
                                duploTrocador.Coil2.MedidaTwbAirOut = medidaDeConversao;
                            }
                        }
                        break;
                    // dp Air
                    case 7:


                        if (tipoGrid == TipoGrid.Resfriamento)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "dp Air" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                            {
                                trocador.MedidaDpAir = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.Aquecimento)
                        {
                            gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "dp Air" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                            {
                                trocador.MedidaDpAir = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.DuploTrocador)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "dp Air" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (DuploTrocador duploTrocador in duplosTrocadores)
                            {
                                duploTrocador.Coil1.MedidaDpAir = medidaDeConversao;
                                duploTrocador.Coil2.MedidaDpAir = medidaDeConversao;
                            }
                        }

                        break;
                    // dp Water
                    case 8:

                        if (tipoGrid == TipoGrid.Resfriamento)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Fl dp" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                            {
                                trocador.MedidaDpWater = medidaDeConversao;
                            }

                            // The water pressure-drop column also updates the form-level current
                            // unit for the cooling grid, so later reads of medidaEmUsoDpWaterResf
                            // see the newly chosen unit.
                            medidaEmUsoDpWaterResf = medidaDeConversao;
                        }

                        if (tipoGrid == TipoGrid.Aquecimento)
                        {
                            gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Fl dp" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                            {
                                trocador.MedidaDpWater = medidaDeConversao;
                            }

                            // The heating grid keeps its own water pressure-drop unit, separate
                            // from the cooling one.
                            medidaEmUsoDpWaterAquec = medidaDeConversao;
                        }

                        if (tipoGrid == TipoGrid.DuploTrocador)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Fl dp" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (DuploTrocador duploTrocador in duplosTrocadores)
                            {
                                duploTrocador.Coil1.MedidaDpWater = medidaDeConversao;
                                duploTrocador.Coil2.MedidaDpWater = medidaDeConversao;
                            }

                            // The double-exchanger case is shown in the cooling grid, so it
                            // updates the cooling grid's water pressure-drop unit rather than a
                            // separate field.
                            medidaEmUsoDpWaterResf = medidaDeConversao;
                        }

                        break;

                    // Twater Out
                    case 9:

                        if (tipoGrid == TipoGrid.Resfriamento)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Out FIT"  + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                            {
                                trocador.MedidaTWaterOut = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.Aquecimento)
                        {
                            gridSerpentinaAquecimento.Columns[numeroColuna].HeaderText = "Out FIT" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                            {
                                trocador.MedidaTWaterOut = medidaDeConversao;
                            }
                        }

                        if (tipoGrid == TipoGrid.DuploTrocador)
                        {
                            gridSerpentinaResfriamento.Columns[numeroColuna].HeaderText = "Out FIT" + " (" + medidaDeConversao.DscMedida.ToString() + ")";

                            foreach (DuploTrocador duploTrocador in duplosTrocadores)
                            {
                                duploTrocador.Coil1.MedidaTWaterOut = medidaDeConversao;
                                duploTrocador.Coil2.MedidaTWaterOut = medidaDeConversao;
                            }
                        }

                        break;

                }

                // Any tipoGrid other than Resfriamento or DuploTrocador falls into the Aquecimento
                // call.
                if (tipoGrid == TipoGrid.Resfriamento)
                    OrdenaGrid(numeroColuna, TipoGrid.Resfriamento);
                else if (tipoGrid == TipoGrid.DuploTrocador)
                    OrdenaGrid(numeroColuna, TipoGrid.DuploTrocador);
                else
                    OrdenaGrid(numeroColuna, TipoGrid.Aquecimento);

                    
            }

        }
        /// <summary>
        /// Looks up a unit by name in the Medidas list returned by Facade.GetXml, which is called
        /// again on every lookup. The match ignores case because both sides are lowered, so "PSI"
        /// finds "psi". Returns the first match, or null when no entry matches; callers must handle
        /// the null. A null dscMedida throws at ToLower.
        /// </summary>
        internal static Medida RetornaMedida(String dscMedida)
        {
            Medidas medidas = Facade.GetXml<Medidas>();

            foreach (Medida medida in medidas.Medida)
            {
                if (dscMedida.ToLower().Equals(medida.DscMedida.ToLower()))
                    return medida;
            }

            return null;
 
        }

        #endregion

        #region Ordenacao Grid

        /// <summary>
        /// A left click sorts the cooling grid by the clicked column's Name. It uses the
        /// single-exchanger list only when a cooling coil is selected and it is not a double
        /// exchanger. The double-exchanger list is used otherwise, including when
        /// serpentinaResfriamento is null.
        /// </summary>
        private void gridSerpentinaResfriamento_ColumnHeaderMouseClick(object sender, 
                                       DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                String dscColuna = gridSerpentinaResfriamento.Columns[e.ColumnIndex].Name.ToString() ;

                if (serpentinaResfriamento != null && 
                    serpentinaResfriamento.DuploTrocador == Vortex.Entidade.OpcaoSimNao.Não)
                {
                    OrdenaGrid(trocadoresResfriamento.ListTrocador, dscColuna, TipoGrid.Resfriamento);
                }
                else
                {
                    OrdenaGrid(duplosTrocadores, dscColuna, TipoGrid.DuploTrocador);
                }
                

            }
            // Under Mono a right click on a header raises only this event, not CellMouseUp.
            else if (e.Button == MouseButtons.Right)
            {
                gridSerpentinaResfriamento_CellMouseUp(sender, e);
            }
        }

        /// <summary>
        /// The heating grid has no double-exchanger case, so a left click always sorts
        /// trocadoresAquecimento.ListTrocador by the column's Name. A right click goes to the same
        /// handler as a cell right click.
        /// </summary>
        private void gridSerpentinaAquecimento_ColumnHeaderMouseClick(object sender,
                                       DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                String dscColuna = gridSerpentinaAquecimento.Columns[e.ColumnIndex].Name.ToString();

                OrdenaGrid(trocadoresAquecimento.ListTrocador, dscColuna, TipoGrid.Aquecimento);

            }
            // Under Mono a right click on a header raises only this event, not CellMouseUp.
            else if (e.Button == MouseButtons.Right)
            {
                gridSerpentinaAquecimento_CellMouseUp(sender, e);
            }
        }

        

        

        private void OrdenaGrid(int numeroColuna, TipoGrid tipoGrid)
        {
        }


        #endregion

        /// <summary>
        /// Standard WinForms dispose pattern: the designer's components container is disposed only
        /// on an explicit dispose (disposing is true) and only if it was created. The base form is
        /// disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridSerpentinaAquecimento_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// SelectedIndexChanged also fires for changes made in code, whereas
        /// SelectionChangeCommitted fires only for user selections. Forwarding here makes both
        /// kinds of change run the same handler.
        /// </summary>
        private void comCapacidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            comCapacidade_SelectionChangeCommitted(sender, e);
        }

        /// <summary>
        /// A double click on a cooling row saves, but only while toolbar item at index 3 is
        /// enabled. That item's state is the gate, so a double click does nothing when saving is
        /// not currently available.
        /// </summary>
        private void gridSerpentinaResfriamento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           
            if (tbrToolbar.Items[3].Enabled)
            {
                // The wait cursor is shown only while Salva runs.
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    Salva();
                    Cursor.Current = Cursors.Default;
                }
                catch 
                {
                    Cursor.Current = Cursors.Default;
                    throw;
                }
            }
            
        }

        /// <summary>
        /// Heating-grid counterpart of the cooling double-click handler, with the same toolbar-item
        /// gate, the same cursor handling and the same rethrow on failure.
        /// </summary>
        private void gridSerpentinaAquecimento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (tbrToolbar.Items[3].Enabled)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    Salva();
                    Cursor.Current = Cursors.Default;
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    throw;
                }
            }
        }


    }
}
