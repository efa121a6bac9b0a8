/*
 * Rates the fan and the water coils on a screen where the fan and coil modules may be hidden
 * (displayVentilador, displaySerpentinas), and fills the coil grids. FanSimulation turns the
 * ambient airflow and the total pressure drop into the inputs of FanSim.Fan. It corrects the flow
 * by the air density at the cooling coil outlet and keeps the raw curve power in potenciaOutputDll
 * for the motor heat step at save time. GetTrocadoresResfriamento and GetTrocadoresAquecimento
 * filter the coil catalog by capacity and FPI and rate each candidate, using WaterCoilForTwoCoils
 * for pairs. They then compute the fluid velocity per circuit and bind the grids. Rated coils are
 * only appended to trocadoresResfriamento, trocadoresAquecimento and duplosTrocadores;
 * FanSimulation empties the two coil lists before it calls Init(false).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Vortex.Biz;
using Vortex.Entidade;

namespace Vortex.GUI
{
    /// <summary>
    /// Simulação do ventilador e serpentinas, as mesmas de FrmProcessoSelecao (os auxiliares
    /// psicrométricos AIR_* são os dela), com os módulos que podem faltar nesta tela.
    /// </summary>
    public partial class FrmProcessoSelecaoUmModulo : CdBase
    {
        #region Métodos Básicos

        /// <summary>
        /// Adds the coil drop dpTrocador to perdaCargaTotal and fills the ref outputs from the fan
        /// curve. pPower leaves with a sizing margin, while potenciaOutputDll keeps the curve
        /// power. When the fan module is hidden or the Sirocco limit is hit, the method returns
        /// early and leaves the ref values as passed in.
        /// </summary>
        public void FanSimulation(ref double pPower, ref double pSound, ref double pRpm, ref int pErr, double dpTrocador)
        {
            // perdaCargaParcial must already hold the drop of the other components; Salva stores
            // this sum as QuedaPressaoTotal.
            perdaCargaTotal = dpTrocador + perdaCargaParcial;

            txtDPTotal.Text = string.Format("{0:N}", perdaCargaTotal) + " mmH2O";

            // The 160 mmH2O limit only warns; the simulation still goes on.
            if (perdaCargaTotal > 160 )
            {
               MessageBox.Show(string.Format("O Valor Máximo para a Perda de Carga Total é 160 mmH2O. \nPerda Carga Total: {0:N} mmH2O", perdaCargaTotal), "ATENÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Without the fan module there is no fan to simulate; only the total drop is shown.
            if (!displayVentilador)
            {
                return;
            }

            // Above 85 mmH2O with a fan whose type equals "Sirocco", no curve is run, and the
            // method returns whatever the user answers.
            if (perdaCargaTotal > 85 && ventilador.DscTipoVentilador.Equals("Sirocco"))
            {
                DialogResult res = MessageBox.Show("Para Ventiladores do Tipo Sirocco, a Queda de Pressão não pode ser superior à 85 mmH2O.\r\n                                            Deseja trocar o Tipo de Ventilador para LimitLoad?", "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    // Switching to LimitLoad discards every rated coil and runs Init(false) again.
                    // The grid's DataSource is detached before its rows and columns are cleared,
                    // since a data-bound DataGridView does not allow clearing its rows directly.
                    conjMotorVentilador.DscTipoVentilador = TipoVentilador.LimitLoad;
                    gridSerpentinaResfriamento.DataSource = null;
                    gridSerpentinaResfriamento.Rows.Clear();
                    gridSerpentinaResfriamento.Columns.Clear();

                    // The lists are emptied here because the rating methods only append to them.
                    trocadoresAquecimento.ListTrocador.Clear();
                    trocadoresResfriamento.ListTrocador.Clear();

                    Init(false); 
                }
                return;
            }

            double dblVazao = 0;
            Medida medida;
            Vazao vazao;


            // ToUpper lets both "m3/h" and "M3/H" match. A flow already in m3/h is scaled
            // directly. Any other unit is first converted through AtualizaConversaoVazao with an
            // m3/h Medida, so both branches apply 0.588577 to an m3/h value.
            if (ambiente.Vazao.Medida.DscMedida.ToUpper().Equals("M3/H"))
            {
                dblVazao = ambiente.Vazao.VlrVazao * 0.588577;
            }
            else
            {
                medida = new Medida();
                medida.DscMedida = "m3/h";
                medida.DscTipoMedida = TipoMedida.Vazao;
                medida.VlrMedida = 3600.0;
                vazao = AtualizaConversaoVazao(medida, true, false);
                dblVazao = vazao.VlrVazao * 0.588577;
            }

            // perdaCargaTotal is converted from mmH2O to inH2O for the curve lookup.
            Medida m1 = RetornaMedida("mmH2O");
            Medida m2 = RetornaMedida("inH2O");

            double value = ConverteUnidade(m1, m2, perdaCargaTotal);
            // The curve file is read from DadosProjetos\FanData under the application folder and
            // is named by the fan's ArquivoDat.
            string arquivoCurva = Application.StartupPath + @"\DadosProjetos\FanData\" + ventilador.ArquivoDat;
            double cfm = double.Parse(dblVazao.ToString(), oCulture);
            // Keeps at most the first five characters of the converted value's text. For example,
            // 1.23456 becomes "1.234" and then 1.234, and 12.3456 becomes 12.34.
            double pressaoInH2O = double.Parse(value.ToString().Substring(0, Math.Min(5, value.ToString().Length)));
            cfm = ((cfm * 1000) / 1000);
            pressaoInH2O = (pressaoInH2O * 1000) / 1000;
            double tdbSaidaResfriamento = 0;

            //Serpentina de Resfriamento Selecionada pelo usuário
            Trocador trocadorResfriamento = null;

            //No caso da Selecao
            if (selecao != null && selecao.TrocadorResfriamento != null)
            {
                // A saved selection's cooling coil takes priority over the grid.
                trocadorResfriamento = selecao.TrocadorResfriamento;
            }
            else //No caso da simulação do ventilador
            {
                // Without a saved coil, the row under the cursor is matched to a rated coil by the
                // model in its first cell. SelectedRows only gates the search; the match itself
                // uses CurrentRow.
                if (gridSerpentinaResfriamento.SelectedRows.Count > 0)
                {
                    foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                    {
                        if (gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(trocador.Modelo))
                        {
                            trocadorResfriamento = trocador;
                            break;
                        }
                    }
                }


                //Caso a grid de Trocadores não esteja preenchida
                if (trocadorResfriamento == null)
                {
                    // With no match, the first rated coil is used. With an empty list,
                    // vazaoSecagem stays equal to cfm.
                    if (trocadoresResfriamento.ListTrocador.Count > 0 && trocadoresResfriamento.ListTrocador[0] != null)
                    {
                        trocadorResfriamento = trocadoresResfriamento.ListTrocador[0];
                    }                    
                }

            }

            double vazaoSecagem = cfm;
            //Havendo serpentina de Resfriamento
            if (trocadorResfriamento != null)
            {
                // Outlet dry bulb is taken as Celsius when its unit is "C" and converted from
                // Fahrenheit otherwise; for example, 59 °F gives (59 − 32) / 1.8 = 15 °C.
                if (trocadorResfriamento.MedidaTdbAirOut.DscMedida.Equals("C"))
                {
                    tdbSaidaResfriamento = trocadorResfriamento.TdbAirOut;
                }
                else
                {
                    tdbSaidaResfriamento = (trocadorResfriamento.TdbAirOut - 32) / 1.8;
                }

             
                Medida medPressao = RetornaMedida("kPa");
                Pressao pressao = AtualizaConversaoPressao(medPressao);              
                CalculoAirProperties(tdbSaidaResfriamento, trocadorResfriamento.TwbAirOut, pressao.VlrPressao, TipoCalculoAirProperties.W);
                double density = CalculoAirProperties(tdbSaidaResfriamento, trocadorResfriamento.TwbAirOut, pressao.VlrPressao, TipoCalculoAirProperties.Rho);
                // The flow is scaled by the outlet air density divided by 1.204; for example, a
                // density of 1.18 gives about 0.98 × cfm.
                vazaoSecagem = (density / 1.204) * cfm;           
            }

            // FanSim.Fan returns power, sound, rpm and an error code through its ref parameters,
            // and pErr goes back to the caller as it was set.
            FanSim.Fan(arquivoCurva, vazaoSecagem, pressaoInH2O, ref pPower, ref pSound, ref pRpm, ref pErr);
            // potenciaOutputDll holds the power before the margin, and CalculaCargasTermicas turns
            // it into the motor heat and the estimated consumption.
            potenciaOutputDll = pPower;
            //25% de sobra
            if (conjMotorVentilador.DscTipoVentilador == TipoVentilador.LimitLoad)
            {
                // LimitLoad fans get the 25 % margin at any power, so 1.6 becomes 2.0 and 3.0
                // becomes 3.75.
                pPower = pPower * 1.25;
            }
            else
            {
                //15% de sobra acima de 2
                if (pPower > 2)
                {
                    // For other types, the margin changes at exactly 2: a power of 2.0 takes the
                    // 25 % branch and becomes 2.5, while 2.01 becomes about 2.31 and 3.0 becomes
                    // 3.45.
                    pPower = pPower * 1.15;
                }
                else //25% de sobra
                {
                    pPower = pPower * 1.25;
                }
            }
        }

        /// <summary>
        /// Rates two catalog coils in series on the air side. The supply water enters the second
        /// coil, and that coil's outlet water feeds the first, so the method iterates on the water
        /// temperature between them. It returns null when the coil calculation reports an error on
        /// the last pass.
        /// </summary>
        private DuploTrocador WaterCoilForTwoCoils(string modeloCoil1, string modeloCoil2)
        {
            Trocador trocadorSelecionado = new Trocador();
            Trocador trocadorSelecionado2 = new Trocador();

            List<Trocador> listTrocador1 = Facade.GetXml<Trocadores>().ListTrocador;
            List<Trocador> listTrocador2 = Facade.GetXml<Trocadores>().ListTrocador;

            // A model that is not in the catalog leaves its variable holding the new Trocador
            // created above.
            foreach (Trocador trocador in listTrocador1)
            {
                if (trocador.Modelo.Equals(modeloCoil1))
                {
                    trocadorSelecionado = trocador;
                    break;
                }
            }

            foreach (Trocador trocador in listTrocador2)
            {
                if (trocador.Modelo.Equals(modeloCoil2))
                {
                    trocadorSelecionado2 = trocador;
                    break;
                }
            }

            double dblDTWater = 0;
            double dblDTWaterCoil2 = 0;
            double dblCapTotalCoil1 = 0;
            double dblCapSensibleCoil1 = 0;
            double dblDPAirCoil1 = 0;
            double dblDPWaterCoil1 = 0;
            double dblTdbCoil1 = 0;
            double dblTwbCoil1 = 0;
            double dblTWaterCoil1 = 0;
            int erroCoil1 = 0;
            double dblCapTotalCoil2 = 0;
            double dblCapSensibleCoil2 = 0;
            double dblDPAirCoil2 = 0;
            double dblDPWaterCoil2 = 0;
            double dblTdbCoil2 = 0;
            double dblTwbCoil2 = 0;
            double dblTWaterCoil2 = 0;
            int erroCoil2 = 0;

            double dblTWaterIn;
            double dblTdbIn;
            double dblTwbIn;

            // Ambient water and air inlet temperatures are brought to Celsius with the same "C"
            // test used for the fan simulation.
            if (ambiente.ResfTEntrada.Medida.DscMedida.Equals("C"))
            {
                double dblResfTEntrada = ambiente.ResfTEntrada.VlrTemperatura;
                dblTWaterIn = double.Parse(dblResfTEntrada.ToString(), oCulture);
            }
            else
            {
                dblTWaterIn = Convert.ToDouble((ambiente.ResfTEntrada.VlrTemperatura - 32.0) / 1.8, oCulture);
            }

            // Each coil's water flow is the m3/h flow from AtualizaConversaoVazao(…, false, true)
            // divided by its FatorMultiplicacao; for example, 12 with a factor of 2 gives 6 per
            // coil.
            double dblVazaoCoil1 = AtualizaConversaoVazao(RetornaMedida("m3/h"), false, true).VlrVazao / trocadorSelecionado.FatorMultiplicacao;
            double dblVazaoCoil2 = AtualizaConversaoVazao(RetornaMedida("m3/h"), false, true).VlrVazao / trocadorSelecionado2.FatorMultiplicacao;

            if (ambiente.ResfTbs.Medida.DscMedida.Equals("C"))
            {
                double dblResfTbs = ambiente.ResfTbs.VlrTemperatura;
                dblTdbIn = double.Parse(dblResfTbs.ToString(), oCulture);
            }
            else
            {
                dblTdbIn = Convert.ToDouble((ambiente.ResfTbs.VlrTemperatura - 32.0) / 1.8, oCulture);
            }

            if (ambiente.ResfTbu.Medida.DscMedida.Equals("C"))
            {
                double dblResfTbu = ambiente.ResfTbu.VlrTemperatura;
                dblTwbIn = double.Parse(dblResfTbu.ToString(), oCulture);
            }
            else
            {
                dblTwbIn = Convert.ToDouble((ambiente.ResfTbu.VlrTemperatura - 32.0) / 1.8, oCulture);
            }

            double dblFaceCoil1 = trocadorSelecionado.Aface;
            double dblFace1 = double.Parse(dblFaceCoil1.ToString(), oCulture);
            double dblFace2 = double.Parse(trocadorSelecionado2.Aface.ToString(), oCulture);
            int valorFpiCoil1 = trocadorSelecionado.VlrFpi;
            double dblFpi1 = double.Parse(valorFpiCoil1.ToString(), oCulture);
            double dblFpi2 = double.Parse(trocadorSelecionado2.VlrFpi.ToString(), oCulture);
            // cfmTotal comes from the (true, true) conversion and drives face velocity as flow
            // divided by face area and 3600; for example, 7200 / 0.5 / 3600 = 4.
            double cfmTotal = AtualizaConversaoVazao(RetornaMedida("m3/h"), true, true).VlrVazao;
            double dblPressao = AtualizaConversaoPressao(RetornaMedida("kPa")).VlrPressao;
            double fatorIncrustacao = ambiente.FatorIncrustacao / 1000;
            double dblSurfEff = trocadorSelecionado.Surf_eff;
            double dblSurfEff2 = trocadorSelecionado2.Surf_eff;
            int numTypeWater = serpentinaResfriamento.Fluido.CodFluido;
            // Concentration arrives in percent and is passed as a fraction, so 30 becomes 0.3. A
            // missing fluid or a value of zero or less becomes 0.
            double fluidConcentration = ambiente.Fluido != null && ambiente.Fluido.FluidConcentration > 0 ? ambiente.Fluido.FluidConcentration / 100 : 0;
            double diferenca = 100;
            double diferencaAnterior = diferenca;
            // The first guess for the water between the coils is the mean of inlet air dry bulb
            // and inlet water; for example, 27 and 7 give 17.
            double dblTWaterEntreCoils = 0.5 * (dblTdbIn + dblTWaterIn);
            double dblVFaceCoil2 = 0;

            // Each pass rates coil 1 with the guessed water temperature, then feeds its outlet air
            // into coil 2 with the supply water. The loop ends when the step is 0.0001 or less, or
            // when the step's size changes by 0.0001 or less between passes. The first pass
            // compares against 100.
            do
            {
                diferencaAnterior = diferenca;
                double dblVFaceCoil1 = cfmTotal / dblFace1 / 3600;
                double dblTWaterInCoil1 = double.Parse(dblTWaterEntreCoils.ToString(), oCulture);
                dblTdbIn = double.Parse(dblTdbIn.ToString(), oCulture);
                dblTwbIn = double.Parse(dblTwbIn.ToString(), oCulture);
                double dblPressaoCoil1 = double.Parse(dblPressao.ToString(), oCulture);

                // GetArquivoTrocador is called with the model about to be rated, because the two
                // models alternate within each pass.
                GetArquivoTrocador(trocadorSelecionado.Modelo);
                // DtWater is reset to 0 before each run rather than carrying the previous pass's
                // value into the ref call.
                dblDTWater = 0;
                WaterCoilInterface.RunWaterCoil(ref dblVFaceCoil1, ref dblTdbIn, ref dblTwbIn, ref dblPressaoCoil1, ref fatorIncrustacao, ref dblSurfEff, ref dblFpi1,
                                                ref dblTWaterInCoil1, ref dblDTWater, ref dblVazaoCoil1, ref numTypeWater, ref fluidConcentration,
                                                ref dblCapTotalCoil1, ref dblCapSensibleCoil1, ref dblDPAirCoil1, ref dblDPWaterCoil1, ref dblTdbCoil1, ref dblTwbCoil1, ref dblTWaterCoil1, ref erroCoil1);

                //Serpentina do DUPLO TROCADOR
                double dblPressaoCoil2 = dblPressaoCoil1 - dblDPAirCoil1 / 1000;
                // Coil 2 sees the air leaving coil 1. Its pressure is coil 1's pressure minus coil
                // 1's air drop; the drop is stored in Pa and divided by 1000 to match the kPa
                // pressure.
                double dblTdbInCoil2 = dblTdbCoil1;
                double dblTwbInCoil2 = dblTwbCoil1;

                //Vazao Coil 2
                double cfmCoil2 = cfmTotal / FrmProcessoSelecao.AIR_V_PWT_SI(dblPressaoCoil1, FrmProcessoSelecao.AIR_W_PTTw_SI(dblPressaoCoil1, dblTdbIn, dblTwbIn), dblTdbIn)
                                  * FrmProcessoSelecao.AIR_V_PWT_SI(dblPressaoCoil2, FrmProcessoSelecao.AIR_W_PTTw_SI(dblPressaoCoil2, dblTdbInCoil2, dblTwbInCoil2), dblTdbInCoil2);
                // Coil 2's air flow is cfmTotal scaled by the ratio of specific volumes at coil 2
                // and coil 1 inlet, with humidity from AIR_W_PTTw_SI, so cooler air gives a lower
                // face velocity.
                dblVFaceCoil2 = cfmCoil2 / dblFace2 / 3600;

                GetArquivoTrocador(trocadorSelecionado2.Modelo);
                dblDTWaterCoil2 = 0;
                WaterCoilInterface.RunWaterCoil(ref dblVFaceCoil2, ref dblTdbInCoil2, ref dblTwbInCoil2, ref dblPressaoCoil2, ref fatorIncrustacao, ref dblSurfEff2, ref dblFpi2,
                                                ref dblTWaterIn, ref dblDTWaterCoil2, ref dblVazaoCoil2, ref numTypeWater, ref fluidConcentration,
                                                ref dblCapTotalCoil2, ref dblCapSensibleCoil2, ref dblDPAirCoil2, ref dblDPWaterCoil2, ref dblTdbCoil2, ref dblTwbCoil2, ref dblTWaterCoil2, ref erroCoil2);

                // The step is coil 2's outlet water minus the current guess, and that outlet then
                // becomes the next guess.
                diferenca = dblTWaterCoil2 - dblTWaterEntreCoils;
                dblTWaterEntreCoils = dblTWaterCoil2;
            } while (Math.Abs(diferenca) > 0.0001 && Math.Abs((Math.Abs(diferenca) - Math.Abs(diferencaAnterior))) > 0.0001);
            // A pair the coil calculation refuses is left out (null).
            if (erroCoil1 != 0 || erroCoil2 != 0)
            {
                // Only the error codes from the last pass are checked.
                return null;
            }

            //1 - Valores da primeira serpentina
            trocadorSelecionado.DtWater = double.Parse(string.Format("{0:N2}", dblDTWater), OCulture);
            // Each result is rounded to two decimals by formatting with N2 and parsing it back,
            // then stored with its unit.
            trocadorSelecionado.DpAir = double.Parse(string.Format("{0:N2}", dblDPAirCoil1), OCulture);
            trocadorSelecionado.MedidaDpAir = RetornaMedida("Pa");
            trocadorSelecionado.DpWater = double.Parse(string.Format("{0:N2}", dblDPWaterCoil1), OCulture);
            trocadorSelecionado.MedidaDpWater = RetornaMedida("kPa");
            trocadorSelecionado.TdbAirOut = double.Parse(string.Format("{0:N2}", dblTdbCoil1), OCulture);
            trocadorSelecionado.MedidaTdbAirOut = RetornaMedida("C");
            trocadorSelecionado.TwbAirOut = double.Parse(string.Format("{0:N2}", dblTwbCoil1), OCulture);
            trocadorSelecionado.MedidaTwbAirOut = RetornaMedida("C");
            trocadorSelecionado.TWaterOut = double.Parse(string.Format("{0:N2}", dblTWaterCoil1), OCulture);
            trocadorSelecionado.MedidaTWaterOut = RetornaMedida("C");
            // Water flow and capacities are multiplied back by FatorMultiplicacao; for example,
            // 10.5 kW per coil with a factor of 2 stores 21.
            trocadorSelecionado.QWaterIn = double.Parse(string.Format("{0:N2}", dblVazaoCoil1 * trocadorSelecionado.FatorMultiplicacao), oCulture);
            trocadorSelecionado.CapTotal = double.Parse(string.Format("{0:N2}", dblCapTotalCoil1 * trocadorSelecionado.FatorMultiplicacao), oCulture);
            trocadorSelecionado.MedidaCapTotal = RetornaMedida("kW");
            trocadorSelecionado.CapSensible = double.Parse(string.Format("{0:N2}", dblCapSensibleCoil1 * trocadorSelecionado.FatorMultiplicacao), oCulture);
            trocadorSelecionado.MedidaCapSensible = RetornaMedida("kW");
            // Nrocircuito is normalized through Int32.Parse, so "06" becomes "6"; a non-numeric
            // value throws.
            trocadorSelecionado.Nrocircuito = string.Format("{0}", (int)Int32.Parse(trocadorSelecionado.Nrocircuito));
            // Ltube is scaled by the same factor and rounded to a whole number by Convert.ToInt64.
            trocadorSelecionado.Ltube = Convert.ToInt64(trocadorSelecionado.Ltube * trocadorSelecionado.FatorMultiplicacao);

            //2 - Valores da segunda serpentina
            trocadorSelecionado2.Vface = dblVFaceCoil2;
            // Only the second coil gets its face velocity stored.
            trocadorSelecionado2.DtWater = double.Parse(string.Format("{0:N2}", dblDTWaterCoil2), OCulture);
            trocadorSelecionado2.DpAir = double.Parse(string.Format("{0:N2}", dblDPAirCoil2), OCulture);
            trocadorSelecionado2.MedidaDpAir = RetornaMedida("Pa");
            trocadorSelecionado2.DpWater = double.Parse(string.Format("{0:N2}", dblDPWaterCoil2), OCulture);
            trocadorSelecionado2.MedidaDpWater = RetornaMedida("kPa");
            trocadorSelecionado2.TdbAirOut = double.Parse(string.Format("{0:N2}", dblTdbCoil2), OCulture);
            trocadorSelecionado2.MedidaTdbAirOut = RetornaMedida("C");
            trocadorSelecionado2.TwbAirOut = double.Parse(string.Format("{0:N2}", dblTwbCoil2), OCulture);
            trocadorSelecionado2.MedidaTwbAirOut = RetornaMedida("C");
            trocadorSelecionado2.TWaterOut = double.Parse(string.Format("{0:N2}", dblTWaterCoil2), OCulture);
            trocadorSelecionado2.MedidaTWaterOut = RetornaMedida("C");
            trocadorSelecionado2.QWaterIn = double.Parse(string.Format("{0:N2}", dblVazaoCoil2 * trocadorSelecionado2.FatorMultiplicacao), oCulture);
            trocadorSelecionado2.CapTotal = double.Parse(string.Format("{0:N2}", dblCapTotalCoil2 * trocadorSelecionado2.FatorMultiplicacao), oCulture);
            trocadorSelecionado2.MedidaCapTotal = RetornaMedida("kW");
            trocadorSelecionado2.CapSensible = double.Parse(string.Format("{0:N2}", dblCapSensibleCoil2 * trocadorSelecionado2.FatorMultiplicacao), oCulture);
            trocadorSelecionado2.MedidaCapSensible = RetornaMedida("kW");
            trocadorSelecionado2.Nrocircuito = string.Format("{0}", (int)Int32.Parse(trocadorSelecionado2.Nrocircuito));
            trocadorSelecionado2.Ltube = Convert.ToInt64(trocadorSelecionado2.Ltube * trocadorSelecionado2.FatorMultiplicacao);

            // Coil1 is the coil named by modeloCoil1, the first one the air passes.
            return new DuploTrocador { Coil1 = trocadorSelecionado, Coil2 = trocadorSelecionado2 };
        }

        /// <summary>
        /// Rates the cooling coils that match the selected capacity and FPI. It binds them to the
        /// cooling grid, or binds the coil pairs when DuploTrocador is Sim.
        /// </summary>
        private void GetTrocadoresResfriamento()
        {
            // Without the coil module there are no coils to rate.
            if (!displaySerpentinas)
            {
                return;
            }
            try
            {
                // A missing FPI defaults to 9, so the FPI filter below always has a value to
                // compare.
                if (serpentinaResfriamento.Fpi == null)
                {
                    serpentinaResfriamento.Fpi = new Fpi();
                    serpentinaResfriamento.Fpi.DscFpi = "9 FPI";
                    serpentinaResfriamento.Fpi.VlrFpi = 9;
                }

                // With no capacity selected, nothing new is rated, but the grid is still rebound
                // to the current lists.
                Capacidade comboItem = (Capacidade)comCapacidade.SelectedItem;
                if (comboItem != null && serpentinaResfriamento.Fpi != null)
                {
                    Trocadores trocadores = Facade.GetXml<Trocadores>();
                    List<Trocador> listTrocadorAux = new List<Trocador>();
                    List<Trocador> listTrocadorAux2 = new List<Trocador>();

                    foreach (Trocador trocador in trocadores.ListTrocador)
                    {
                        if (trocador.Indheat == Convert.ToInt16(Indheat.Resfriamento))
                        {
                            listTrocadorAux.Add(trocador);
                        }
                    }

                    foreach (Trocador trocador in listTrocadorAux)
                    {
                        // Capacity is compared numerically after VlrCapacidade is converted to
                        // double.
                        double capacidade = Convert.ToDouble(trocador.VlrCapacidade) * 1;

                        if (capacidade.Equals(comboItem.VlrCapacidade))
                        {
                            listTrocadorAux2.Add(trocador);
                        }
                    }

                    foreach (Trocador trocador in listTrocadorAux2)
                    {
                        if (trocador.VlrFpi.Equals(serpentinaResfriamento.Fpi.VlrFpi))
                        {
                            // Single coils are rated one by one through WaterCoil, and a null
                            // result is left out of the list.
                            if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                            {
                                GetArquivoTrocador(trocador.Modelo);
                                Trocador trocadorCalculado = this.WaterCoil(trocador);
                                if (trocadorCalculado != null) trocadoresResfriamento.ListTrocador.Add(trocadorCalculado);
                            }
                            else//Duplo Trocador
                            {
                                // Pairs use only models with at most 6 rows (Nrofila), matched on
                                // FPI and circuit type, and a model may be paired with itself.
                                if (int.Parse(trocador.Nrofila) <= 6)
                                {
                                    foreach (Trocador trocador2 in listTrocadorAux2)
                                    {
                                        if (trocador.VlrFpi.Equals(trocador2.VlrFpi) && trocador.Tipocircuito.Equals(trocador2.Tipocircuito)
                                            && int.Parse(trocador2.Nrofila) <= 6)
                                        {
                                            // A pair is skipped when its reverse order is already
                                            // stored. With A as the outer model, A+B is rated;
                                            // when B comes round, B+A is skipped.
                                            if (!duplosTrocadores.Exists(dt => dt.Coil1.Modelo.Equals(trocador2.Modelo) && dt.Coil2.Modelo.Equals(trocador.Modelo)))
                                            {
                                                DuploTrocador duploCalculado = WaterCoilForTwoCoils(trocador.Modelo, trocador2.Modelo);
                                                if (duploCalculado != null) duplosTrocadores.Add(duploCalculado);
                                            }
                                        }
                                    }
                                }
                            }

                            // Progress advances by 6 for each FPI-matched model while it is below
                            // 93, so it tops out at 98; for example, 90 goes to 96 and then stays.
                            if (vortex.progessBar.Value < 93)
                            {
                                vortex.progessBar.Value = vortex.progessBar.Value + 6;
                            }
                        }
                    }
                }

                // Columns come from the grid's own definition, not from the bound type's
                // properties.
                gridSerpentinaResfriamento.AutoGenerateColumns = false;

                Medida medidaTroca = RetornaMedida("m3/h");

                Medida medida = RetornaMedida("m3/h");
                double vazaoAux = 0;
                double coilCapacidade = 0;
                double vazao = 0;
                if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                {
                    
                    foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                    {
                        coilCapacidade = trocador.QWaterIn;

                        // QWaterIn is treated as m3/h. It is converted to the ambient cooling flow
                        // unit when that unit differs, and then to m/s through ConverteVazao.
                        if (ambiente.ResfVazao.Medida != null && ambiente.ResfVazao.Medida.DscMedida != medidaTroca.DscMedida)
                        {
                            medida = ambiente.ResfVazao.Medida;
                            vazaoAux = ConverteUnidade(medidaTroca, medida, coilCapacidade);
                        }
                        else
                        {
                            medida = medidaTroca;
                            vazaoAux = coilCapacidade;
                        }

                        vazao = ConverteVazao(vazaoAux, medida, RetornaMedida("m/s"));
                        // The velocity divides the flow among the circuits and then by
                        // π·0.006195²; with 4 circuits, each circuit carries a quarter of the
                        // flow.
                        trocador.VelDoFluido = (vazao / double.Parse(trocador.Nrocircuito)) / (Math.PI * Math.Pow(0.006195, 2));
                    }

                    gridSerpentinaResfriamento.DataSource = trocadoresResfriamento.ListTrocador;
                }
                else
                {


                    foreach (DuploTrocador duploTrocador in duplosTrocadores)
                    {
                        // For pairs, the velocity uses coil 2's flow and circuit count and is
                        // stored on the pair itself.
                        coilCapacidade = duploTrocador.Coil2.QWaterIn;

                        if (ambiente.ResfVazao.Medida != null && ambiente.ResfVazao.Medida.DscMedida != medidaTroca.DscMedida)
                        {
                            medida = ambiente.ResfVazao.Medida;
                            vazaoAux = ConverteUnidade(medidaTroca, medida, coilCapacidade);
                        }
                        else
                        {
                            medida = medidaTroca;
                            vazaoAux = coilCapacidade;
                        }

                        vazao = ConverteVazao(vazaoAux, medida, RetornaMedida("m/s"));
                        duploTrocador.VelDoFluido = (vazao / double.Parse(duploTrocador.Coil2.Nrocircuito)) / (Math.PI * Math.Pow(0.006195, 2));
                    }



                    gridSerpentinaResfriamento.DataSource = duplosTrocadores;
                }


                LoadGridResfriamento();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rates the heating coils that match the selected capacity and the heating FPI, and binds
        /// them to the heating grid. The method does nothing when serpentinaAquecimento is null.
        /// </summary>
        private void GetTrocadoresAquecimento()
        {
            try
            {
                if (serpentinaAquecimento != null)
                {
                    Capacidade comboItem = (Capacidade)comCapacidade.SelectedItem;

                // No default FPI is set here. With no FPI, nothing new is rated, but the grid is
                // rebound to the existing list.
                if (comboItem != null && serpentinaAquecimento.Fpi != null)
                {
                    Trocadores trocadores = Facade.GetXml<Trocadores>();
                    List<Trocador> listTrocadorAux = new List<Trocador>();
                    List<Trocador> listTrocadorAux2 = new List<Trocador>();

                        foreach (Trocador trocador in trocadores.ListTrocador)
                    {
                            if (trocador.Indheat == Convert.ToInt16(Indheat.Aquecimento))
                        {
                            listTrocadorAux.Add(trocador);
                        }
                    }

                    foreach (Trocador trocador in listTrocadorAux)
                    {
                        // Capacity is matched as text against the selected capacity's ToString,
                        // not numerically as in the cooling method.
                        if (trocador.VlrCapacidade.Equals(comboItem.VlrCapacidade.ToString()))
                        {
                            listTrocadorAux2.Add(trocador);
                        }
                    }

                    foreach (Trocador trocador in listTrocadorAux2)
                    {
                        if (trocador.VlrFpi.Equals(serpentinaAquecimento.Fpi.VlrFpi))
                        {
                            GetArquivoTrocador(trocador.Modelo);
                            Trocador trocadorCalculado = this.WaterCoil(trocador);
                            if (trocadorCalculado != null) trocadoresAquecimento.ListTrocador.Add(trocadorCalculado);
                        }
                    }
                }

                    gridSerpentinaAquecimento.AutoGenerateColumns = false;

                    Medida medidaTroca = RetornaMedida("m3/h");

                    Medida medida = RetornaMedida("m3/h");
                    double vazaoAux = 0;
                    double coilCapacidade = 0;
                    double vazao = 0;

                    // Velocity is computed only when DuploTrocador is Não; otherwise the list is
                    // bound without it.
                    if (serpentinaAquecimento.DuploTrocador == OpcaoSimNao.Não)
                    {
                        foreach (Trocador trocador in trocadoresAquecimento.ListTrocador)
                        {
                            coilCapacidade = trocador.QWaterIn;

                            if (ambiente.AquecVazao.Medida != null && ambiente.AquecVazao.Medida.DscMedida != medidaTroca.DscMedida)
                            {
                                medida = ambiente.AquecVazao.Medida;
                                vazaoAux = ConverteUnidade(medidaTroca, medida, coilCapacidade);
                            }
                            else
                            {
                                medida = medidaTroca;
                                vazaoAux = coilCapacidade;
                            }

                            vazao = ConverteVazao(vazaoAux, medida, RetornaMedida("m/s"));
                            trocador.VelDoFluido = (vazao / double.Parse(trocador.Nrocircuito)) / (Math.PI * Math.Pow(0.006195, 2));
                        }
                    }

                    gridSerpentinaAquecimento.DataSource = trocadoresAquecimento.ListTrocador;

                    LoadGridAquecimento();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
