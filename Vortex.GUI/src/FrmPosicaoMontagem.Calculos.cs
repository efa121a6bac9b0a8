using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Partner.Framework.Windows;
using Vortex.Entidade;
using Vortex.Biz;
using WeifenLuo.WinFormsUI.Docking;
using System.Xml.Serialization;
using Vortex.Common;

namespace Vortex.GUI
{
    /// <summary>
    /// Classe que representa um formulário com todas as informações relevantes de um projeto.
    /// A classe permite efetuar o cálculo das posições e efetuar a seleção da máquina de acordo 
    /// com os critérios de busca passados pelo usuário nos campso do formulário.
    /// Um projeto pode conter mais de uma posição e a máquina pode ser selecionada
    /// em cada uma dessas posições.
    /// </summary>
    public partial class FrmPosicaoMontagem : DockContent
    {
        #region Métodos

        #region Cálculos

        /// <summary>
        /// Método utilizado para efetuar o cálculo da vazão de processo e renovação. Retorna o valor lido de acordo com o
        /// tipo de cálculo passado como parâmetro.
        /// </summary>
        /// <param name="tipoCalculo"></param>
        /// <returns></returns>
        private double CalculoVazao(TipoCalculo tipoCalculo)
        {
            TipoCalculo tipo = tipoCalculo;

            if (tipo == TipoCalculo.VazaoTotal)
            {
                double vazao01 = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteVazao01.Text))
                {
                    vazao01 = double.Parse(this.txtAmbienteVazao01.Text);                    
                }

