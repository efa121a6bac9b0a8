/*
 * Fills the selection form's combo boxes for humidifier tanks, resistances and voltages, and runs
 * the engineering calculations behind a single-module selection. FillCapacidade is the main path:
 * it narrows the capacity list by face or discharge velocity, picks the smallest remaining
 * capacity, and then refreshes the humidifier and resistance combos, the face velocity and the
 * partial pressure drop, in that order. The calculations share form state such as ambiente, motor,
 * fatorK, mvelFace, velFaceValido and perdaCargaParcial. Psychrometric helpers compute humidity
 * ratio, density and relative humidity, and WaterCoil passes converted inputs to an external
 * water-coil routine and writes its results back onto the coil.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Partner.Framework.Windows;
using Vortex.Entidade;
using System.Xml.Serialization;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecaoUmModulo : CdBase
    {
        #region Metodos

        /// <summary>
        /// Restores saved selections into combos that must already be bound, because each
        /// SelectedValue is matched against the ValueMember set by the Popula methods (CodTanque,
        /// VlrTensao, CodResistencia). Each argument is applied only when it is not null, so a null
        /// argument leaves that combo's current selection as it is.
        /// </summary>
        protected void LoadUmidificadoresResistencias(TanqueUmidificacao tanqueUmidificacao, Resistencia resistencia, Tensao tensaoTanqueUmidificacao, Tensao tensaoResistencia)
        {
            if (tanqueUmidificacao != null)
            {
                cmbUmidificador.SelectedValue = tanqueUmidificacao.CodTanque;
            }
            if (tensaoTanqueUmidificacao != null)
            {
                cmbTensaoUmidificador.SelectedValue = tensaoTanqueUmidificacao.VlrTensao;
            }
            if (resistencia != null)
            {
                cmbResistencia.SelectedValue = resistencia.CodResistencia;
            }
            if (tensaoResistencia != null)
            {
                cmbTensaoResistencia.SelectedValue = tensaoResistencia.VlrTensao;

            }
        }

        /// <summary>
        /// Binds the motor voltage list only when displayVentilador is true; otherwise the combo is
        /// left untouched. It shows DscTensaoMotor, while the humidifier and resistance voltage
        /// combos show DscTensao from the same list.
        /// </summary>
        internal void PopulaComboBoxTensaoMotores()
        {
            if (displayVentilador == true)
            {
                cmbTensaoMotor.Enabled = true;
                cmbTensaoMotor.DataSource = FacadeConverter.GetXml<Tensoes>().ListaTensoes;
                cmbTensaoMotor.ValueMember = "VlrTensao";
                cmbTensaoMotor.DisplayMember = "DscTensaoMotor";
            }
        }

        /// <summary>
        /// Does nothing while the humidifier combo is disabled. Otherwise it rebuilds the tank list
        /// for the given capacity and ties the voltage combo's state to whether any tank exists.
        /// </summary>
        internal void PopulaComboBoxUmidificador(double vlrCapacidade)
        {
            if (cmbUmidificador.Enabled == true)
            {

                // Replaces the form's tanqueUmidificacao field, so later reads of that field see a
                // tank that only carries this capacity.
                tanqueUmidificacao = new TanqueUmidificacao();
                tanqueUmidificacao.VlrCapacidade = vlrCapacidade;
                // filtraTanques is called twice, once here for the count and again when the combo
                // is bound.
                if (tanqueUmidificacao.filtraTanques().ListaTanques.Count > 0)
                {
                    cmbUmidificador.ForeColor = System.Drawing.Color.Black;
                    cmbUmidificador.BackColor = System.Drawing.Color.White;
                    cmbUmidificador.DataSource = tanqueUmidificacao.filtraTanques().ListaTanques;
                    cmbUmidificador.ValueMember = "CodTanque";
                    cmbUmidificador.DisplayMember = "DscTanqueUmidificacao";
                    if (cmbTensaoUmidificador.Enabled == false)
                    {
                        cmbTensaoUmidificador.Enabled = true;
                    }
                    cmbTensaoUmidificador.DataSource = FacadeConverter.GetXml<Tensoes>().ListaTensoes;
                    cmbTensaoUmidificador.ValueMember = "VlrTensao";
                    cmbTensaoUmidificador.DisplayMember = "DscTensao";
                }
                else
                {
                    // With no match, the combo becomes a single red placeholder item and the
                    // voltage combo is disabled and emptied.
                    cmbUmidificador.ForeColor = System.Drawing.Color.White;
                    cmbUmidificador.BackColor = System.Drawing.Color.Red;
                    // DataSource must be cleared first, because a bound ComboBox does not allow
                    // its Items collection to be changed directly.
                    cmbUmidificador.DataSource = null;
                    cmbUmidificador.Items.Clear();
                    cmbUmidificador.Items.Add("Nenhum Tanque para esta Capacidade");
                    cmbUmidificador.SelectedIndex = 0;
                    cmbTensaoUmidificador.Enabled = false;
                    cmbTensaoUmidificador.DataSource = null;
                    cmbTensaoUmidificador.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Works like PopulaComboBoxUmidificador for resistances. It replaces the form's
        /// resistencia field, binds the filtered list when it is not empty, and otherwise shows a
        /// red placeholder and disables and empties the resistance voltage combo.
        /// </summary>
        internal void PopulaComboBoxResistencias(double vlrCapacidade)
        {
            if (cmbResistencia.Enabled == true)
            {
                resistencia = new Resistencia();

                resistencia.VlrCapacidade = vlrCapacidade;
                if (resistencia.filtraResistencias().ListaResistencia.Count > 0)
                {
                    cmbResistencia.ForeColor = System.Drawing.Color.Black;
                    cmbResistencia.BackColor = System.Drawing.Color.White;
                    cmbResistencia.DataSource = resistencia.filtraResistencias().ListaResistencia;
                    cmbResistencia.ValueMember = "CodResistencia";
                    cmbResistencia.DisplayMember = "DscResistencia";
                    if (cmbTensaoResistencia.Enabled == false)
                    {
                        cmbTensaoResistencia.Enabled = true;
                    }
                    cmbTensaoResistencia.DataSource = FacadeConverter.GetXml<Tensoes>().ListaTensoes;
                    cmbTensaoResistencia.ValueMember = "VlrTensao";
                    cmbTensaoResistencia.DisplayMember = "DscTensao";
                }
                else
                {
                    cmbResistencia.ForeColor = System.Drawing.Color.White;
                    cmbResistencia.BackColor = System.Drawing.Color.Red;
                    // Unbinding has to come before Items.Clear and Items.Add, for the same reason
                    // as in the humidifier combo.
                    cmbResistencia.DataSource = null;
                    cmbResistencia.Items.Clear();
                    cmbResistencia.Items.Add("Nenhum Resistência para esta Capacidade");
                    cmbResistencia.SelectedIndex = 0;
                    cmbTensaoResistencia.Enabled = false;
                    cmbTensaoResistencia.DataSource = null;
                    cmbTensaoResistencia.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Hides every toolbar item except those at index 3 and 11. Item 3 is then enabled only
        /// while the machine in use still lacks either its coil or its motor-fan set.
        /// </summary>
        private void LoadToolBar()
        {
            for (int i = 0; i < tbrToolbar.Items.Count; i++) {
                if (i == 3 || i == 11)
                {
                    continue;
                }
                else
                {
                    tbrToolbar.Items[i].Visible = false;
                }
            }
            if (maquinaEmUso.Serpentina == null || maquinaEmUso.ConjuntoMotorVentilador == null)
            {
                tbrToolbar.Items[3].Enabled = true;
            }
            else
            {
                tbrToolbar.Items[3].Enabled = false;
            }
        }
        private void FillCapacidade()
        {
            // Holds the best candidate found so far. It is only read after a loop has set
            // diferenca, so the initial new instance is never added to the list.
            Capacidade lstAFace = new Capacidade();               


            // Keeps only the capacity whose face velocity (air flow in m³/s divided by AFace/100)
            // is closest to the target ambiente.VelFace. For example, a flow of 2 with AFace 80
            // gives 2 / 0.8 = 2.5. Against a target of 2.5 the difference is 0. When differences
            // are equal, the earlier candidate stays, because the strict > test does not replace
            // it.
            if (velocidadeFaceLimitada.Checked)
            {
                List<Capacidade> lstAFaceTemp = new List<Capacidade>();
                double? diferenca = null;

                foreach (Capacidade objCapacidade in this.lstCapacidade)
                {
                    Medida medidaVazao = RetornaMedida("m3/s");
                    Vazao vazao = AtualizaConversaoVazao(medidaVazao, true, true);

                    double velocidadeAuxiliar = (vazao.VlrVazao / (objCapacidade.AFace / 100));

                    if (!diferenca.HasValue)
                    {
                        lstAFace = objCapacidade;
                        diferenca = Math.Abs(velocidadeAuxiliar - ambiente.VelFace.VlrVelocidade);

                    }
                    else if (diferenca > Math.Abs(velocidadeAuxiliar - ambiente.VelFace.VlrVelocidade)
                        && diferenca.HasValue)
                    {
                        lstAFace = objCapacidade;
                        diferenca = Math.Abs(velocidadeAuxiliar - ambiente.VelFace.VlrVelocidade);
                    }
                }
                // Replaces the list with the single best match. When the list was empty, it stays
                // empty, so the count check further down fires after this filter.
                this.lstCapacidade.Clear();
                if (diferenca.HasValue)
                    this.lstCapacidade.Add(lstAFace);
            }
            // Runs after the face filter when both boxes are checked, so in that case it only
            // works on the single capacity left by the face filter. It uses the same
            // closest-difference rule against ambiente.VelDescarga.
            if (velocidadeDescargaLimitada.Checked)
            {
                List<Capacidade> lstAFaceTemp = new List<Capacidade>();
                double? diferenca = null;

                foreach (Capacidade objCapacidade in this.lstCapacidade)
                {
                    Medida medidaVazao = RetornaMedida("m3/s");
                    Vazao vazao = AtualizaConversaoVazao(medidaVazao, true, true);

                    // Discharge velocity uses the nozzle area of the fan of the same type for
                    // objCapacidade, so each candidate gets its own difference.
                    double velocidadeAuxiliar = (vazao.VlrVazao / listVentiladores.ListVentilador.Find(v => v.DscTipoVentilador == ventilador.DscTipoVentilador && v.VlrCapacidade == objCapacidade.VlrCapacidade).AreaBocal);

                    if (!diferenca.HasValue)
                    {
                        lstAFace = objCapacidade;
                        diferenca = Math.Abs(velocidadeAuxiliar - ambiente.VelDescarga.VlrVelocidade);

                    }
                    else if (diferenca > Math.Abs(velocidadeAuxiliar - ambiente.VelDescarga.VlrVelocidade)
                        && diferenca.HasValue)
                    {
                        lstAFace = objCapacidade;
                        diferenca = Math.Abs(velocidadeAuxiliar - ambiente.VelDescarga.VlrVelocidade);
                    }
                }
                // Leaves the list holding at most one capacity, or empty when it was empty on
                // entry.
                this.lstCapacidade.Clear();
                if (diferenca.HasValue)
                    this.lstCapacidade.Add(lstAFace);
            }

            // An empty list raises a message that depends on which filter was active. The 50 TR
            // rule applies only when neither velocity filter is checked. If none of the three
            // conditions holds, the method goes on with an empty list and the chosen capacity
            // stays 0.
            if (this.lstCapacidade.Count <= 0)
            {
                if (velocidadeFaceLimitada.Checked)
                {
                    throw new ApplicationException("Não foi possível encontrar uma Capacidade que atendesse a Velocidade de Face. \nTente mudar o valor na Velocidade de Face.");
                }
                else if (velocidadeDescargaLimitada.Checked)
                {
                    throw new ApplicationException("Não foi possível Filtrar as Capacidades da Seleção com esta Velocidade de Descarga. \nTente mudar o valor na Velocidade de Descarga.");
                }
                else if ((ventilador != null && ventilador.VlrCapacidade >= 50 && serieMaquina != Serie.Vortex))
                {
                    throw new ApplicationException("Para modelos Vortex, não são permitidas Máquinas com Capacidade igual ou acima de 50 TR.");
                }
            }

            comCapacidade.DataSource = this.lstCapacidade;
            comCapacidade.DisplayMember = "DscCapacidade";
            comCapacidade.ValueMember = "VlrCapacidade";
            comCapacidade.Refresh();

            // Finds the smallest VlrCapacidade in the list, and that value becomes the selected
            // capacity. For example, with capacities 10, 7.5 and 15, the first pass sets 10, then
            // 7.5 replaces it, and 15 is skipped.
            double vlrCapacidadeAuxiliar = 0;
            bool inseriuPrimeiraCombo = false;

            foreach (Capacidade objCapacidade in this.lstCapacidade)
            {
                if (!inseriuPrimeiraCombo)
                {
                    vlrCapacidadeAuxiliar = objCapacidade.VlrCapacidade;
                    inseriuPrimeiraCombo = true;
                }

                if (objCapacidade.VlrCapacidade < vlrCapacidadeAuxiliar)
                {
                    vlrCapacidadeAuxiliar = objCapacidade.VlrCapacidade;
                }
            }

            comCapacidade.SelectedValue = vlrCapacidadeAuxiliar;

            // The order matters. The combos are filled for the chosen capacity, and then the face
            // velocity and the pressure drop read comCapacidade.SelectedItem, which the
            // SelectedValue line above has just set. CalculoPerdaCargaParcial can throw when the
            // total goes over its limit.
            PopulaComboBoxUmidificador(vlrCapacidadeAuxiliar);

            PopulaComboBoxResistencias(vlrCapacidadeAuxiliar);
            CalcularVelocidadeDeFace();
            CalculoPerdaCargaParcial();
        }
        /// <summary>
        /// Builds a Vazao holding the air flow converted to medidaVazao. When vazaoAmbiente is true
        /// it always uses ambiente.Vazao, and trocadorResfriamento is not read. Otherwise
        /// trocadorResfriamento chooses the cooling flow (ResfVazao) or the heating flow
        /// (AquecVazao).
        /// </summary>
        public Vazao AtualizaConversaoVazao(Medida medidaVazao, bool vazaoAmbiente, bool trocadorResfriamento)
        {
            Vazao vazao = new Vazao();
            Conversao conversao = new Conversao();
            if (!vazaoAmbiente)
            {
                if (trocadorResfriamento)
                {
                    conversao.Vlr = ambiente.ResfVazao.VlrVazao;
                    conversao.Medida = ambiente.ResfVazao.Medida;
                }
                else
                {
                    conversao.Vlr = ambiente.AquecVazao.VlrVazao;
                    conversao.Medida = ambiente.AquecVazao.Medida;
                }
            }
            else
            {
                conversao.Vlr = ambiente.Vazao.VlrVazao;
                conversao.Medida = ambiente.Vazao.Medida;
            }
            vazao.Medida = medidaVazao;
            // Converter is given the target measure's VlrMedida, and the result is labelled with
            // that same target measure.
            vazao.VlrVazao = conversao.Converter(medidaVazao.VlrMedida);
            return vazao;
        }
        /// <summary>
        /// Returns the value unchanged when both measures have the same description. Otherwise it
        /// converts from medidaUsada to medidaVazao and returns only the number. The Medida built
        /// here exists only to hold that result.
        /// </summary>
        private double ConverteVazao(double vlrVazao, Medida medidaUsada, Medida medidaVazao)
        {
            if (medidaUsada.DscMedida.Equals(medidaVazao.DscMedida)) return vlrVazao;
            Conversao conversao = new Conversao();
            Medida medida = new Medida();
            conversao.Vlr = vlrVazao;
            conversao.Medida = medidaUsada;
            medida.DscMedida = medidaVazao.DscMedida;
            medida.DscTipoMedida = medidaVazao.DscTipoMedida;
            medida.VlrMedida = conversao.Converter(medidaVazao.VlrMedida);
            return medida.VlrMedida;
        }
        /// <summary>
        /// Converts ambiente.Pressao to the requested measure. The psychrometric code calls it with
        /// kPa, the unit CalculoAirProperties needs.
        /// </summary>
        private Pressao AtualizaConversaoPressao(Medida medidaPressao)
        {
            Pressao pressao = new Pressao();
            Conversao conversao = new Conversao();
            conversao.Vlr = ambiente.Pressao.VlrPressao;
            conversao.Medida = ambiente.Pressao.Medida;
            pressao.Medida = medidaPressao;
            pressao.VlrPressao = conversao.Converter(medidaPressao.VlrMedida);
            return pressao;
        }

        /// <summary>
        /// Returns the electrical input in kW for a fan shaft power, with both arguments in hp
        /// (0.7457 kW per hp). The load percentage picks one of the motor's efficiency points. For
        /// example, a 10 hp motor at 6 hp is at 60 %, which is below 75, so Vlreff50 is used. If
        /// that is 80, then 6 × 0.7457 = 4.474 kW, and 4.474 / 0.8 ≈ 5.59 kW. Rounding happens
        /// before the band test, so a load of 74.6 % counts as 75 %.
        /// </summary>
        private double CalculoCalorMotorVentilador(double hpMotor, double potenciaCalculada)
        {
            double potenciaMotorKW = hpMotor * 0.7457;
            potenciaCalculada *= 0.7457;
            double percentagemCarga = (potenciaCalculada / potenciaMotorKW) * 100;
            percentagemCarga = Math.Round(percentagemCarga);
            double efficiencyNoMotor;
            if (percentagemCarga < 75)
            {
                efficiencyNoMotor = motor.Vlreff50 / 100;
            }
            else if (percentagemCarga >= 75 && percentagemCarga < 100)
            {
                efficiencyNoMotor = motor.Vlreff75 / 100;
            }
            else
            {
                efficiencyNoMotor = motor.Vlreff100 / 100;
            }
            return potenciaCalculada / efficiencyNoMotor;
        }

        /// <summary>
        /// Interpolates efficiency linearly on the line through (Vlreff50, 50 % load) and
        /// (Vlreff75, 75 % load), and solves it for the actual load. For example, with Vlreff50 =
        /// 80 and Vlreff75 = 85, the slope is -25 / -5 = 5 and the intercept is 50 - 400 = -350. At
        /// 60 % load, efficiency = (60 + 350) / 5 = 82. The input hp is potenciaCalculada / 0.82,
        /// converted at 0.7355 kW per hp.
        /// </summary>
        private double CalculoCalorMotorVentiladorNew(double hpMotor, double potenciaCalculada)
        {
            double percentagemCarga = 100 * (potenciaCalculada / hpMotor);
            
            double intercepto= 0;
            double inclinacao = 0;
            double efficiencyEstimated = 0;
            double ePotenciaEmKW = 0;
            double ePotenciaEmHP = 0;

            inclinacao = -25 / (motor.Vlreff50 - motor.Vlreff75);
            intercepto = 50 - (inclinacao * motor.Vlreff50);
            efficiencyEstimated = (percentagemCarga - intercepto) / inclinacao;
            ePotenciaEmHP = potenciaCalculada / (efficiencyEstimated / 100);
            ePotenciaEmKW = ePotenciaEmHP * 0.7355;

            return ePotenciaEmKW;
        }

        /// <summary>
        /// Calcula o Aumento da Temperatura de Saida do Ar (Dt)
        /// </summary>
        /// <param name="consumoEnergetico"></param>
        /// <param name="vazao"></param>
        /// <param name="tdbWaterCoil"></param>
        /// <param name="twbWaterCoil"></param>
        /// <param name="TdbSomadoFormulaDt">Verdadeiro se a temperatura deve ser somada ao calculo e retornada</param>
        /// <returns></returns>
        private double CalculoAumentoTemperaturaSaidaDoAr(double consumoEnergetico,
                                            double vazao,
                                            double tdbWaterCoil,
                                            double twbWaterCoil,
                                            bool TdbSomadoFormulaDt)
        {
            // The air properties are evaluated at the ambient pressure in kPa, because the
            // saturation-pressure formula in CalculoAirProperties gives kPa.
            Medida medidaPressao = RetornaMedida("kPa");
            Pressao pressao = AtualizaConversaoPressao(medidaPressao);
            
            double W = CalculoAirProperties(tdbWaterCoil, twbWaterCoil, pressao.VlrPressao, TipoCalculoAirProperties.W);
            double v_Ar = CalculoAirProperties(tdbWaterCoil, twbWaterCoil, pressao.VlrPressao, TipoCalculoAirProperties.Rho);

            // This is a sensible temperature rise: kW divided by mass flow × 1.005 kJ/kg·K, where
            // vazao is in m³/h and /3600 gives m³/s. For example, 10 kW with 3600 m³/h and a
            // density of 1.2 gives 10 / (1 × 1.2 × 1.005) ≈ 8.29 K.
            double deltaT = consumoEnergetico / ((vazao / 3600) * v_Ar * 1.005);
            tdbWaterCoil = tdbWaterCoil + deltaT;
            if (TdbSomadoFormulaDt)
            {
                return tdbWaterCoil;
            }
            // Sensible heating keeps the humidity ratio constant. So the loop raises the wet bulb
            // in 0.001 steps until the humidity ratio at the new dry bulb is within ±0.00001 of
            // the inlet value W. If the property calculation returns NaN, the loop stops and the
            // last wet bulb reached is returned.
            bool desejado = false;
            do
            {
                double W_saida = CalculoAirProperties(tdbWaterCoil, twbWaterCoil, pressao.VlrPressao, TipoCalculoAirProperties.W);
                if (double.IsNaN(W_saida))
                {
                    break;
                }
                if (W == W_saida || ((W_saida > (W - 0.000010)) && (W_saida < (W + 0.000010))))
                {
                    desejado = true;
                }
                else
                {
                    twbWaterCoil += 0.001;
                }

            } while (desejado == false);

            return twbWaterCoil;
        }
        /// <summary>
        /// Computes one psychrometric property from dry bulb tbs and wet bulb tbu in °C and
        /// pressure in kPa. It first derives the humidity ratio W from the saturation state at the
        /// wet bulb. Then it returns density (Rho), W itself, or, for any other tipoProcurado,
        /// relative humidity in percent.
        /// </summary>
        protected double CalculoAirProperties(double tbs, double tbu, double pressao, TipoCalculoAirProperties tipoProcurado)
        {
            double tbuRes = tbu + 273.15;
            // This is the saturation vapour pressure over water, an exponential in absolute
            // temperature. The result is in Pa, so it is divided by 1000 to match the kPa
            // pressure.
            double pressaoSaturacaoTbu = Math.Exp((-5800.2206 / tbuRes) + 1.3914993 - (0.048640239 * tbuRes) + (4.1764768e-05 * Math.Pow(tbuRes, 2)) - (1.4452093e-08 * Math.Pow(tbuRes, 3)) + (6.5459673 * Math.Log(tbuRes))) / 1000;
            double Wbu = (0.622 * pressaoSaturacaoTbu) / (pressao - pressaoSaturacaoTbu);
            // Corrects the saturated humidity ratio at the wet bulb by the dry-bulb/wet-bulb
            // depression. When tbs equals tbu the correction is zero and W equals Wbu.
            double W = Wbu - (1.005 + (1.86 * Wbu)) * (tbs - tbu) / (2500.9 + (1.86 * tbs) - (4.19 * tbu));
            //Resultado
            if (tipoProcurado == TipoCalculoAirProperties.Rho)
            {
                // Returns the inverse of specific volume, using 0.2871 kJ/kg·K for dry air and the
                // partial pressure of dry air (total pressure minus vapour pressure).
                double resultado = 1 / (0.2871 * (tbs + 273) / (pressao - (pressao * W / (0.622 + W))));
                return resultado;
            }
            if (tipoProcurado == TipoCalculoAirProperties.W)
            {
                return W;
            }
            // Relative humidity is vapour pressure over saturation pressure at the dry bulb, times
            // 100.
            double pressaoSaturacaoTbs = Math.Exp((-5800.2206 / (tbs + 273.15)) + 1.3914993 - (0.048640239 * (tbs + 273.15)) + (4.1764768e-05 * Math.Pow(tbs + 273.15, 2)) - (1.4452093e-08 * Math.Pow(tbs + 273.15, 3)) + (6.5459673 * Math.Log(tbs + 273.15))) / 1000;
            double pressaoVapor = (pressao * W / (0.622 + W));
            double umidadeRelativa = pressaoVapor / pressaoSaturacaoTbs * 100;
            return umidadeRelativa;
        }

        /// <summary>
        /// Returns at once when no capacity is selected. Otherwise it sets perdaCargaParcial in
        /// mmH2O as the velocity-pressure term plus the external pressure, and throws when the
        /// total is over 160 mmH2O.
        /// </summary>
        internal void CalculoPerdaCargaParcial()
        {
            if (comCapacidade.SelectedItem == null)
            {
                return;
            }
            Capacidade capacidade = (Capacidade)comCapacidade.SelectedItem;
            double areaFace = 0;
            // areaFace holds air flow divided by face area, which is a velocity in m/s. A flow
            // already in m³/h only needs /3600. Any other unit is first converted to m³/s.
            if (ambiente.Vazao.Medida.DscMedida.ToUpper().Equals("M3/H"))
            {
                areaFace = ambiente.Vazao.VlrVazao / 3600 / (capacidade.AFace / 100);
            }
            else
            {
                Medida medidaArea = new Medida();
                medidaArea.DscMedida = "m3/s";
                medidaArea.DscTipoMedida = TipoMedida.Vazao;
                medidaArea.VlrMedida = 1;
                Vazao vazao = AtualizaConversaoVazao(medidaArea, true, false);
                areaFace = vazao.VlrVazao / (capacidade.AFace / 100);
            }
            // Dynamic pressure ρv²/2 with ρ = 1.204 kg/m³, scaled by fatorK. Example: fatorK 1 at
            // 2.5 m/s gives 1.204 × 3.125 ≈ 3.76. That value is converted from Pa to mmH2O and
            // then added to the external pressure in mmH2O.
            perdaCargaParcial = ConverteUnidade(RetornaMedida("Pa"), RetornaMedida("mmH2O"), 1.204 * fatorK * ((areaFace * areaFace) / 2.0));
            // The external pressure is added directly when it is already in mmH2O. Otherwise it is
            // converted to mmH2O first, so the sum always stays in one unit.
            if (ambiente.PressaoExterna.Medida.DscMedida.Equals("mmH2O"))
            {
                perdaCargaParcial += double.Parse(ambiente.PressaoExterna.VlrPressao.ToString());
            }
            else
            {
                Medida medidaPressao = RetornaMedida("mmH2O");
                Pressao pressaoRetorno = new Pressao();
                Conversao conversao = new Conversao();
                conversao.Vlr = double.Parse(ambiente.PressaoExterna.VlrPressao.ToString());
                conversao.Medida = RetornaMedida(ambiente.PressaoExterna.Medida.DscMedida);
                pressaoRetorno.Medida = medidaPressao;
                pressaoRetorno.VlrPressao = conversao.Converter(medidaPressao.VlrMedida);
                perdaCargaParcial += pressaoRetorno.VlrPressao;
            }
            if (perdaCargaParcial > 160)
            {
                throw new ApplicationException(String.Format("O Valor Máximo para a Perda de Carga Total é 160 mmH2O. \nPerda Carga Total: {0:N} mmH2O", perdaCargaParcial));
            }
        }
        /// <summary>
        /// Converts a value from medidaEmUso to medidaConversao by handing Conversao the target's
        /// VlrMedida. This is the same pattern the other conversion helpers use inline.
        /// </summary>
        internal double ConverteUnidade(Medida medidaEmUso, Medida medidaConversao, double valorNaoConvertido)
        {
            Conversao conversao = new Conversao();
            conversao.Medida = medidaEmUso;
            conversao.Vlr = valorNaoConvertido;
            return conversao.Converter(medidaConversao.VlrMedida);
        }
        /// <summary>
        /// Stores the face velocity in m/s in mvelFace, which ValidaVelFace compares against its
        /// limits. It shows the same velocity in the user's VelFace unit in the text box and keeps
        /// that converted number in Tag. It returns early when no capacity is selected.
        /// </summary>
        private void CalcularVelocidadeDeFace()
        {
            if (comCapacidade.SelectedItem == null)
            {
                return;
            }
            Medida medidaVazao = RetornaMedida("m3/s");
            Vazao vazao = AtualizaConversaoVazao(medidaVazao, true, true);
            mvelFace = vazao.VlrVazao / (((Capacidade)comCapacidade.SelectedItem).AFace / 100);
            Conversao conversao = new Conversao();
            conversao.Medida = RetornaMedida("m/s");
            conversao.Vlr = mvelFace;
            double velocidadeConvertida = conversao.Converter(ambiente.VelFace.Medida.VlrMedida);
            txtVelocidadeFace.Text = String.Format("{0:N} {1}", velocidadeConvertida, ambiente.VelFace.Medida.DscMedida);
            txtVelocidadeFace.Tag = velocidadeConvertida;
            ValidaVelFace();
        }

        /// <summary>
        /// Checks mvelFace against a maximum that depends on latent load per face area. It works
        /// only when a cooling-coil row is selected; otherwise velFaceValido and the text box
        /// colour keep their previous state. The coil is found by the model name in the first cell
        /// of the current row.
        /// </summary>
        private void ValidaVelFace()
        {
            double AFaceUso = 0;
            double TR = 0;
            double TS = 0;
            double TL = 0;
            if (gridSerpentinaResfriamento.SelectedRows.Count > 0)
            {
                Medida medidaTrTotal = RetornaMedida("TR");
                if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
                {
                    foreach (Trocador trocador in trocadoresResfriamento.ListTrocador)
                    {
                        if (gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(trocador.Modelo))
                        {
                            // A capacity in another unit is converted to TR, so that total and
                            // sensible capacity are in the same unit before they are subtracted.
                            if (trocador.MedidaCapTotal != null && trocador.MedidaCapTotal != medidaTrTotal)
                            {
                                TR = ConverteUnidade(trocador.MedidaCapTotal, medidaTrTotal, trocador.CapTotal);
                            }
                            else
                            {
                                TR = trocador.CapTotal;
                            }
                            if (trocador.MedidaCapSensible != null && trocador.MedidaCapSensible != medidaTrTotal)
                            {
                                TS = ConverteUnidade(trocador.MedidaCapSensible, medidaTrTotal, trocador.CapSensible);
                                break;
                            }
                            else
                            {
                                TS = trocador.CapSensible;
                                break;
                            }
                        }
                    }

                }
                else
                {
                    // For a double coil, the measure units are read from Coil2 while the values
                    // come from the double coil itself. A missing Coil2 means the values are used
                    // as they are.
                    foreach (DuploTrocador duploTrocador in duplosTrocadores)
                    {
                        if (gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(duploTrocador.Modelo))
                        {
                            if (duploTrocador.Coil2 != null && duploTrocador.Coil2.MedidaCapTotal != null && duploTrocador.Coil2.MedidaCapTotal != medidaTrTotal)
                            {
                                TR = ConverteUnidade(duploTrocador.Coil2.MedidaCapTotal, medidaTrTotal, duploTrocador.CapTotal);
                            }
                            else
                            {
                                TR = duploTrocador.CapTotal;
                            }
                            if (duploTrocador.Coil2 != null && duploTrocador.Coil2.MedidaCapSensible != null && duploTrocador.Coil2.MedidaCapSensible != medidaTrTotal)
                            {
                                TS = ConverteUnidade(duploTrocador.Coil2.MedidaCapSensible, medidaTrTotal, duploTrocador.CapSensible);
                                break;
                            }
                            else
                            {
                                TS = duploTrocador.CapSensible;
                                break;
                            }
                        }
                    }
                }
                // Latent capacity is total minus sensible, and it is divided by the face area
                // (AFace/100).
                TL = TR - TS;
                AFaceUso = ((Capacidade)comCapacidade.SelectedItem).AFace / 100;

                double TLvsAFace = TL / AFaceUso;

                double velFaceMaxima = 2.0;

                // The limit is 2.0 at or above 15.9233 and 2.8 at or below 11.3738. In between it
                // falls linearly, and the line meets both values at the thresholds (11.3738 ×
                // -0.17584 + 4.8 ≈ 2.8). For example, a ratio of 13 gives 13 × -0.17584 + 4.8 ≈
                // 2.51.
                if (TLvsAFace >= 15.9233)
                    velFaceMaxima = 2.0;
                else if (TLvsAFace > 11.3738 && TLvsAFace < 15.9233)
                    velFaceMaxima = (TLvsAFace * -0.17584) + 4.8;
                else
                    velFaceMaxima = 2.8;

                // The comparison is strict, so a velocity exactly at the maximum is marked invalid
                // and the box turns yellow.
                velFaceValido = mvelFace < velFaceMaxima;

                if (velFaceValido)
                    txtVelocidadeFace.BackColor = System.Drawing.SystemColors.Control;
                else
                    txtVelocidadeFace.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Fills the given coil with performance results from WaterCoilInterface.RunWaterCoil and
        /// returns the same coil object. It returns null, with no fields changed, when the routine
        /// reports a nonzero flag. All temperatures are converted to °C first, and flows are worked
        /// per unit and then scaled back by FatorMultiplicacao.
        /// </summary>
        private Trocador WaterCoil(Trocador coil)
        {
            Medida medidaVazao = new Medida();
            medidaVazao.DscMedida = "m3/s";
            medidaVazao.VlrMedida = 1;
            medidaVazao.DscTipoMedida = TipoMedida.Vazao;

            Medida medidaPressao = new Medida();
            medidaPressao.DscMedida = "kPa";
            medidaPressao.VlrMedida = 1;
            medidaPressao.DscTipoMedida = TipoMedida.Pressao;

            Medida medidaVazaoWC = new Medida();
            medidaVazaoWC.DscMedida = "m3/h";
            medidaVazaoWC.VlrMedida = 3600;
            medidaVazaoWC.DscTipoMedida = TipoMedida.Vazao;

            /* Contains the value and measure for the volume rate */
            Vazao vazao = AtualizaConversaoVazao(medidaVazao, true, Convert.ToBoolean(coil.Indheat));
            /* Contains the value and measure for the pressure */
            Pressao pressao = AtualizaConversaoPressao(medidaPressao);

            /* Contains the value and measure for the volume rate in m³/h */
            Vazao vazaoResfWT = AtualizaConversaoVazao(medidaVazaoWC, false, true);
            // The water-coil air flow is split by FatorMultiplicacao. The capacities and QWaterIn
            // are multiplied by the same factor at the end.
            vazaoResfWT.VlrVazao = (vazaoResfWT.VlrVazao / coil.FatorMultiplicacao);

            /* Contains the value and measure for the volume rate in m³/h */
            Vazao vazaoAquecWT = AtualizaConversaoVazao(medidaVazaoWC, false, false);
            vazaoAquecWT.VlrVazao = (vazaoAquecWT.VlrVazao / coil.FatorMultiplicacao);

            double TdbAirIn;
            double TwbAirIn;

            // Temperatures given in F are converted with (F - 32) / 1.8. For example, 80 F becomes
            // 26.67 °C.
            if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
            {
                TdbAirIn = ambiente.ResfTbs.VlrTemperatura;
                if (ambiente.ResfTbs.Medida.DscMedida.ToUpper().Equals("F"))
                    TdbAirIn = (ambiente.ResfTbs.VlrTemperatura - 32) / 1.8;

                TwbAirIn = ambiente.ResfTbu.VlrTemperatura;
                if (ambiente.ResfTbu.Medida.DscMedida.ToUpper().Equals("F"))
                    TwbAirIn = (ambiente.ResfTbu.VlrTemperatura - 32) / 1.8;
            }
            else
            {
                TdbAirIn = ambiente.AquecTbs.VlrTemperatura;
                if (ambiente.AquecTbs.Medida.DscMedida.ToUpper().Equals("F"))
                    TdbAirIn = (ambiente.AquecTbs.VlrTemperatura - 32) / 1.8;

                TwbAirIn = ambiente.AquecTbu.VlrTemperatura;
                if (ambiente.AquecTbu.Medida.DscMedida.ToUpper().Equals("F"))
                    TwbAirIn = (ambiente.AquecTbu.VlrTemperatura - 32) / 1.8;
            }
            /*Declaracao dos Parametros para Realizar o Calculo*/
            double iRow = 0;
            double iQWaterIn = 0;
            double iQAirIn = 0;
            double wairCapacity = 0;
            double wtrans = 0;
            double wsens = 0;
            double wDPAirWC = 0;
            double wDPWaterWC = 0;
            double wtdbAirOutWC = 0;
            double wtwbAirOutWC = 0;
            double wtWaterOutWC = 0;
            int iFlag = 0;
            // Fixed-flow mode sends the air flow in iQAirIn with iRow = 0. Otherwise iQAirIn = 0
            // and iRow carries the water temperature difference, so exactly one of the two inputs
            // drives the calculation.
            if (coil.Indheat==Convert.ToInt16(Indheat.Resfriamento))
            {
                if (ResfvazaoFixa.Checked)
                {
                    double ResfelemR_Air_flow_WC = vazaoResfWT.VlrVazao;
                    iQAirIn = double.Parse(ResfelemR_Air_flow_WC.ToString(), oCulture);
                    iRow = 0;
                }
                else
                {
                    iQAirIn = 0;
                    double ResfelemR_D_T_Air_WC = ambiente.ResfDeltaT.VlrTemperatura;
                    iRow = double.Parse(ResfelemR_D_T_Air_WC.ToString(), oCulture);
                }
            }
            else
            {
                if (AquecvazaoFixa.Checked)
                {
                    double AquecelemR_Air_flow_WC = vazaoAquecWT.VlrVazao;
                    iQAirIn = double.Parse(AquecelemR_Air_flow_WC.ToString(), oCulture);
                    iRow = 0;
                }
                else
                {
                    iQAirIn = 0;
                    double AquecelemR_D_T_Air_WC = ambiente.AquecDeltaT.VlrTemperatura;
                    iRow = double.Parse(AquecelemR_D_T_Air_WC.ToString(), oCulture);
                }
            }
            // A temperature difference in F only needs /1.8, with no offset. For example, a 10 F
            // difference becomes 5.56 K.
            if (iRow != 0)
            {
                if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
                {
                    if (ambiente.ResfDeltaT.Medida.DscMedida.ToUpper().Equals("F"))
                    {
                        iRow = ambiente.ResfDeltaT.VlrTemperatura / 1.8;
                    }
                }
                else
                {
                    if (ambiente.AquecDeltaT.Medida.DscMedida.ToUpper().Equals("F"))
                    {
                        iRow = ambiente.AquecDeltaT.VlrTemperatura / 1.8;
                    }
                }
            }

            double iVazaoAr = vazao.VlrVazao;
            // Face velocity uses the full ambient flow in m³/s, not divided by FatorMultiplicacao,
            // over the coil's Aface.
            double iVelFace = double.Parse(iVazaoAr.ToString(), oCulture) / double.Parse(coil.Aface.ToString(), oCulture);
            double iTdbAir = double.Parse(TdbAirIn.ToString(), oCulture);
            double iTwbAir = double.Parse(TwbAirIn.ToString(), oCulture);
            double iMP = pressao.VlrPressao;
            // The fouling factor is divided by 1000 before it is passed on.
            double iFatorIncrustacao = ambiente.FatorIncrustacao / 1000;
            double iAref = coil.Surf_eff; //Superficie efetiva de troca termica.
            double iFPI = double.Parse(coil.VlrFpi.ToString(), oCulture);
            double iWaterInTemp;

            // The water inlet temperature is read here, and if it is in F the next block
            // overwrites it with the °C value.
            if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
            {
                iWaterInTemp = ambiente.ResfTEntrada.VlrTemperatura;
                
                iWaterInTemp = double.Parse(iWaterInTemp.ToString(), oCulture);
            }
            else
            {
                iWaterInTemp = double.Parse(ambiente.AquecTEntrada.VlrTemperatura.ToString(), oCulture);
            }

            if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
            {
                if (ambiente.ResfTEntrada.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    iWaterInTemp = (ambiente.ResfTEntrada.VlrTemperatura - 32) / 1.8;
                }
            }
            else
            {
                if (ambiente.AquecTEntrada.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    iWaterInTemp = (ambiente.AquecTEntrada.VlrTemperatura - 32) / 1.8;
                }
            }

            // Without a fluid, the id and concentration are both 0. A concentration in percent is
            // passed as a fraction, so 30 becomes 0.3.
            int waterIdFluido = ambiente.Fluido != null ? ambiente.Fluido.CodFluido : 0;
            double waterConcentration = ambiente.Fluido != null && ambiente.Fluido.FluidConcentration > 0 ? (ambiente.Fluido.FluidConcentration / 100) : 0;

            string modelocoil = coil.Modelo;

            // Every argument is passed by ref, so the routine can write its outputs back,
            // including iRow, iVelFace and iQAirIn, which are then copied onto the coil below.
            WaterCoilInterface.RunWaterCoil(ref iVelFace, ref iTdbAir, ref iTwbAir, ref iMP, ref iFatorIncrustacao, ref iAref, ref iFPI,
            ref iWaterInTemp, ref iRow, ref iQAirIn, ref waterIdFluido, ref waterConcentration, ref wtrans, ref wsens, ref wDPAirWC,
            ref wDPWaterWC, ref wtdbAirOutWC, ref wtwbAirOutWC, ref wtWaterOutWC, ref iFlag);
            if (iFlag != 0)
            {
                return null;
            }

            // Each result is rounded to two decimals by formatting with N2 and parsing back with
            // OCulture.
            coil.DtWater = double.Parse(string.Format("{0:N2}", iRow), OCulture);
            coil.Vface = iVelFace;
            coil.DpAir = double.Parse(string.Format("{0:N2}", wDPAirWC), OCulture);
            coil.MedidaDpAir = RetornaMedida("Pa");
            coil.DpWater = double.Parse(string.Format("{0:N2}", wDPWaterWC), OCulture);
            coil.MedidaDpWater = RetornaMedida("kPa");
            coil.TdbAirOut = double.Parse(string.Format("{0:N2}", wtdbAirOutWC), OCulture);
            coil.MedidaTdbAirOut = RetornaMedida("C");
            coil.TwbAirOut = double.Parse(string.Format("{0:N2}", wtwbAirOutWC), OCulture);
            coil.MedidaTwbAirOut = RetornaMedida("C");
            coil.TWaterOut = double.Parse(string.Format("{0:N2}", wtWaterOutWC), OCulture);
            coil.MedidaTWaterOut = RetornaMedida("C");
            // Flows, capacities and tube length are scaled back up by FatorMultiplicacao.
            // Capacities are labelled kW, pressure drops Pa for air and kPa for water, and
            // temperatures °C.
            coil.QWaterIn = double.Parse(string.Format("{0:N2}", iQAirIn * (coil.FatorMultiplicacao)), OCulture);
            coil.CapTotal = double.Parse(string.Format("{0:N2}", wtrans * (coil.FatorMultiplicacao)), OCulture);
            coil.MedidaCapTotal = RetornaMedida("kW");
            coil.CapSensible = double.Parse(string.Format("{0:N2}", wsens * (coil.FatorMultiplicacao)), OCulture);
            coil.MedidaCapSensible = RetornaMedida("kW");
            // The tube length is scaled, then converted to a whole number by Convert.ToInt64,
            // which rounds.
            coil.Ltube = Convert.ToInt64(coil.Ltube * (coil.FatorMultiplicacao));
            return coil;
        }

        #endregion
    }
}
