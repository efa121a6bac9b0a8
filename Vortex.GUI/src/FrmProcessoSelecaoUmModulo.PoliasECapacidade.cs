/*
 * Chooses motor and fan pulleys for the current fan and motor pairing, and refreshes coil grids,
 * fan simulation and save state when the user changes the motor, clicks a cooling coil row or
 * changes the capacity. A capacity change reselects the fan, rebuilds the coil lists and grids,
 * and converts each column back to the unit it showed before. Both that path and the coil click
 * then add the heating and cooling air drops in mmH2O, run FanSimulation and LoadMotoresPolias,
 * and disable saving when either water drop tops 15. A motor change first resolves
 * ventiladorMotor, which SelecaoPolias needs to filter the pulley links. All handlers share form
 * state such as motor, ventilador, ventiladorMotor, conjMotorVentilador, poliaMotor and
 * poliaVentilador.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Partner.Framework.Windows;
using Vortex.Entidade;
using Partner.Framework.Windows.Controls;

namespace Vortex.GUI
{
	public partial class FrmProcessoSelecaoUmModulo: CdBase
	{
		/// <summary>
		/// Chooses poliaMotor and poliaVentilador so that fan diameter divided by motor diameter
		/// reaches the required ratio, then shows their descriptions. Both fields are reset to null
		/// first, so a run with no match leaves them null and shows the red message. Nothing
		/// happens when the fan is hidden or ventiladorMotor or conjMotorVentilador is null.
		/// </summary>
		private void SelecaoPolias()
		{
			try
			{
				if(displayVentilador)
				{
					if(ventiladorMotor != null && conjMotorVentilador != null)
					{
						bool usaDiametroUnico = true;
						poliaVentilador = null;
						poliaMotor = null;
						// Required ratio is motor rpm over the fan rpm typed in txtRotacao; for
						// example 1750 over 875 gives 2.0. Text that is not a number makes
						// Double.Parse throw, and the catch below rethrows it.
						double razaoPolias = motor.VlrRpm / Double.Parse(txtRotacao.Text.ToString());
						List<Vortex.Entidade.Polia> polMotorList = new List<Polia>();
						List<Vortex.Entidade.Polia> polVentiladorList = new List<Polia>();
						// Motor pulleys come from the motor link table filtered by this fan-motor
						// code; a pulley is added once per matching link, so repeated links give
						// repeated entries.
						foreach (MotorVentiladorPolia motV in allMotorVentiladorMotorPolia.ListaMotorVentiladorPolia)
						{
							if(motV.CodFanMotor == ventiladorMotor.CodFanMotor)
							{
								foreach (Polia pol in allPolias.ListaPolia)
								{
									if(motV.CodPolia == pol.CodPolia)
									{
										polMotorList.Add(pol);
									}
								}
							}
						}
						
						// Fan pulleys are gathered the same way, from the fan link table.
						foreach (VentiladorMotorPolia vmp in allVentiladorMotorPolia.ListaVentiladorMotorPolia)
						{
							if(vmp.CodFanMotor == ventiladorMotor.CodFanMotor)
							{
								foreach (Polia pol in allPolias.ListaPolia)
								{
									if(vmp.CodPolia == pol.CodPolia)
									{
										polVentiladorList.Add(pol);
									}
								}
							}
						}
						
						// Only axial fans of 10 hp or less switch to the two-diameter motor pulley
						// table; every other case keeps the single-diameter table.
						if(conjMotorVentilador.DscTipoVentilador == TipoVentilador.Axial)
						{
							if(motor.VlrHp > 10)
							{
								usaDiametroUnico = true;
							}
							else
							{
								usaDiametroUnico = false;
							}
						}
						
						if(usaDiametroUnico)
						{
							// Row 0 holds motor diameters from column 1, column 0 holds fan
							// diameters from row 1, and cell [i, j] is fan i over motor j; a fan
							// of 200 with a motor of 100 gives 2.0.
							double[,] data = new double[(polVentiladorList.Count)+1, (polMotorList.Count)+1];
							for(int j = 1; j < data.GetLength(1); j++)
							{
								data[0, j] = polMotorList[j-1].VlrDiam01;
							}
							
							for(int i = 1; i < data.GetLength(0); i++)
							{
								data[i, 0] = polVentiladorList[i-1].VlrDiam01;
							}
							
							for(int i = 1; i < data.GetLength(0); i++)
							{
								for(int j = 1; j < data.GetLength(1); j++)
								{
									data[i, j] = polVentiladorList[i-1].VlrDiam01 / polMotorList[j-1].VlrDiam01;
								}
							}
							
							for(int i = 1; i < data.GetLength(0); i++)
							{
								for(int j = 1; j < data.GetLength(1); j++)
								{
									// Ratios below the required one become 0, which the search
									// below treats as rejected; with 2.0 required, 200/100 = 2.0
									// stays and 180/100 = 1.8 is dropped.
									if(data[i, j] < razaoPolias)
									{
										data[i, j] = 0;
									}
								}
							}
							
							// colMaisPerto receives the fan row index i and rowMaisPerto the motor
							// column index j.
							int colMaisPerto = 0;
							int rowMaisPerto = 0;
							double vlrMaisPerto = 0;
							bool primeiroVlr = true;
							
							for(int i = 1; i < data.GetLength(0); i++)
							{
								for(int j = 1; j < data.GetLength(1); j++)
								{
									// Keeps the smallest surviving ratio, the one nearest above
									// the required ratio; strict less-than keeps the first cell
									// found on ties, scanning fan rows then motor columns. If
									// nothing survives both indices stay 0 and the lookups read
									// data[0, 0], which is 0.
									if(data[i, j] != 0)
									{
										if(primeiroVlr)
										{
											vlrMaisPerto = data[i, j];
											colMaisPerto = i;
											rowMaisPerto = j;
											primeiroVlr = false;
										}
										else if(data[i, j] < vlrMaisPerto)
										{
											vlrMaisPerto = data[i, j];
											colMaisPerto = i;
											rowMaisPerto = j;
										}
									}
								}
							}
							// Pulleys are found again by diameter value, so when several share a
							// diameter the first in the list is chosen.
							double polVentiladorMaisPerto = data[colMaisPerto, 0];
							double polMotorMaisPerto = data[0, rowMaisPerto];
							
							foreach (Polia pol in polVentiladorList)
							{
								if(pol.VlrDiam01 == polVentiladorMaisPerto)
								{
									poliaVentilador = pol;
									break;
								}
							}
							
							foreach (Polia pol in polMotorList)
							{
								if(pol.VlrDiam01 == polMotorMaisPerto)
								{
									poliaMotor = pol;
									break;
								}
							}
						}
						else
						{
							// Each motor pulley k takes two columns: 2k-1 holds VlrDiam01 and 2k
							// holds VlrDiam02; two motor pulleys give 5 columns. Column 0 and rows
							// from 1 hold fan diameters as in the single case.
							double[,] data = new double[(polVentiladorList.Count)+1, ((polMotorList.Count)*2)+1];
							//Montando coluna
							for(int j = 2; j < data.GetLength(1); j += 2)
							{
								// j steps 2, 4, ..., so i = j / 2 is the 1-based motor pulley
								// number.
								int i = j / 2;
								data[0, j-1] = polMotorList[i-1].VlrDiam01;
								data[0, j] = polMotorList[i-1].VlrDiam02;
							}
							//Montando linha
							for(int j = 1; j < data.GetLength(0); j++)
							{
								data[j, 0] = polVentiladorList[j-1].VlrDiam01;
							}
							//Calculando divisoes
							for(int i = 1; i < data.GetLength(0); i++)
							{
								for(int j = 2; j < data.GetLength(1); j += 2)
								{
									int col = j / 2;
									// The cell pair holds the fan diameter over each of the motor
									// pulley's two diameters.
									data[i, j-1] = polVentiladorList[i-1].VlrDiam01 / polMotorList[col-1].VlrDiam01;
									data[i, j] = polVentiladorList[i-1].VlrDiam01 / polMotorList[col-1].VlrDiam02;
								}
							}
							//Eliminando valores fora do range
							for(int i = 1; i < data.GetLength(0); i++)
							{
								for(int j = 2; j < data.GetLength(1); j += 2)
								{
									// A pair is kept only when the required ratio lies strictly
									// inside the range of the two ratios (VlrDiam01 ratio < razaoPolias
									// < VlrDiam02 ratio). With the 2.0 and 3.0 example, 2.5 keeps
									// the pair, while 2.0 or 3.0 drop it.
									if(razaoPolias <= data[i, j-1] || razaoPolias >= data[i, j])
									{
										data[i, j-1] = 0;
										data[i, j] = 0;
									}
								}	
							}
							//Pegando o valor mais proximo entre as celulas
							double vlrMaisPerto = 0;
							int colMaisPerto = 0;
							int rowMaisPerto = 0;
							bool primeiroVlr = true;
							
							for(int i = 1; i < data.GetLength(0); i++)
							{
								for(int j = 2; j < data.GetLength(1); j += 2)
								{
									// Only the even cell is tested because the range filter zeroes
									// both cells of a pair together. The pair with the smallest
									// sum of its two ratios wins, so 2.0 + 3.0 = 5.0 beats 2.4 +
									// 2.8 = 5.2; ties keep the first pair found.
									if(data[i, j] != 0)
									{
										if(primeiroVlr)
										{
											vlrMaisPerto = data[i, j-1] + data[i, j];
											// rowMaisPerto stores the VlrDiam01 column, so
											// rowMaisPerto + 1 reaches the matching VlrDiam02
											// column.
											rowMaisPerto = j-1;
											colMaisPerto = i;
											primeiroVlr = false;
										}
										else if((data[i, j-1] + data[i, j]) < vlrMaisPerto)
										{
											vlrMaisPerto = data[i, j-1] + data[i, j];
											rowMaisPerto = j-1;
											colMaisPerto = i;
										}
									}
								}
							}
							double polVentiladorMaisPerto = data[colMaisPerto, 0];
							double polMotorMaisPertoDiam01 = data[0, rowMaisPerto];
							double polMotorMaisPertoDiam02 = data[0, rowMaisPerto+1];
							
							foreach (Polia pol in polMotorList)
							{
								// The motor pulley must match both diameters, since two pulleys
								// may share one of them.
								if(pol.VlrDiam01 == polMotorMaisPertoDiam01 && pol.VlrDiam02 == polMotorMaisPertoDiam02)
								{
									poliaMotor = pol;
									break;
								}
							}
							
							foreach (Polia pol in polVentiladorList)
							{
								if(pol.VlrDiam01 == polVentiladorMaisPerto)
								{
									poliaVentilador = pol;
									break;
								}
							}
						}
						
						//Exibindo poliaVentilador no txt
						if(poliaVentilador == null)
						{
							txtPoliaVentilador.Text = "Nenhuma Polia encontrada.";
							txtPoliaVentilador.ForeColor = System.Drawing.Color.White;
							txtPoliaVentilador.BackColor = System.Drawing.Color.Red;	
						}
						else
						{
							// Display text comes from the link record's DscPoliaFan. If no link
							// matches, the box keeps its previous text but is still recolored as
							// found.
							foreach (VentiladorMotorPolia vmp in allVentiladorMotorPolia.ListaVentiladorMotorPolia)
							{
								
								if(ventiladorMotor.CodFanMotor == vmp.CodFanMotor && poliaVentilador.CodPolia == vmp.CodPolia)
								{
									txtPoliaVentilador.Text = vmp.DscPoliaFan;
									break;
								}
							}
							txtPoliaVentilador.ForeColor = System.Drawing.Color.Black;
							txtPoliaVentilador.BackColor = System.Drawing.Color.White;
						}
						
						//Exibindo poliaMotor no txt
						if(poliaMotor == null)
						{
							txtPoliaMotor.Text = "Nenhuma Polia encontrada.";
							txtPoliaMotor.ForeColor = System.Drawing.Color.White;
							txtPoliaMotor.BackColor = System.Drawing.Color.Red;
						}
						else
						{
							foreach (MotorVentiladorPolia mvp in allMotorVentiladorMotorPolia.ListaMotorVentiladorPolia)
							{
								if(ventiladorMotor.CodFanMotor == mvp.CodFanMotor && poliaMotor.CodPolia == mvp.CodPolia)
								{
									txtPoliaMotor.Text = mvp.DscPoliaMotor;
									break;
								}
							}
							txtPoliaMotor.ForeColor = System.Drawing.Color.Black;
							txtPoliaMotor.BackColor = System.Drawing.Color.White;
							// Toolbar item 3 is enabled once a motor pulley is found; nothing in
							// this method disables it again.
							tbrToolbar.Items[3].Enabled = true;
						}
					}
				}	
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}		
		
		/// <summary>
		/// The placeholder item "Fora da Faixa de Aplicação" is skipped, so motor, voltage and
		/// pulley state stay unchanged when it is chosen.
		/// </summary>
		private void comMotor_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if(comMotor.SelectedItem != null && !comMotor.SelectedItem.Equals("Fora da Faixa de Aplicação"))
			{
				motor = (Motor)comMotor.SelectedItem;
				// Finds the fan-motor record for this motor and the current ventilador; with no
				// match ventiladorMotor keeps its previous value. It must be set before
				// SelecaoPolias, which filters pulley links by its CodFanMotor.
				foreach (VentiladorMotor vm in allVentiladoresMotores.ListVentiladorMotor)
				{
					if (vm.CodMotor == motor.CodMotor && vm.CodFan == ventilador.CodFan)
					{
						ventiladorMotor = vm;
						break;
					}
				}
				PopulaComboBoxTensaoMotores();
				SelecaoPolias();
			}
		}
		
		/// <summary>
		/// Recalculates fan, motor, pulleys and save state for the clicked cooling coil row,
		/// combined with the heating coil's current selection.
		/// </summary>
		void gridSerpentinaResfriamento_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if(gridSerpentinaResfriamento.CurrentRow != null && gridSerpentinaResfriamento.CurrentRow.Selected)
			{
				// Selected rows show white text on a dark blue background (ARGB 255, 0, 0, 128).
				gridSerpentinaResfriamento.DefaultCellStyle.SelectionForeColor =  System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
				gridSerpentinaResfriamento.DefaultCellStyle.SelectionBackColor =  System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(128)));
			}	
			try
			{
				// Clicks on the column header give RowIndex -1 and leave without recalculating.
				if(e.RowIndex == -1)
				{
					return;
				}	
				if(e.RowIndex != -1)
				{
					alteracaoTrocadorResf = true;
					double vlrAirResistance = 0;
					Medida medidaDpAir = new Medida();
					// The heating coil's air drop is read first. Its unit comes from the header
					// text: "DpAir (Pa)" splits into "DpAir ", "Pa" and "", so Length - 2 picks
					// "Pa". With several selected rows the loop overwrites the value, so the last
					// one wins; with none, row 0 is used.
					if(tabControl1.TabPages.ContainsKey("tabAquecimento"))
					{
						if(gridSerpentinaAquecimento.SelectedRows.Count > 0)
						{
							for(int i = 0; i < gridSerpentinaAquecimento.Rows.Count; i++)
							{
								if (gridSerpentinaAquecimento[0,i].Selected == true) 
								{
									string[] valores = gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
									medidaDpAir =  RetornaMedida(valores.GetValue(valores.Length - 2).ToString());
									Medida medidaMMH2O = RetornaMedida("mmH2O");
									Double valorDpAir = System.Convert.ToDouble(gridSerpentinaAquecimento["DpAir", i].Value);
									vlrAirResistance = ConverteUnidade(medidaDpAir, medidaMMH2O, valorDpAir);
								}
							}
						}
						else
						{
							string[] valores = gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
							medidaDpAir =  RetornaMedida(valores.GetValue(valores.Length - 2).ToString());
							Medida medidaMMH2O = RetornaMedida("mmH2O");
							Double valorDpAir = System.Convert.ToDouble(gridSerpentinaAquecimento["DpAir", 0].Value);
							vlrAirResistance = ConverteUnidade(medidaDpAir, medidaMMH2O , valorDpAir);
						}
					}
					
					// The clicked cooling row's air drop is added, giving the total air resistance
					// in mmH2O for FanSimulation.
					string[] vlrs = gridSerpentinaResfriamento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
					Medida medidaDpAirConvert = RetornaMedida(vlrs.GetValue(vlrs.Length - 2).ToString());
					Medida medida = RetornaMedida("mmH2O");
					Double valorDpAir2 = System.Convert.ToDouble(gridSerpentinaResfriamento["DpAir", e.RowIndex].Value);
					vlrAirResistance += ConverteUnidade(medidaDpAirConvert, medida, valorDpAir2);
					
					double fanPower = 0;
					double fanSound = 0;
					double fanRpm = 0;
					int fanError = 0;
					// FanSimulation fills the four ref outputs, which feed LoadMotoresPolias in
					// the same order.
					this.FanSimulation(ref fanPower, ref fanSound, ref fanRpm, ref fanError, vlrAirResistance);					
					LoadMotoresPolias(fanPower, fanError, fanRpm, fanSound, null, null);
					
					Double valorDpWater = System.Convert.ToDouble(gridSerpentinaResfriamento["DpWater", e.RowIndex].Value);
					Double valorDpWaterAquecimento = 0;
					// Without a heating tab the heating water drop stays 0.
					if(tabControl1.TabPages.ContainsKey("tabAquecimento"))
					{					
						if(gridSerpentinaAquecimento.CurrentRow != null)
						{
							valorDpWaterAquecimento = System.Convert.ToDouble(gridSerpentinaAquecimento.CurrentRow.Cells["DpWater"].Value);
						}
						else
						{
							valorDpWaterAquecimento = System.Convert.ToDouble(gridSerpentinaAquecimento["DpWater", 0].Value);
						}
					}
					//Checando Perda de Carga Liquido
                    if (ConverteUnidade(medidaEmUsoDpWaterResf, medidaMH2O, valorDpWater) > Convert.ToDouble(15) || ConverteUnidade(medidaEmUsoDpWaterAquec, medidaMH2O, valorDpWaterAquecimento) > Convert.ToDouble(15))
					{
						// Saving is disabled when either water drop, converted to the unit in
						// medidaMH2O, exceeds 15. Otherwise it is enabled again, except when the
						// fan is shown and the motor combo holds the placeholder, where the save
						// state is left as it was.
						this.DesabilitaSalvar(true);
					}
					else
					{
						if(displayVentilador)
						{
							if(!comMotor.SelectedItem.Equals("Fora da Faixa de Aplicação"))
							{
								this.DesabilitaSalvar(false);	
							}
						}
						else
						{
							this.DesabilitaSalvar(false);	
						}
					}
				}
				
				if(exibirMsgMotorReselecionado)
				{
					MessageDialogs.ShowInformation("Motor anterior reselecionado");
				}
				
				// The resistance combo goes back to its first item whenever it has a data source.
				if (cmbResistencia.DataSource != null)
				{
					cmbResistencia.SelectedIndex = 0;
				}
				
				AtualizaVazaoDagua();
				this.ValidaVelFace();
			}
			catch(IndexOutOfRangeException ex)
			{
				// Only IndexOutOfRangeException is caught here, and it is rethrown; other
				// exceptions propagate unchanged.
				throw ex;
			}			
		}
		
		void comCapacidade_SelectionChangeCommitted(object sender, EventArgs e)
		{	
			if(displaySerpentinas)
			{
				// While coils are shown but the cooling grid has no columns yet, the handler
				// returns before doing anything.
				if(this.gridSerpentinaResfriamento.Columns.Count == 0)
				{
					return;
				}	
			}

			// The cursor is saved so both the catch and the finally can restore it after the wait
			// cursor.
			Cursor cur = Cursor.Current;
			try
			{
				Medida medidaMMH2O = new Medida();
				Medida medidaPSI = new Medida();
				Medida medidaBaTempSecaOrvalho = new Medida();
				Medida medidaBaTempSecaOrvalhoAquec = new Medida();
				Medida medidaOaTempSecaOrvalho = new Medida();
				Medida medidaOaTempSecaOrvalhoAquec = new Medida();
				Medida medidaWaPerdaCarga = new Medida();
				Medida medidaWaPerdaCargaAquec = new Medida();
				Medida medidaAgaPerdaCarga = new Medida();
				Medida medidaAgaPerdaCargaAquec = new Medida();
				Medida medidaKW = new Medida();
				Medida medidaResistencia = new Medida();
				Medida medidaPSIAquec = new Medida();
				Medida medidaMMH2OAquec = new Medida();
				Cursor.Current = Cursors.WaitCursor;
									
				/*Verifica em qual medida a(s) serpentina(s) se encontra e captura sua medida de acordo com a seleçao do campo Unidade de Medida 
				 * para realizar a converssao*/
				if(displaySerpentinas)
				{
					// Units must be read from the headers before the grids are cleared below; the
					// rebuilt grids are converted back to these units by the ConverteUnidade calls
					// further down.
					if(this.gridSerpentinaResfriamento.Columns.Count > 0)
					{
						// Column indexes 3 to 9 here must line up with the indexes passed to
						// ConverteUnidade further down. The heating grid has the same columns;
						// the unit of its column 6 (WB) is kept in medidaResistencia.
						string[] medidaBaTempSecaOrvalhoArray = gridSerpentinaResfriamento.Columns[3].HeaderText.Split(new char[] { '(', ')' });
						medidaBaTempSecaOrvalho = RetornaMedida(medidaBaTempSecaOrvalhoArray.GetValue(medidaBaTempSecaOrvalhoArray.Length - 2).ToString());
						string[] medidaOaTempSecaOrvalhoArray = gridSerpentinaResfriamento.Columns[4].HeaderText.Split(new char[] { '(', ')' });
						medidaOaTempSecaOrvalho = RetornaMedida(medidaOaTempSecaOrvalhoArray.GetValue(medidaOaTempSecaOrvalhoArray.Length - 2).ToString());
						string[] medidaWaPerdaCargaArray = gridSerpentinaResfriamento.Columns[5].HeaderText.Split(new char[] { '(', ')' });
						medidaWaPerdaCarga = RetornaMedida(medidaWaPerdaCargaArray.GetValue(medidaWaPerdaCargaArray.Length - 2).ToString());
						string[] medidaAgaPerdaCargaArray = gridSerpentinaResfriamento.Columns[6].HeaderText.Split(new char[] { '(', ')' });
						medidaAgaPerdaCarga = RetornaMedida(medidaAgaPerdaCargaArray.GetValue(medidaAgaPerdaCargaArray.Length - 2).ToString());
						string[] medidaPSIArray = gridSerpentinaResfriamento.Columns[7].HeaderText.Split(new char[] { '(', ')' });
						medidaPSI = RetornaMedida(medidaPSIArray.GetValue(medidaPSIArray.Length - 2).ToString());
						string[] medidaMMH2OArray = gridSerpentinaResfriamento.Columns[8].HeaderText.Split(new char[] { '(', ')' });
						medidaMMH2O = RetornaMedida(medidaMMH2OArray.GetValue(medidaMMH2OArray.Length - 2).ToString());
						string[] medidaKWArray = gridSerpentinaResfriamento.Columns[9].HeaderText.Split(new char[] { '(', ')' });
						medidaKW = RetornaMedida(medidaKWArray.GetValue(medidaKWArray.Length - 2).ToString());
						
						if(tabControl1.TabPages.ContainsKey("tabAquecimento"))
						{
							string[] medidaBaTempSecaOrvalhoAquecArray = gridSerpentinaAquecimento.Columns[3].HeaderText.Split(new char[] { '(', ')' });
							medidaBaTempSecaOrvalhoAquec = RetornaMedida(medidaBaTempSecaOrvalhoAquecArray.GetValue(medidaBaTempSecaOrvalhoAquecArray.Length - 2).ToString());
							string[] medidaOaTempSecaOrvalhoAquecArray = gridSerpentinaAquecimento.Columns[4].HeaderText.Split(new char[] { '(', ')' });
							medidaOaTempSecaOrvalhoAquec = RetornaMedida(medidaOaTempSecaOrvalhoAquecArray.GetValue(medidaOaTempSecaOrvalhoAquecArray.Length - 2).ToString());
							string[] medidaWaPerdaCargaAquecArray = gridSerpentinaAquecimento.Columns[5].HeaderText.Split(new char[] { '(', ')' });
							medidaWaPerdaCargaAquec = RetornaMedida(medidaWaPerdaCargaAquecArray.GetValue(medidaWaPerdaCargaAquecArray.Length - 2).ToString());
							string[] medidaResistenciaArray = gridSerpentinaAquecimento.Columns[6].HeaderText.Split(new char[] { '(', ')' });
							medidaResistencia = RetornaMedida(medidaResistenciaArray.GetValue(medidaResistenciaArray.Length - 2).ToString());
							string[] medidaAgaPerdaCargaAquecArray = gridSerpentinaAquecimento.Columns[7].HeaderText.Split(new char[] { '(', ')' });
							medidaAgaPerdaCargaAquec = RetornaMedida(medidaAgaPerdaCargaAquecArray.GetValue(medidaAgaPerdaCargaAquecArray.Length - 2).ToString());
							string[] medidaPSIAquecArray = gridSerpentinaAquecimento.Columns[8].HeaderText.Split(new char[] { '(', ')' });
							medidaPSIAquec = RetornaMedida(medidaPSIAquecArray.GetValue(medidaPSIAquecArray.Length - 2).ToString());
							string[] medidaMMH2OAquecArray = gridSerpentinaAquecimento.Columns[9].HeaderText.Split(new char[] { '(', ')' });
							medidaMMH2OAquec = RetornaMedida(medidaMMH2OAquecArray.GetValue(medidaMMH2OAquecArray.Length - 2).ToString());
						}
					}
				}
				
				// The progress bar restarts from zero for the rebuild.
				this.vortex.progessBar.Value = 0;
				
				//Procura pelo tipo e selecionado combo Capacidade para buscar o ventilador no banco (objeto)
				if(conjMotorVentilador != null)
				{
					// Takes the first fan of the same type as conjMotorVentilador whose capacity
					// equals the selected one. The capacity goes through ToString and int.Parse,
					// so text that is not an integer throws and is shown by the catch. With no
					// match ventilador keeps its previous value.
					foreach (Ventilador vent in listVentiladores.ListVentilador)
					{
						if(vent.DscTipoVentilador.Equals(conjMotorVentilador.DscTipoVentilador.ToString()))
						{
							if ( vent.VlrCapacidade == int.Parse(((Capacidade)comCapacidade.SelectedItem).VlrCapacidade.ToString()))
							{
								ventilador = vent;
								if(displayVentilador)
								{
									txtmodeloVentilador.Text = ventilador.FanModel;
								}
								break;
							}
						}
					}
				}
				
				if(displaySerpentinas)
				{
					if(this.gridSerpentinaResfriamento.Columns.Count > 0)
					{
						// DataSource is cleared first because a data-bound DataGridView throws
						// InvalidOperationException on Rows.Clear.
						gridSerpentinaResfriamento.DataSource = null;
						gridSerpentinaResfriamento.Rows.Clear();
						gridSerpentinaResfriamento.Columns.Clear();
						gridSerpentinaAquecimento.DataSource = null;
						gridSerpentinaAquecimento.Rows.Clear();
						gridSerpentinaAquecimento.Columns.Clear();
					}
				}
				
				//limpando lista de serpentinas
				trocadoresResfriamento.ListTrocador.Clear();
				trocadoresAquecimento.ListTrocador.Clear();
				duplosTrocadores.Clear();
			
				//Seleciona e exibe as serpentinas conforme combo Capacidade
				GetTrocadoresResfriamento();
				AtualizaVazaoDagua();
				GetTrocadoresAquecimento();				
				VerificaQuedaPressaoAgua();

				if(displaySerpentinas)
				{
					if(this.gridSerpentinaResfriamento.Columns.Count > 0)
					{
						//Verifica se a serpentina é do tipo b / b para realizar a converssao de medida corretamente
						if (serpentinaResfriamento != null && serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não) 
						{
							// The cooling grid uses the DuploTrocador conversion whenever
							// serpentinaResfriamento is null or is a double exchanger. In each
							// call the second argument is the unit the rebuilt column holds and
							// the third is the unit captured from its header.
							ConverteUnidade(3, RetornaMedida("kW"), medidaBaTempSecaOrvalho, TipoGrid.Resfriamento);
							ConverteUnidade(4, RetornaMedida("kW"), medidaOaTempSecaOrvalho, TipoGrid.Resfriamento);
							ConverteUnidade(5, RetornaMedida("C"), medidaWaPerdaCarga, TipoGrid.Resfriamento);
							ConverteUnidade(6, RetornaMedida("C"), medidaAgaPerdaCarga, TipoGrid.Resfriamento);
							ConverteUnidade(7, RetornaMedida("Pa"), medidaPSI, TipoGrid.Resfriamento);
							ConverteUnidade(8, RetornaMedida("kPa"), medidaMMH2O, TipoGrid.Resfriamento);
							ConverteUnidade(9, RetornaMedida("C"), medidaKW, TipoGrid.Resfriamento);
						}
						else
						{
							ConverteUnidade(3, RetornaMedida("kW"), medidaBaTempSecaOrvalho, TipoGrid.DuploTrocador);
							ConverteUnidade(4, RetornaMedida("kW"), medidaOaTempSecaOrvalho, TipoGrid.DuploTrocador);
							ConverteUnidade(5, RetornaMedida("C"), medidaWaPerdaCarga, TipoGrid.DuploTrocador);
							ConverteUnidade(6, RetornaMedida("C"), medidaAgaPerdaCarga, TipoGrid.DuploTrocador);
							ConverteUnidade(7, RetornaMedida("Pa"), medidaPSI, TipoGrid.DuploTrocador);
							ConverteUnidade(8, RetornaMedida("kPa"), medidaMMH2O, TipoGrid.DuploTrocador);
							ConverteUnidade(9, RetornaMedida("C"), medidaKW, TipoGrid.DuploTrocador);
						}
					
						// The heating grid is converted only when its tab exists, using the units
						// captured from its own headers.
						if(tabControl1.TabPages.ContainsKey("tabAquecimento"))
						{
							ConverteUnidade(3, RetornaMedida("kW"), medidaBaTempSecaOrvalhoAquec, TipoGrid.Aquecimento);
							ConverteUnidade(4, RetornaMedida("kW"), medidaOaTempSecaOrvalhoAquec, TipoGrid.Aquecimento);
							ConverteUnidade(5, RetornaMedida("C"), medidaWaPerdaCargaAquec, TipoGrid.Aquecimento);
							ConverteUnidade(6, RetornaMedida("C"), medidaResistencia, TipoGrid.Aquecimento);
							ConverteUnidade(7, RetornaMedida("Pa"), medidaAgaPerdaCargaAquec, TipoGrid.Aquecimento);
							ConverteUnidade(8, RetornaMedida("kPa"), medidaPSIAquec, TipoGrid.Aquecimento);
							ConverteUnidade(9, RetornaMedida("C"), medidaMMH2OAquec, TipoGrid.Aquecimento);
						}
					}
				}

				
				//Captura o valor da capacidade e carrega Umidificador, Resistencia, velocidade, Perca de carga
				this.PopulaComboBoxUmidificador(((Capacidade)comCapacidade.SelectedItem).VlrCapacidade);
					
				// The humidifier and resistance combos, face velocity and partial pressure drop
				// all follow the newly selected capacity.
				this.PopulaComboBoxResistencias(((Capacidade)comCapacidade.SelectedItem).VlrCapacidade);

				this.CalcularVelocidadeDeFace();
				this.CalculoPerdaCargaParcial();

				if(displaySerpentinas)
				{
					// This repeats the coil-click recalculation for the cooling grid's current
					// row, and only when a cooling row is selected.
					if (this.gridSerpentinaResfriamento.SelectedRows.Count > 0) 
					{
						alteracaoTrocadorResf = true;
						double vlrAirResistance = 0;
						Medida medidaDpAir = new Medida();
						if (tabControl1.TabPages.ContainsKey("tabAquecimento")) 
						{
							if(this.gridSerpentinaAquecimento.SelectedRows.Count > 0)
							{
								for (int i=0; i < gridSerpentinaAquecimento.Rows.Count; i++)
								{
								
									if (gridSerpentinaAquecimento[0,i].Selected == true) 
									{
										string[] valores = gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
										medidaDpAir =  RetornaMedida(valores.GetValue(valores.Length - 2).ToString());
										Medida medidaMMH2OConvert = RetornaMedida("mmH2O");
										Double valorDpAir = System.Convert.ToDouble(gridSerpentinaAquecimento["DpAir", i].Value);
										vlrAirResistance = ConverteUnidade(medidaDpAir, medidaMMH2OConvert, valorDpAir);
									}	
								}
							}
							else
							{
								string[] valores = gridSerpentinaAquecimento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
								medidaDpAir =  RetornaMedida(valores.GetValue(valores.Length - 2).ToString());
								Medida medidaMMH2OConvert = RetornaMedida("mmH2O");
								Double valorDpAir = System.Convert.ToDouble(gridSerpentinaAquecimento["DpAir", 0].Value);
								vlrAirResistance = ConverteUnidade(medidaDpAir, medidaMMH2OConvert , valorDpAir);
							}
						}
						
						string[] valoresResf = gridSerpentinaResfriamento.Columns["DpAir"].HeaderText.Split(new char[] { '(', ')' });
					    Medida medidaDpAirConvert =  RetornaMedida(valoresResf.GetValue(valoresResf.Length - 2).ToString());
						Medida medida = RetornaMedida("mmH2O");
						// The row comes from CurrentRow, not from a click event, so it is the row
						// the rebuilt grid left current.
						int selectedRow = gridSerpentinaResfriamento.CurrentRow.Index;
						Double valorDpAir2 = System.Convert.ToDouble(gridSerpentinaResfriamento["DpAir", selectedRow].Value);
						vlrAirResistance += ConverteUnidade(medidaDpAirConvert, medida, valorDpAir2);
										
						double fanPower = 0;
						double fanSound = 0;					
						double fanRpm = 0; 
						int fanError = 0;
						this.FanSimulation(ref fanPower, ref fanSound, ref fanRpm, ref fanError, vlrAirResistance);					
						LoadMotoresPolias(fanPower, fanError, fanRpm, fanSound, null, null);
						
						//Checa a perda de carga mh2o
						Double valorDpWater = System.Convert.ToDouble(gridSerpentinaResfriamento["DpWater", selectedRow].Value);
						Double valorDpWaterAquecimento = 0;
						if(tabControl1.TabPages.ContainsKey("tabAquecimento"))
						{
							if(gridSerpentinaAquecimento.CurrentRow != null)
							{
								valorDpWaterAquecimento = System.Convert.ToDouble(gridSerpentinaAquecimento.CurrentRow.Cells["DpWater"].Value);
							}
							else
							{
								valorDpWaterAquecimento = System.Convert.ToDouble(gridSerpentinaAquecimento["DpWater", 0].Value);
							}
						}
						//Checa Perda de Carga Liquida
                        if (ConverteUnidade(medidaEmUsoDpWaterResf, medidaMH2O, valorDpWater) > Convert.ToDouble(15) || ConverteUnidade(medidaEmUsoDpWaterAquec, medidaMH2O, valorDpWaterAquecimento) > Convert.ToDouble(15))
						{
							this.DesabilitaSalvar(true);
						}
						else
						{
							// Unlike the coil click handler, there is no branch for a hidden fan
							// here, so the save state is then left unchanged.
							if(displayVentilador)
							{
								if(!comMotor.SelectedItem.Equals("Fora da Faixa de Aplicação"))
								{
									this.DesabilitaSalvar(false);	
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any error is shown in a dialog and is not passed on to the caller.
				Cursor.Current = cur;
				MessageDialogs.ShowError(ex);
			}
			finally
			{
				Cursor.Current = cur;
			}
			
		}
	}
}