                double vazao02 = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteVazao02.Text))
                {
                    vazao02 = double.Parse(this.txtAmbienteVazao02.Text);
                }

                // Mixed airflow is each stream weighted by its percentage. For example, 10000 ×
                // 80/100 + 5000 × 20/100 = 9000. Both percentage fields must hold text here,
                // because double.Parse throws on an empty string, unlike the guarded flow fields.
                return (vazao02) * (double.Parse(this.txtAmbienteArRetorno.Text) / 100) + 
                       (vazao01) * (double.Parse(this.txtAmbienteArRenovacao.Text) / 100);

            } else if (tipo == TipoCalculo.VazaoRenovacao)
            {
                double vazAmbVazao = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteVazao.Text))
                {
                    vazAmbVazao = double.Parse(this.txtAmbienteVazao.Text);
                }

                double vazAmbArRenovacao = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRenovacao.Text))
                {
                    vazAmbArRenovacao = double.Parse(this.txtAmbienteArRenovacao.Text) / 100;
                }

                return (vazAmbVazao) * (vazAmbArRenovacao);

            } else if (tipo == TipoCalculo.VazaoRetorno)
            {
                double vazAmbVazao = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteVazao.Text))
                {
                    vazAmbVazao = double.Parse(this.txtAmbienteVazao.Text);
                }

                double vazAmbArRetorno = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRetorno.Text))
                {
                    vazAmbArRetorno = double.Parse(this.txtAmbienteArRetorno.Text) / 100;
                }

                return (vazAmbVazao) * (vazAmbArRetorno);

            } else if (tipo == TipoCalculo.PorcentagemRenovacao)
            {
                double vazAmbArRetorno = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRetorno.Text))
                {
                    vazAmbArRetorno = double.Parse(this.txtAmbienteArRetorno.Text);
                }

                // Renewal and return percentages are complementary. For example, 70% return gives
                // 30% renewal. An empty field counts as 0, which gives 100.
                return (100 - vazAmbArRetorno);

            } else if (tipo == TipoCalculo.PorcentagemRetorno)
            {
                double vazAmbArRenovacao = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRenovacao.Text))
                {
                    vazAmbArRenovacao = double.Parse(this.txtAmbienteArRenovacao.Text);
                }

                return (100 - vazAmbArRenovacao);
            }

            return 0;
        }


        /// <summary>
        /// Método que efetua o cálculo da vazão de processo e renovação de acordo com o campo que foi editado. Método sobrecarregado de (CalculoVazao).
        /// Neste método que possui o segundo parâmetro (txtSendoEditado) é informado qual o campo está sendo editado, pois como é um sistema de edição
        /// em tempo real, o sistema necessita do campo informado e também dos campos de porcentagem de vazão, para efetuar a soma da vazão que está
        /// sendo repassada do campo de porcentagem para o campo informado. Exemplo: O sistema iria efetuar o cálculo de renovação a qual é de 20%.
        /// Vamos supor que a vazão total seja de 30000 m³/h. Então: 30000 x 0.2 (20%) = 6000 m³/h. Ao informar o valor de 6000 m³/h, o sistema recalcula
        /// a porcentagem baseado no valor informado, pois como 6000 m³/h no cálculo de Renovação foram repassados para a vazão de processo, agora ela deve
        /// ser alterada para 80%, pois os 20% foram repassados para a vazão de retorno.
        /// 
        /// </summary>
        /// <param name="tipoCalculo"></param>
        /// <param name="txtSendoEditado"></param>
        /// <returns></returns>
        private double CalculoVazao(TipoCalculo tipoCalculo, TextBoxOnEdit txtSendoEditado)
        {
            TipoCalculo tipo = tipoCalculo;
            TextBoxOnEdit onEdit = txtSendoEditado;

            if (tipo == TipoCalculo.VazaoTotal)
            {
                double resultado = 0;
                double vazao01 = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteVazao01.Text))
                {
                    vazao01 = double.Parse(this.txtAmbienteVazao01.Text);
                }

                double vazao02 = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteVazao02.Text))
                {
                    vazao02 = double.Parse(this.txtAmbienteVazao02.Text);
                }

                if (onEdit == TextBoxOnEdit.TxtAmbienteVazao01)
                {
                    // This reverses the mix to get the total flow that would produce the typed
                    // stream. For example, 6000 at 20% renewal gives 6000 × 100 / 20 = 30000.
                    resultado = ((vazao01) * 100) / double.Parse(this.txtAmbienteArRenovacao.Text);
                }

                else if (onEdit == TextBoxOnEdit.TxtAmbienteVazao02)
                {
                    resultado = ((vazao02) * 100) / double.Parse(this.txtAmbienteArRetorno.Text);
                }

                // A zero percentage makes the division above infinite, or NaN when the flow is
                // also 0. Both cases are reported as 0 instead of being pushed into the fields.
                if (Double.IsInfinity(resultado) || Double.IsNaN(resultado))
                {
                    resultado = 0;
                }

                return resultado;
            }

            return 0;
        }


        /// <summary>
        /// Método que calcula os valores de TBS e TBU dos campos: TBS-1, TBS-2, TBU-1 e TBU-2.
        /// O método recebe o tipo de ambiente e o tipo de cálculo que será efetuado. Os tipos de 
        /// cálculo são os mesmos do tipo de Ambiente.
        /// </summary>
        /// <param name="tipoAmbiente"></param>
        /// <param name="tipoTBSTBU"></param>
        /// <returns></returns>
        private double CalculoTBS_TBU(TipoAmbiente tipoAmbiente, TipoCalculo tipoTBSTBU)
        {
            if (tipoTBSTBU == TipoCalculo.TBSTotal)
            {
                double tbs01 = 0;
                double tbs02 = 0;

                //TBS 01
                if (tipoAmbiente == TipoAmbiente.Resfriamento)
                {
                    // "-" is accepted as a placeholder in the temperature fields and counts as 0
                    // instead of reaching double.Parse.
                    if (!String.IsNullOrEmpty(this.txtResfTbs01.Text) && !this.txtResfTbs01.Text.Equals("-"))
                    {
                        tbs01 = double.Parse(this.txtResfTbs01.Text);                        
                    }

                    if (!String.IsNullOrEmpty(this.txtResfTbs02.Text) && !this.txtResfTbs02.Text.Equals("-"))
                    {
                        tbs02 = double.Parse(this.txtResfTbs02.Text);
                    }

                }else if(tipoAmbiente == TipoAmbiente.Aquecimento)
                {
                    if (!String.IsNullOrEmpty(this.txtAquecTbs01.Text) && !this.txtAquecTbs01.Text.Equals("-"))
                    {
                        tbs01 = double.Parse(this.txtAquecTbs01.Text);
                    }

                    if (!String.IsNullOrEmpty(this.txtAquecTbs02.Text) && !this.txtAquecTbs02.Text.Equals("-"))
                    {
                        tbs02 = double.Parse(this.txtAquecTbs02.Text);
                    }
                }
                
                double arRenovacao = 0;
                double arRetorno = 0;
                
                if (!String.IsNullOrEmpty(this.txtAmbienteArRenovacao.Text))
                {
                    arRenovacao = double.Parse(this.txtAmbienteArRenovacao.Text);
                }

                if (!String.IsNullOrEmpty(this.txtAmbienteArRetorno.Text))
                {
                    arRetorno = double.Parse(this.txtAmbienteArRetorno.Text);
                }
                               
                // Mixed dry-bulb temperature is the percentage-weighted average of the two
                // streams. For example, 35 × 30/100 + 24 × 70/100 = 27.3. An environment type
                // other than cooling or heating leaves both temperatures at 0.
                return (tbs01) * (arRenovacao / 100) + (tbs02) * (arRetorno / 100);

            }else if (tipoTBSTBU == TipoCalculo.TBUTotal)
            {
                double tbu01 = 0;
                double tbu02 = 0;

                if (tipoAmbiente == TipoAmbiente.Resfriamento)
                {
                    if (!String.IsNullOrEmpty(this.txtResfTbu01.Text) && !this.txtResfTbu01.Text.Equals("-"))
                    {
                        tbu01 = double.Parse(this.txtResfTbu01.Text);
                    }

                    if (!String.IsNullOrEmpty(this.txtResfTbu02.Text) && !this.txtResfTbu02.Text.Equals("-"))
                    {
                        tbu02 = double.Parse(this.txtResfTbu02.Text);
                    }

                }
                else if (tipoAmbiente == TipoAmbiente.Aquecimento)
                {
                    if (!String.IsNullOrEmpty(this.txtAquecTbu01.Text) && !this.txtAquecTbu01.Text.Equals("-"))
                    {
                        tbu01 = double.Parse(this.txtAquecTbu01.Text);
                    }

                    if (!String.IsNullOrEmpty(this.txtAquecTbu02.Text) && !this.txtAquecTbu02.Text.Equals("-"))
                    {
                        tbu02 = double.Parse(this.txtAquecTbu02.Text);
                    }                    
                }

                double arRenovacao = 0;
                double arRetorno = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRenovacao.Text))
                {
                    arRenovacao = double.Parse(this.txtAmbienteArRenovacao.Text);
                }

                if (!String.IsNullOrEmpty(this.txtAmbienteArRetorno.Text))
                {
                    arRetorno = double.Parse(this.txtAmbienteArRetorno.Text);
                }

                // The mixed wet-bulb temperature uses the same linear weighting as the dry-bulb
                // temperature above.
                return (tbu01) * (arRenovacao / 100) + (tbu02) * (arRetorno / 100);

            }else if (tipoTBSTBU == TipoCalculo.TBSRetorno)
            {
                double tbs = 0;
                if (tipoAmbiente == TipoAmbiente.Resfriamento)
                {
                    if (!String.IsNullOrEmpty(this.txtResfTbs.Text) && !this.txtResfTbs.Text.Equals("-"))
                    {
                        tbs = double.Parse(this.txtResfTbs.Text);
                    }

                }
                else if (tipoAmbiente == TipoAmbiente.Aquecimento)
                {
                    if (!String.IsNullOrEmpty(this.txtAquecTbs.Text) && !this.txtAquecTbs.Text.Equals("-"))
                    {
                        tbs = double.Parse(this.txtAquecTbs.Text);
                    }
                }

                double arRetorno = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRetorno.Text))
                {
                    arRetorno = double.Parse(this.txtAmbienteArRetorno.Text);
                }

                // This is only the return share of the temperature, not a full temperature. It is
                // meant to be added to the renewal share.
                return (tbs) * (arRetorno / 100);

            }else if (tipoTBSTBU == TipoCalculo.TBSRenovacao)
            {
                double tbs = 0;
                if (tipoAmbiente == TipoAmbiente.Resfriamento)
                {
                    if (!String.IsNullOrEmpty(this.txtResfTbs.Text) && !this.txtResfTbs.Text.Equals("-"))
                    {
                        tbs = double.Parse(this.txtResfTbs.Text);
                    }

                }
                else if (tipoAmbiente == TipoAmbiente.Aquecimento)
                {
                    if (!String.IsNullOrEmpty(this.txtAquecTbs.Text) && !this.txtAquecTbs.Text.Equals("-"))
                    {
                        tbs = double.Parse(this.txtAquecTbs.Text);
                    }
                }

                double arRenovacao = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRenovacao.Text))
                {
                    arRenovacao = double.Parse(this.txtAmbienteArRenovacao.Text);
                }

                return (tbs) * (arRenovacao / 100);

            }else if (tipoTBSTBU == TipoCalculo.TBURetorno)
            {
                double tbu = 0;
                if (tipoAmbiente == TipoAmbiente.Resfriamento)
                {
                    if (!String.IsNullOrEmpty(this.txtResfTbu.Text) && !this.txtResfTbu.Text.Equals("-"))
                    {
                        tbu = double.Parse(this.txtResfTbu.Text);
                    }

                }
                else if (tipoAmbiente == TipoAmbiente.Aquecimento)
                {
                    if (!String.IsNullOrEmpty(this.txtAquecTbu.Text) && !this.txtAquecTbu.Text.Equals("-"))
                    {
                        tbu = double.Parse(this.txtAquecTbu.Text);
                    }
                }

                double arRetorno = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRetorno.Text))
                {
                    arRetorno = double.Parse(this.txtAmbienteArRetorno.Text);
                }

                return (tbu) * (arRetorno / 100);

            }else if (tipoTBSTBU == TipoCalculo.TBURenovacao)
            {
                double tbu = 0;
                if (tipoAmbiente == TipoAmbiente.Resfriamento)
                {
                    if (!String.IsNullOrEmpty(this.txtResfTbu.Text) && !this.txtResfTbu.Text.Equals("-"))
                    {
                        tbu = double.Parse(this.txtResfTbu.Text);
                    }

                }
                else if (tipoAmbiente == TipoAmbiente.Aquecimento)
                {
                    if (!String.IsNullOrEmpty(this.txtAquecTbu.Text) && !this.txtAquecTbu.Text.Equals("-"))
                    {
                        tbu = double.Parse(this.txtAquecTbu.Text);
                    }
                }

                double arRenovacao = 0;
                if (!String.IsNullOrEmpty(this.txtAmbienteArRenovacao.Text))
                {
                    arRenovacao = double.Parse(this.txtAmbienteArRenovacao.Text);
                }

                return (tbu) * (arRenovacao / 100);
            }

            return 0;
        }


        /// <summary>
        /// Método utilizado para efetuar o cálculo da perda de carga da caixa de mistura. O cálculo é:
        /// perda-carga = 1.204 x k x (Ax)² / 2, onde k é obtido a partir do filtro grosso e Ax da vazão de processo
        /// e face do módulo serpentina.
        /// </summary>
        /// <returns></returns>
        private string CalculoPerdaCarga()
        {
            double vazaoVazao = this.ambiente.Vazao.VlrVazao;
            double capAFace = (this.maquina.Selecao.Capacidade.AFace / 100);
            // AFace is divided by 100 before use, so ax is the flow divided by the scaled face
            // area. A zero AFace makes ax infinite.
            double ax = vazaoVazao / capAFace;
            double kFiltro = this.caixaMistura.FiltroGrosso.ValorK;

            // This is the dynamic-pressure form 1.204 × k × ax² / 2, where 1.204 is the air
            // density in kg/m³. For example, k = 2 and ax = 2.5 gives 1.204 × 2 × 6.25 / 2 =
            // 7.525. The result is returned as text formatted in the current culture.
            return (((1.204) * kFiltro * (ax * ax)) / 2).ToString();
        }


        /// <summary>
        /// Método que efetua a conversão de psi/pol² para kPa.
        /// </summary>
        /// <returns></returns>
        public static double ConverterParaKpa()
        {
            Medida medida = new Medida();
            // The kPa unit with value 1 is the reference passed to Converter, so the result is the
            // pressure expressed in kPa.
            medida.DscMedida = "kPa";  //Usa-se o kPa devido ao sistema ser feito nesta medida. Assim pode-ser verificar se o valor da medida foi alterado ou não.
            medida.VlrMedida = 1;
            medida.DscTipoMedida = TipoMedida.Pressao;

            // This assigns the static field pressaoKpa as a side effect, so other readers of that
            // field see the last converted value.
            pressaoKpa = conversaoAmbientePressao.Converter(medida.VlrMedida);

            return pressaoKpa;
        }


        /// <summary>
        /// Método que efetua o cálculo da umidade relativa do ar de acordo com Pa (pressão atmosférica), TBS e TBU passado como parâmetro.
        /// </summary>
        /// <param name="tbs"></param>
        /// <param name="tbu"></param>
        /// <param name="pressaoA"></param>
        /// <returns>Retorna a umidade relativa do ar.</returns>
        public static double CalculoUmidadeRelativa(double tbs, double tbu, double pressaoA )
        {
            // Saturation vapour pressure over water as a function of absolute temperature, with
            // the result divided by 1000 to give kPa, so pressaoA must also be in kPa for the
            // ratios below to hold.
            Double Ps_TBU = Math.Exp(-5800.2206 / (tbu + 273.15) + 1.3914993 - 0.048640239 * (tbu + 273.15) 
                    + 0.000041764768 * Math.Pow((tbu + 273.15), 2) - 0.000000014452093 * Math.Pow((tbu + 273.15), 3) 
                    + 6.5459673 * Math.Log(tbu + 273.15)) / 1000;

            Double Ps_TBS = Math.Exp(-5800.2206 / (tbs + 273.15) + 1.3914993 - 0.048640239 * (tbs + 273.15) 
                    + 0.000041764768 * Math.Pow((tbs + 273.15), 2) - 0.000000014452093 * Math.Pow((tbs + 273.15), 3) 
                    + 6.5459673 * Math.Log(tbs + 273.15)) / 1000;

            // U is the humidity ratio at saturation for the wet-bulb temperature, in kg of water
            // per kg of dry air. When pressaoA equals Ps_TBU the divisor is zero and the result is
            // infinite.
            Double U = 0.622 * Ps_TBU / (pressaoA - Ps_TBU);
            // This gives the actual humidity ratio from the wet-bulb depression (tbs - tbu). When
            // tbs equals tbu, Ua equals U and the air is saturated, so UR comes out close to 100.
            Double Ua = (U - ((1.005 + 1.86 * U) * (tbs - tbu) / (2500.9 + 1.86 * tbs - 4.19 * tbu)));
            // Partial pressure of water vapour, obtained from the humidity ratio and total
            // pressure (the inverse of the 0.622 relation).
            Double Pv = (pressaoA * Ua) / (0.622 + Ua);
            // Specific volume of moist air in m³/kg, using the dry-air gas constant 0.2871
            // kJ/(kg·K). It uses 273 instead of 273.15, so it differs very slightly from the
            // saturation formulas above.
            Double ro = (0.2871 * (tbs + 273)) / (pressaoA - Pv);
            // Rho and uAbs are static fields that are overwritten on every call. Callers that read
            // them depend on the most recent call to this method.
            Rho = 1 / ro;
            uAbs = (Ua);

            // Relative humidity in percent is the vapour pressure divided by the saturation
            // pressure at the dry-bulb temperature. For example, Pv = 1.5 and Ps_TBS = 3.0 gives
            // 50.
            Double UR = (Pv / Ps_TBS * 100);

            return UR;
        }


        /// <summary>
        /// Método que efetua o cáculo da umidade relativa de acordo com o tbs, tbu e pressão passado como parâmetro.
        /// Porém utiliza o método estático (CalculoUmidadeRelativa), fazendo a conversão da 
        /// pressão caso ela seja milibar, kgf ou bar até chegar em kPa. E as demais como TBU e TBS caso esteja em F (Fahrenheit).
        /// </summary>
        /// <param name="tbs"></param>
        /// <param name="tbu"></param>
        /// <param name="pressao"></param>
        /// <returns>Retorna a umidade relativa do ar.</returns>
        public double CalcularUmidadeRelativa(double tbs, double tbu, double pressao)
        {
            //TBS
            if(conversaoResfTBS != null && conversaoResfTBS.Medida != null && conversaoResfTBS.Medida.DscMedida != null && !conversaoResfTBS.Medida.DscMedida.Equals("C"))
            {
                // Any unit other than "C" is treated as Fahrenheit. For example, 77 °F gives (77 -
                // 32) / 1.8 = 25 °C. A null conversion or unit leaves the value unchanged, as
                // Celsius.
                tbs = (tbs - 32.0) / 1.8;
            }

            //TBU
            if (conversaoResfTBU != null && conversaoResfTBU.Medida != null && conversaoResfTBU.Medida.DscMedida != null && !conversaoResfTBU.Medida.DscMedida.Equals("C"))
            {
                tbu = (tbu - 32.0) / 1.8;
            }

            //Pressão atmosférica
            if (conversaoAmbPressao != null && conversaoAmbPressao.Medida != null && conversaoAmbPressao.Medida.DscMedida != null && !conversaoAmbPressao.Medida.DscMedida.Equals("kPa"))
            {
                // This replaces the pressao argument with the converted value of one unit, not the
                // value that was passed in. The argument is only kept when the unit is already kPa
                // or is not set.
                pressao = conversaoAmbPressao.Converter(1);
            }            

            // The static calculation expects °C and kPa, which is why both conversions above must
            // run before this call.
            return CalculoUmidadeRelativa(tbs, tbu, pressao);
        }

        #endregion


        #region Eventos E Seleção

        /// <summary>
        /// Método que efetua a seleção da máquina de acordo com as características informadas pelo usuário.
        /// </summary>
        private void btnProcessoSelecao_Click(object sender, EventArgs e)
        {
            try
            {
                //Validando pressão atmosférica.
                Medida medida = new Medida();
                medida.DscMedida = "kPa"; //Usa-se o kPa devido ao sistema ser feito nesta medida. Assim pode-ser verificar se o valor da medida foi alterado ou não.
                medida.VlrMedida = 1;
                medida.DscTipoMedida = TipoMedida.Pressao;

                Conversao conversaoAmbPressao = new Conversao();
                // An empty pressure field converts as 0, so it always fails the range check below
                // instead of throwing.
                conversaoAmbPressao.Vlr = !String.IsNullOrEmpty(this.txtAmbientePressao.Text) ? double.Parse(this.txtAmbientePressao.Text) : 0;
                conversaoAmbPressao.Medida = (Medida)this.comAmbientePressao.SelectedItem;

                Pressao pressao = new Pressao();
                pressao.Medida = medida;
                pressao.VlrPressao = conversaoAmbPressao.Converter(medida.VlrMedida);

                // The accepted atmospheric pressure range is 65 to 110 kPa. Anything outside it
                // stops the selection before any data is saved.
                if (pressao.VlrPressao < 65 || pressao.VlrPressao > 110)
                {
                    MessageDialogs.ShowWarning("Pressão atmosférica fora dos limites de aplicação");
                    this.txtAmbientePressao.BackColor = Color.Red;
                    this.txtAmbientePressao.Focus();
                    
                    vortex.progessBar.Visible = false;
                    vortex.progessBar.Value = 0;
                    return;
                }

                //Carrega serpentina de aquecimento e resfriamento
                Serpentina serpResf = this.AtualizaDadosSerpentinaResfriamento();
                Serpentina serpAquec = this.AtualizaDadosSerpentinaAquecimento();

                // The environment is saved before the filter and damper checks, so it stays saved
                // even when those checks cancel the selection.
                this.SaveAmbiente();

                //Alertando o usuário quanto a seleção do filtro absoluto.
                if (this.maquina.SerieMaquina == Serie.SVZ && !String.IsNullOrEmpty(montagemModulos.FiltroAbsoluto) && montagemModulos.Modulos.Count > 1 && !String.IsNullOrEmpty(montagemModulos.Modulos[1]) && this.filtroAbsoluto.FiltroAbsolutoProGrid == null)
                {
                    if (montagemModulos.Modulos.Contains(picFiltroAbsoluto.Name))
                    {
                        picFiltroAbsoluto_Click(null, null);
                    }
                    else
                    {
                        picFiltroAbsolutoConeParaEsquerda_Click(null, null);
                    }

                    // This is thrown on purpose to reach the catch below, which shows the message
                    // and resets the progress bar.
                    throw new ApplicationException("Você deve selecionar um Filtro do Módulo Filtro Absoluto.");
                }

                //Alertando o usuário quanto a seleção do filtro fino.
                if (!this.tspFiltroFino.Enabled && montagemModulos.Modulos.Count > 1 && !String.IsNullOrEmpty(montagemModulos.Modulos[1]) && this.filtroFino.DscClasse == null)
                {
                    if (montagemModulos.Modulos.Contains(picFiltroFino.Name))
                    {
                        picFiltroFino_Click(null, null);
                    }
                    else
                    {
                        picFiltroFinoConeParaEsquerda_Click(null, null);
                    }
                    throw new ApplicationException("Você deve selecinar um Filtro do Módulo Filtro Fino.");
                }

                // When the user has already accepted the missing damper, the separate
                // coarse-filter prompt is skipped, so at most one of the two confirmation
                // questions is shown.
                bool avisoDamper = false;
                if (!this.tsbCaixaMistura.Enabled && montagemModulos.Modulos.Count > 1 && !String.IsNullOrEmpty(montagemModulos.Modulos[1]) && String.IsNullOrEmpty(this.caixaMistura.Damper))
                {
                    if (picCaixaMistura.Visible == true)
                    {
                        picCaixaMistura_Click(null, null);
                    }
                    else
                    {
                        picCaixaMisturaComFiltro_Click(null, null);
                    }

                    if (MessageBox.Show("Damper não informado. Deseja continuar sem selecionar o Damper?", "Damper selecionado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        vortex.progessBar.Visible = false;
                        vortex.progessBar.Value = 0;
                        return;
                    }
                    avisoDamper = true;
                }

                if (!this.VerificaFiltroGrosso() && !avisoDamper)
                {
                    if (MessageBox.Show("Filtro grosso não informado. Deseja continuar sem selecionar o filtro?", "Filtro grosso não selecionado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        vortex.progessBar.Visible = false;
                        vortex.progessBar.Value = 0;
                        return;
                    }
                }   


                vortex.progessBar.Visible = true;
                vortex.toolStripStatusLabel.Text = "Este processo pode levar alguns minutos dependendo das condições de seleção.";
                vortex.progessBar.Value = 5;

                if (this.serpentinaProGrid.DuploTrocador == OpcaoSimNao.Sim)
	            {
		                MessageDialogs.ShowInformation("Você selecionou um módulo trocador com uso de duas serpentinas, o que atende a nova norma ABNT de qualidade do ar interior. \r\nOs dados de dimensões e pesos devem ser verificados com seu consultor  comercial Fabrikam, assim como prazos e possibilidades acerca da manufatura.");
	            }

                
                // This is cleared before the selection form opens, so the state is not reset while
                // that form is showing.
                resetarSelecao = false;

                double k = GetK();
                this.proGrid.SelectedObject = this.maquina;
                Cursor.Current = Cursors.WaitCursor;
                // The one-module selection form is used when no coil or no fan module is mounted.
                // Otherwise the multi-module form is used.
                if (String.IsNullOrEmpty(montagemModulos.Serpentina) || String.IsNullOrEmpty(montagemModulos.Ventilador))
                {
                    FrmProcessoSelecaoUmModulo frm = null;

                    // These two coil layouts have no heating coil, so only the cooling coil is
                    // passed and the heating slot is null. A null Serpentina uses the other branch.
                    if ("picSerpentina".Equals(montagemModulos.Serpentina) || "picSerpentinaSemFiltro".Equals(montagemModulos.Serpentina))
                    {
                        frm = new FrmProcessoSelecaoUmModulo(this.ambiente, serpResf, null, this.vortex, this.conjMotorVentilador, k, this.rbVazaoResf, this.rbVazaoAquec, this.checkVelFace, this.checkVelDescarga, this.Maquina.SerieMaquina, this.maquina, indexCapSelecionada);
                    }
                    else
                    {
                        frm = new FrmProcessoSelecaoUmModulo(this.ambiente, serpResf, serpAquec, this.vortex, this.conjMotorVentilador, k, this.rbVazaoResf, this.rbVazaoAquec, this.checkVelFace, this.checkVelDescarga, this.Maquina.SerieMaquina, this.maquina, indexCapSelecionada);
                    }                        
                    
                    vortex.progessBar.Value = 100;
                    vortex.progessBar.Visible = false;
                    frm.OCulture = oCulture;

                    Cursor.Current = Cursors.Default;
                    vortex.toolStripStatusLabel.Text = "Seleção completa.";

                    frm.ShowDialog();
                }
                else
                {
                    FrmProcessoSelecao frm = null;

                    if (montagemModulos.Serpentina.Equals("picSerpentina") || montagemModulos.Serpentina.Equals("picSerpentinaSemFiltro") )
		            {
			                frm = new FrmProcessoSelecao(this.ambiente, serpResf, null, this.vortex, this.conjMotorVentilador, k, this.rbVazaoResf, this.rbVazaoAquec, this.checkVelFace, this.checkVelDescarga, this.Maquina.SerieMaquina, this.maquina, indexCapSelecionada);
		            }
		            else
		            {
			                frm = new FrmProcessoSelecao(this.ambiente, serpResf, serpAquec, this.vortex, this.conjMotorVentilador, k, this.rbVazaoResf, this.rbVazaoAquec, this.checkVelFace, this.checkVelDescarga, this.Maquina.SerieMaquina, this.maquina, indexCapSelecionada);
		            }
                     
                    vortex.progessBar.Value = 100;
                    vortex.progessBar.Visible = false;

                    // No fan in the result means nothing is shown. The progress bar is already
                    // hidden, but the status text and cursor are left as they were.
                    if (frm.Ventilador != null)
                    {
                        frm.OCulture = oCulture;

                        Cursor.Current = Cursors.Default;
                        vortex.toolStripStatusLabel.Text = "Seleção completa.";

                        frm.ShowDialog();
                    }
                }                    
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError(ex);

                vortex.progessBar.Visible = false;
                vortex.progessBar.Value = 0;
            }          
        }

        #endregion


        #region Eventos do Form  
        
        /// <summary>
        /// Marca o título do formulário como alterado e atualiza a barra de status.
        /// </summary>
        private void Editando()
        {
            // The "*" is added at most once. Removing it from the title is how the dialog in
            // FormClosing restores the original name.
            if (!this.Text.Contains("*") && isChanged)
            {
                this.Text += "*";
                vortex.toolStripStatusLabel.Text = "Características de " + maquina.DscNomeMaquina + " alteradas..";
            }
        }

        /// <summary>
        /// Método utilizado para mudar o status de edição do formulário Posição para true.
        /// </summary>
        public void SetEditando()
        { 
            this.isChanged = true;

            Editando();
        }

        /// <summary>
        /// Método utilizado para verificar se o formulário Posição foi alterado ou
        /// se foi selecionado alguma informação.
        /// </summary>
        /// <returns></returns>
        public bool GetEditando()
        {
            return this.isChanged;
        }

        /// <summary>
        /// Método que efetua o salvamento das informações da Seleção Posição.
        /// </summary>
        public void SalvaEFecha()
        {
            if (this.isChanged)
            {
                // Saving is skipped when nothing changed, but the form is always closed.
                Save(false);
            }

            this.Close();
        }

        /// <summary>
        /// Evento que pergunta se o usuário deseja salvar as alterações do formulário Seleção Posição.
        /// </summary>
        private void FrmPosicaoMontagem_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isChanged)
            {
                DialogResult dr = MessageBox.Show(string.Format("Deseja salvar as alterações de {0}?", maquina.DscNomeMaquina), "Salvar", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // After a successful save, Close is called again from inside the closing
                    // handler.
                    if (dr == DialogResult.Yes)
                    {
                        Save(false);
                        this.Close();
                    }
                    else if (dr == DialogResult.No)
                    {
                        // On "No" the changes are discarded, and the project tree entry is renamed
                        // back only when the title without "*" no longer matches the original
                        // name.
                        String novoNome = this.Text.Replace("*", String.Empty);

                        if (!novoNome.Equals(this.nomOriginal))
                        {
                            vortex.DpProjeto.ChangeText(novoNome, nomOriginal);
                        }
                    }
                }
            }

            // Every open form whose title matches is removed once the close goes ahead.
            // Removing an item in the loop moves the next one into index i, so it is not checked
            // again.
            for (int i = 0; i < vortex.AllFrmPosicaoMontagem.Count; i++)
            {
                if (vortex.AllFrmPosicaoMontagem[i].Text.Equals(this.Text))
                {
                    vortex.AllFrmPosicaoMontagem.Remove(vortex.AllFrmPosicaoMontagem[i]);
                }
            }
        }

        #endregion
       

        #region Duplo Trocador
        /// <summary>
        /// Método que efetua o carregamento das imagens dos módulos serpentina. Quando loadPictures
        /// é true são carregadas as imagens com duplo trocador, caso contrário as imagens simples.
        /// </summary>
        /// <param name="loadPictures"></param>
        protected void CarregaPictureDuploTrocador(bool loadPictures)
        {
            //Quando true a imagem será dupla.
            if(loadPictures == true)
            {
                //Desabilita o uso de serpentina Ag Aq (pois com duplo trocador não há a necessidade desta opção)
                this.tspSerpentinaAgAq.Enabled = false;

                this.picSerpentina.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAgFiltroDuplo.png");
                this.picSerpentinaAgAq.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAgAqDuplo.png");
                this.picSerpentinaAgAqFiltro.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAgAqFiltroDuplo.png");
                this.picSerpentinaSemFiltro.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAgDuplo.png");
            }
            else
            {
                this.picSerpentina.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAgFiltro.png");
                this.picSerpentinaAgAq.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAgAq.png");
                this.picSerpentinaAgAqFiltro.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAgAqFiltro.png");
                this.picSerpentinaSemFiltro.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensModulos\serpentinaAg.png");
            }          
        }

        #endregion


        /// <summary>
        /// This returns the pressure drop of the first XML module that matches either by code or by
        /// both name and abbreviation, and null when none matches. A module with a null Dscmodulo
        /// or Siglamodulo throws when its code does not match.
        /// </summary>
        internal double? procuraPerdaCarga(long codModulo, string nomeModulo, string siglaModulo)
        {
            foreach (ModuloXml mod in modulos.Modulo)
            {
                if (mod.Codmodulo == codModulo || (mod.Dscmodulo.Equals(nomeModulo) && mod.Siglamodulo.Equals(siglaModulo)))
                {
                    return mod.Perdacarga;
                }
            }

            return null;
        }

        #endregion
    }
}
