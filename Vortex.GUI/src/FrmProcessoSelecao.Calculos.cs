/*
 * Drives the capacity step of the selection form: it narrows the list of machine capacities by
 * face or discharge velocity, binds the result to the capacity combo and, from the chosen
 * capacity, fills the humidifier and resistance combos, the face velocity display and the total
 * pressure loss. FillCapacidade runs that chain in order, and the later steps read
 * comCapacidade.SelectedItem, so a selection must exist before they run. Shared form state
 * (ambiente, motor, mvelFace, perdaCargaParcial, velFaceValido) carries inputs and results between
 * the methods. Unit changes go through Conversao, with the target Medida's VlrMedida passed as the
 * factor. WaterCoil converts the ambient data to SI units, runs the external coil calculation and
 * writes its outputs back onto the coil.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI.Properties;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecao : CdBase
    {
        /// <summary>
        /// Only acts while the humidifier combo is enabled. Each call builds a fresh
        /// TanqueUmidificacao filtered by the given capacity and queries filtraTanques twice, once
        /// to count and once for the bound list. A non-empty result binds the tanks and the voltage
        /// list; an empty one turns the combo red with a single placeholder item and disables and
        /// clears the voltage combo.
        /// </summary>
        internal void PopulaComboBoxUmidificador(double vlrCapacidade)
        {
            // Filtra Tanque de Umidificação  pelo Valor da Capacidade
            if (cmbUmidificador.Enabled)
            {
                tanqueUmidificacao = new TanqueUmidificacao();
                tanqueUmidificacao.VlrCapacidade = vlrCapacidade;
                int numRegistros = tanqueUmidificacao.filtraTanques().ListaTanques.Count;
                if (numRegistros > 0)
                {
                    cmbUmidificador.ForeColor = Color.Black;
                    cmbUmidificador.BackColor = Color.White;
                    cmbUmidificador.DataSource = tanqueUmidificacao.filtraTanques().ListaTanques;
                    cmbUmidificador.ValueMember = "CodTanque";
                    cmbUmidificador.DisplayMember = "DscTanqueUmidificacao";

                    // Populando Tensões
                    if (!cmbTensaoUmidificador.Enabled)
                    {
                        cmbTensaoUmidificador.Enabled = true;
                    }
                    // The voltage list does not depend on the capacity; it is rebound on every
                    // call from the Tensoes XML data.
                    cmbTensaoUmidificador.DataSource = FacadeConverter.GetXml<Tensoes>().ListaTensoes;
                    cmbTensaoUmidificador.ValueMember = "VlrTensao";
                    cmbTensaoUmidificador.DisplayMember = "DscTensao";
                }
                else
                {
                    cmbUmidificador.ForeColor = Color.White;
                    cmbUmidificador.BackColor = Color.Red;
                    // DataSource is cleared before touching Items because a WinForms ComboBox does
                    // not allow its Items collection to be changed while it is data bound.
                    cmbUmidificador.DataSource = null;
                    cmbUmidificador.Items.Clear();
                    cmbUmidificador.Items.Add("Nenhum Tanque para esta Capacidade");
                    // Selecting the placeholder makes the message visible in the red combo.
                    cmbUmidificador.SelectedIndex = 0;
                    cmbTensaoUmidificador.Enabled = false;
                    cmbTensaoUmidificador.DataSource = null;
                    cmbTensaoUmidificador.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Same flow as PopulaComboBoxUmidificador, applied to heating resistances: the same
        /// enabled guard, the double filter query, binding by CodResistencia and DscResistencia
        /// plus the voltage list, and the same red placeholder state when no resistance matches the
        /// capacity.
        /// </summary>
        internal void PopulaComboBoxResistencias(double vlrCapacidade)
        {
            // Filtra Resistência de Umidificação pelo Valor da Capacidade
            if (cmbResistencia.Enabled)
            {
                resistencia = new Resistencia();
                resistencia.VlrCapacidade = vlrCapacidade;
                int numRegistros = resistencia.filtraResistencias().ListaResistencia.Count;
                if (numRegistros > 0)
                {
                    cmbResistencia.ForeColor = Color.Black;
                    cmbResistencia.BackColor = Color.White;
                    cmbResistencia.DataSource = resistencia.filtraResistencias().ListaResistencia;
                    cmbResistencia.ValueMember = "CodResistencia";
                    cmbResistencia.DisplayMember = "DscResistencia";

                    // Populando Tensões
                    if (!cmbTensaoResistencia.Enabled)
                    {
                        cmbTensaoResistencia.Enabled = true;
                    }
                    cmbTensaoResistencia.DataSource = FacadeConverter.GetXml<Tensoes>().ListaTensoes;
                    cmbTensaoResistencia.ValueMember = "VlrTensao";
                    cmbTensaoResistencia.DisplayMember = "DscTensao";
                }
                else
                {
                    cmbResistencia.ForeColor = Color.White;
                    cmbResistencia.BackColor = Color.Red;
                    // Unbinding first is required before the Items collection can be edited.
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

        #region Metodos

        /// <summary>
        /// Hides every toolbar item except those at indices 3 and 11, then disables item 3, so item
        /// 11 is the only one left visible and enabled. The fixed indices assume the toolbar has at
        /// least four items in this order.
        /// </summary>
        private void LoadToolBar()
        {
            for (int i = 0; i < tbrToolbar.Items.Count; i++)
            {
                switch (i)
                {
                    case 3:
                        continue;
                    case 11:
                        continue;
                }
                tbrToolbar.Items[i].Visible = false;
            }
            tbrToolbar.Items[3].Enabled = false;
        }

        /// <summary>
        /// Narrows lstCapacidade in place and makes it the capacity combo's data source. With face
        /// velocity limited, only the capacity whose face velocity is nearest the target survives;
        /// with discharge velocity limited, the same is done using the fan nozzle area. When both
        /// are checked, the discharge filter runs on the face filter's single survivor. It then
        /// selects the smallest capacity, or the one already stored on the machine, and refreshes
        /// the dependent combos and calculations.
        /// </summary>
        private void FillCapacidade()
        {
            Capacidade capacidadeMaquina = new Capacidade();
            // Filtro de capacidades para velocidade de face
            if (velocidadeFaceLimitada.Checked == true)
            {
                // Filtra as Capacidades pela velocidade de face
                List<Capacidade> lstCapaFiltrada = new List<Capacidade>();
                double? diferenca = null;
                foreach (Capacidade c in lstCapacidade)
                {
                    // The ambient flow in m3/s is the same for every candidate; only the face area
                    // changes between iterations.
                    Medida medidaVazao = RetornaMedida("m3/s");
                    Vazao vazaoAmbiente = AtualizaConversaoVazao(medidaVazao, true, true);
                    // Face velocity is flow divided by AFace/100. Example with a target of 2.5: a
                    // flow of 2 m3/s and AFace 80 give 2 / 0.8 = 2.5 (difference 0), while AFace
                    // 100 gives 2.0 (difference 0.5), so the first one wins.
                    double velFace = vazaoAmbiente.VlrVazao / (c.AFace / 100d);
                    if (diferenca == null)
                    {
                        capacidadeMaquina = c;
                        diferenca = Math.Abs(velFace - ambiente.VelFace.VlrVelocidade);
                    }
                    else if (diferenca > Math.Abs(velFace - ambiente.VelFace.VlrVelocidade))
                    {
                        // A strictly smaller difference is required, so on a tie the earlier
                        // capacity in the list is kept.
                        capacidadeMaquina = c;
                        diferenca = Math.Abs(velFace - ambiente.VelFace.VlrVelocidade);
                    }
                }
                // The list is replaced by the single best match, or left empty if there were no
                // candidates.
                lstCapacidade.Clear();
                if (diferenca != null) lstCapacidade.Add(capacidadeMaquina);
            }
            // Filtro de capacidades para velocidade de descarga
            if (velocidadeDescargaLimitada.Checked == true)
            {
                // Filtra as Capacidades pela velocidade de descarga
                List<Capacidade> lstCapaFiltrada = new List<Capacidade>();
                double? diferenca = null;
                foreach (Capacidade c in lstCapacidade)
                {
                    Medida medidaVazao = RetornaMedida("m3/s");
                    Vazao vazaoAmbiente = AtualizaConversaoVazao(medidaVazao, true, true);
                    // The nozzle area is that of the fan of the same type for capacity c, so each
                    // candidate gets its own discharge velocity.
                    double velFace = vazaoAmbiente.VlrVazao / listVentiladores.ListVentilador.Find(v => v.DscTipoVentilador == ventilador.DscTipoVentilador && v.VlrCapacidade == c.VlrCapacidade).AreaBocal;
                    if (diferenca == null)
                    {
                        capacidadeMaquina = c;
                        diferenca = Math.Abs(velFace - ambiente.VelDescarga.VlrVelocidade);
                    }
                    else if (diferenca > Math.Abs(velFace - ambiente.VelDescarga.VlrVelocidade))
                    {
                        // Same tie rule as the face filter: the first candidate with the smallest
                        // difference wins.
                        capacidadeMaquina = c;
                        diferenca = Math.Abs(velFace - ambiente.VelDescarga.VlrVelocidade);
                    }
                }
                lstCapacidade.Clear();
                if (diferenca != null) lstCapacidade.Add(capacidadeMaquina);
            }

            // Both velocity filters leave at most one item, so these messages can only appear when
            // the list was already empty on entry.
            if (lstCapacidade.Count <= 0)
            {
                // The face velocity message takes precedence when both limits are checked.
                if (velocidadeFaceLimitada.Checked)
                {
                    throw new ApplicationException(string.Format("Não foi possível encontrar uma Capacidade que atendesse a Velocidade de Face. \nTente mudar o valor na Velocidade de Face."));
                }
                else if (velocidadeDescargaLimitada.Checked)
                {
                    throw new ApplicationException(string.Format("Não foi possível Filtrar as Capacidades da Seleção com esta Velocidade de Descarga. \nTente mudar o valor na Velocidade de Descarga."));
                }
                else if (ventilador.VlrCapacidade >= 50 && serieMaquina != Serie.Vortex)
                {
                    // Reached only when neither velocity limit is checked and the list is empty.
                    throw new ApplicationException("Para modelos Vortex, não são permitidas Máquinas com Capacidade igual ou acima de 50 TR.");
                }
            }

            // Binding happens before a value is chosen because SelectedValue is matched against
            // the VlrCapacidade of the bound items.
            comCapacidade.DataSource = lstCapacidade;
            comCapacidade.DisplayMember = "DscCapacidade";
            comCapacidade.ValueMember = "VlrCapacidade";
            comCapacidade.Refresh();

            // The loop keeps the smallest VlrCapacidade; for capacities 30, 20 and 40 it ends with
            // 20 and that item's AFace.
            double maiorCapacidade = 0d;
            double afaceCapacidade = 0d;
            bool passouPrimeiraVez = false;
            foreach (Capacidade item in lstCapacidade)
            {
                if (!passouPrimeiraVez)
                {
                    maiorCapacidade = item.VlrCapacidade;
                    afaceCapacidade = item.AFace;
                    passouPrimeiraVez = true;
                }
                if (item.VlrCapacidade < maiorCapacidade)
                {
                    maiorCapacidade = item.VlrCapacidade;
                    afaceCapacidade = item.AFace;
                }
            }
            // A positive capacity already stored on the machine's selection replaces the smallest
            // one as the value to select.
            if (vortex.FrmPosicaoMontagem.Maquina.Selecao != null && vortex.FrmPosicaoMontagem.Maquina.Selecao.Capacidade != null && vortex.FrmPosicaoMontagem.Maquina.Selecao.Capacidade.VlrCapacidade > 0)
            {
                maiorCapacidade = vortex.FrmPosicaoMontagem.Maquina.Selecao.Capacidade.VlrCapacidade;
            }
            // The selection must be set before the calls below, because CalcularVelocidadeDeFace
            // and CalculoPerdaCargaParcial read comCapacidade.SelectedItem.
            comCapacidade.SelectedValue = maiorCapacidade;
            // Monta combo de Umidificadores
            PopulaComboBoxUmidificador(maiorCapacidade);
            // Monta Resistências

            PopulaComboBoxResistencias(maiorCapacidade);

            // Atualiza Velocidade de Face
            CalcularVelocidadeDeFace();
            // May throw when the total pressure loss exceeds 160 mmH2O, after the combos and the
            // face velocity have already been updated.
            CalculoPerdaCargaParcial();
        }

        /// <summary>
        /// Returns a new Vazao in the unit medidaVazao. The source is the ambient flow when
        /// vazaoAmbiente is true, and trocadorResfriamento is then ignored; otherwise it is the
        /// cooling flow if trocadorResfriamento is true or the heating flow if it is false. The
        /// value is converted with the target's VlrMedida as the factor, and the ambient data is
        /// not modified.
        /// </summary>
        public Vazao AtualizaConversaoVazao(Medida medidaVazao, bool vazaoAmbiente, bool trocadorResfriamento)
        {
            Vazao vazaoAmbiente2 = new Vazao();
            Conversao c = new Conversao();

            if (!vazaoAmbiente)
            {
                if (trocadorResfriamento)
                {
                    c.Vlr = ambiente.ResfVazao.VlrVazao;
                    c.Medida = ambiente.ResfVazao.Medida;
                }
                else
                {
                    c.Vlr = ambiente.AquecVazao.VlrVazao;
                    c.Medida = ambiente.AquecVazao.Medida;
                }
            }
            else
            {
                c.Vlr = ambiente.Vazao.VlrVazao;
                c.Medida = ambiente.Vazao.Medida;
            }
            vazaoAmbiente2.Medida = medidaVazao;
            vazaoAmbiente2.VlrVazao = c.Converter(medidaVazao.VlrMedida);

            return vazaoAmbiente2;
        }

        /// <summary>
        /// Returns vlrVazao unchanged when both units have the same description; otherwise converts
        /// it from medidaUsada using medidaVazao's factor. The temporary Medida only carries the
        /// result.
        /// </summary>
        private double ConverteVazao(double vlrVazao, Medida medidaUsada, Medida medidaVazao)
        {
            if (medidaUsada.DscMedida.Equals(medidaVazao.DscMedida))
            {
                return vlrVazao;
            }
            else
            {
                Conversao c = new Conversao();
                Medida md = new Medida();

                c.Vlr = vlrVazao;
                c.Medida = medidaUsada;
                md.DscMedida = medidaVazao.DscMedida;
                md.DscTipoMedida = medidaVazao.DscTipoMedida;
                md.VlrMedida = c.Converter(medidaVazao.VlrMedida);

                return md.VlrMedida;
            }
        }

        /// <summary>
        /// Converts the ambient pressure into medidaPressao and returns it as a new Pressao,
        /// leaving ambiente.Pressao as it is.
        /// </summary>
        private Pressao AtualizaConversaoPressao(Medida medidaPressao)
        {
            Pressao pressaoAmbiente = new Pressao();
            Conversao c = new Conversao();
            c.Vlr = ambiente.Pressao.VlrPressao;
            c.Medida = ambiente.Pressao.Medida;
            pressaoAmbiente.Medida = medidaPressao;
            pressaoAmbiente.VlrPressao = c.Converter(medidaPressao.VlrMedida);

            return pressaoAmbiente;
        }

        /// <summary>
        /// Estimates the electrical input of a fan motor. Both horsepower values are converted to
        /// kW with 0.7457, the load percentage is rounded, and the efficiency is picked by band:
        /// below 75% uses Vlreff50, 75 up to 99 uses Vlreff75, and 100 or more uses Vlreff100, all
        /// stored as percentages. Example: a 10 hp motor at 7 hp is 70% loaded; with Vlreff50 = 85
        /// the result is 5.22 / 0.85 ≈ 6.14 kW.
        /// </summary>
        private double CalculoCalorMotorVentilador(double hpMotor, double potenciaCalculada)
        {
            double potenciaMotorKW = hpMotor * 0.7457;
            potenciaCalculada = potenciaCalculada * 0.7457;
            double percentagemCarga = (potenciaCalculada / potenciaMotorKW) * 100;
            percentagemCarga = Math.Round(percentagemCarga);
            double eficiencia;
            if (percentagemCarga < 75)
            {
                eficiencia = motor.Vlreff50 / 100;
            }
            else if (percentagemCarga >= 75 && percentagemCarga < 100)
            {
                eficiencia = motor.Vlreff75 / 100;
            }
            else
            {
                eficiencia = motor.Vlreff100 / 100;
            }
            return potenciaCalculada / eficiencia;
        }

        /// <summary>
        /// Interpolates the efficiency instead of using bands. A straight line through the points
        /// (Vlreff50, 50% load) and (Vlreff75, 75% load) is solved for the efficiency at the
        /// current load. Example: Vlreff50 = 80 and Vlreff75 = 85 give M = 5 and B = −350; at 60%
        /// load neff = (60 + 350) / 5 = 82, so the power is divided by 0.82 and then scaled by
        /// 0.7355.
        /// </summary>
        private double CalculoCalorMotorVentiladorNew(double hpMotor, double potenciaCalculada)
        {
            // The load percentage comes straight from the two arguments, so both must be in the
            // same unit.
            double percentagemCarga = 100 * (potenciaCalculada / hpMotor);
            double B = 0;
            double M = 0;
            double neff = 0;
            double newPotencia = 0;
            double potenciaCalculada2 = 0;
            M = -25 / (motor.Vlreff50 - motor.Vlreff75);
            B = 50 - M * motor.Vlreff50;
            neff = (percentagemCarga - B) / M;
            newPotencia = potenciaCalculada / (neff / 100);
            potenciaCalculada2 = newPotencia * 0.7355;
            return potenciaCalculada2;
        }

        /// <summary>
        /// Heats the air by the given energy and returns either the new dry-bulb temperature or the
        /// wet bulb at that dry bulb. Air properties are evaluated at the entering state, using the
        /// ambient pressure in kPa.
        /// </summary>
        private double CalculoAumentoTemperaturaSaidaDoAr(double consumoEnergetico, double vazao, double tdbWaterCoil, double twbWaterCoil, bool TdbSomadoFormulaDt)
        {
            //Buscando Pressão
            Medida pressaoMedida = RetornaMedida("kPa");
            Pressao pressao = AtualizaConversaoPressao(pressaoMedida);

            //Calculo Humidade Absoluta e Ds
            double Was = CalculoAirProperties(tdbWaterCoil, twbWaterCoil, pressao.VlrPressao, TipoCalculoAirProperties.W);
            // rho is the moist-air density at the entering state. Below, the flow in m3/h divided
            // by 3600 and multiplied by rho gives kg/s, and the specific heat 1.005 turns the
            // energy into a temperature rise. Example: 1 kW at 3600 m3/h with rho 1.2 gives 1 / (1
            // × 1.2 × 1.005) ≈ 0.83 K.
            double rho = CalculoAirProperties(tdbWaterCoil, twbWaterCoil, pressao.VlrPressao, TipoCalculoAirProperties.Rho);

            //Calculo Parcela de Diferenca de Temperatura Entre as Entalpias
            double deltaT = consumoEnergetico / ((vazao / 3600) * rho * 1.005);

            //Soma dos Valores de Temperatura e Calor Para se ter Entalpia de Saída
            tdbWaterCoil = tdbWaterCoil + deltaT;

            // When TdbSomadoFormulaDt is true, the raised dry bulb is returned and no wet-bulb
            // search runs.
            if (TdbSomadoFormulaDt)
            {
                return tdbWaterCoil;
            }
            else
            {
                // Sensible heating keeps the humidity ratio constant, so the search raises the wet
                // bulb in 0.001 steps from its entering value until W at the new dry bulb matches
                // the entering Was within 0.00001. The loop only ends once that tolerance is met.
                bool loopEncontrado = false;
                do
                {
                    double WasSomado = CalculoAirProperties(tdbWaterCoil, twbWaterCoil, pressao.VlrPressao, TipoCalculoAirProperties.W);
                    if (Was == WasSomado || (WasSomado > (Was - 0.00001) && WasSomado < (Was + 0.00001)))
                    {
                        loopEncontrado = true;
                    }
                    else
                    {
                        twbWaterCoil += 0.001;
                    }
                } while (loopEncontrado == false);
                return twbWaterCoil;
            }
        }

        /// <summary>
        /// Psychrometric helper taking dry bulb tbs and wet bulb tbu in °C and pressure in kPa. It
        /// always computes the humidity ratio W from the wet bulb, then returns W itself, the
        /// moist-air density for Rho, or the relative humidity in percent for any other requested
        /// type.
        /// </summary>
        protected double CalculoAirProperties(double tbs, double tbu, double pressao, TipoCalculoAirProperties tipoProcurado)
        {
            #region Calculo Umidade Relativa
            // Saturation vapour pressure at the wet-bulb temperature in kelvin; the exponential
            // gives Pa, so dividing by 1000 yields kPa to match pressao.
            double pw = Math.Exp((-5800.2206 / (tbu + 273.15)) + 1391.4993E-3 - 48.640239E-3 * (tbu + 273.15) + 41.764768E-6 * (Math.Pow(tbu + 273.15, 2)) - 14.452093E-9 * Math.Pow(tbu + 273.15, 3) + 6.5459673 * Math.Log(tbu + 273.15)) / 1000;
            // w is the saturation humidity ratio at the wet bulb, with 0.622 as the ratio of the
            // molar masses of water vapour and dry air.
            double w = 0.622 * pw / (pressao - pw);
            // The wet-bulb depression lowers w to the actual humidity ratio, so a larger tbs − tbu
            // gives drier air.
            double W = w - (1.005 + 1.86 * w) * (tbs - tbu) / (2500.9 + 1.86 * tbs - 4.19 * tbu);
            #endregion

            if (tipoProcurado == TipoCalculoAirProperties.Rho)
            {
                // Density from the ideal-gas law, using the dry-air gas constant 0.2871 kJ/(kg·K)
                // and the dry-air partial pressure, which is the total pressure minus the vapour
                // pressure p·W/(0.622+W).
                double rho = 1 / (0.2871 * (tbs + 273) / (pressao - (pressao * W / (0.622 + W))));
                return rho;
            }
            else if (tipoProcurado == TipoCalculoAirProperties.W)
            {
                return W;
            }
            else
            {
                // The same saturation formula, now at the dry bulb; the ratio of the actual vapour
                // pressure to this value gives the relative humidity.
                double pws = Math.Exp((-5800.2206 / (tbs + 273.15)) + 1391.4993E-3 - 48.640239E-3 * (tbs + 273.15) + 41.764768E-6 * (Math.Pow(tbs + 273.15, 2)) - 14.452093E-9 * Math.Pow(tbs + 273.15, 3) + 6.5459673 * Math.Log(tbs + 273.15)) / 1000;
                double pws2 = (pressao * W) / (0.622 + W);
                double rh = (pws2 / pws) * 100;
                return rh;
            }
        }

        /// <summary>
        /// Computes the total pressure loss in mmH2O into perdaCargaParcial: a velocity term from
        /// the selected capacity's face area and fatorK, plus the ambient external static pressure.
        /// It throws when the sum passes 160 mmH2O, and the field then already holds that sum.
        /// </summary>
        internal void CalculoPerdaCargaParcial()
        {
            Capacidade capacidadeMaquina = (Capacidade)comCapacidade.SelectedItem;
            double vazao = 0;
            // Only the exact description "m3/h", in any case, takes this shortcut; every other
            // unit goes through Conversao.
            if (ambiente.Vazao.Medida.DscMedida.ToUpper().Equals("M3/H"))
            {
                // Se Vazão estiver a partir do Ambiente estará em m3/h, precisa dividir por 3600 para chegar ao m3/s
                vazao = (ambiente.Vazao.VlrVazao / 3600) / (capacidadeMaquina.AFace / 100d);
            }
            else
            {
                // Se Velocidade Ventilador estiver a partir da Máquina estará em m3/s, portanto se for em ft3/min deve converter
                Medida metroCubicoSegundo = new Medida();
                metroCubicoSegundo.DscMedida = "m3/s";
                metroCubicoSegundo.DscTipoMedida = TipoMedida.Vazao;
                metroCubicoSegundo.VlrMedida = 1;
                // With vazaoAmbiente true the trocadorResfriamento flag is ignored, so passing
                // false here has no effect.
                Vazao envVazao = AtualizaConversaoVazao(metroCubicoSegundo, true, false);
                vazao = envVazao.VlrVazao / (capacidadeMaquina.AFace / 100d);
            }
            // This is a dynamic pressure term, ½·ρ·v²·K in Pa, using air density 1.204 kg/m³,
            // converted to mmH2O and added to the external static pressure. For example, K = 1
            // and 2.5 m/s give about 3.76 Pa.
            perdaCargaParcial = ConverteUnidade(RetornaMedida("Pa"), RetornaMedida("mmH2O"), 1.204 * fatorK * (vazao * vazao) / 2);

            if (ambiente.PressaoExterna.Medida.DscMedida.Equals("mmH2O"))
            {
                // The value is passed through text and parsed, then added to the velocity term
                // without conversion.
                perdaCargaParcial += double.Parse(ambiente.PressaoExterna.VlrPressao.ToString());
            }
            else
            {
                // Any other unit is converted to mmH2O, with the source Medida fetched again by
                // its description through RetornaMedida.
                Medida medidaMmH2O = RetornaMedida("mmH2O");
                Pressao externa = new Pressao();
                Conversao conversao = new Conversao();
                conversao.Vlr = double.Parse(ambiente.PressaoExterna.VlrPressao.ToString());
                conversao.Medida = RetornaMedida(ambiente.PressaoExterna.Medida.DscMedida);
                externa.Medida = medidaMmH2O;
                externa.VlrPressao = conversao.Converter(medidaMmH2O.VlrMedida);
                perdaCargaParcial = perdaCargaParcial + externa.VlrPressao;
            }
            // A Perda de Carga máxima é de 160 mmH2O
            if (perdaCargaParcial > 160)
            {
                throw new ApplicationException(string.Format("O Valor Máximo para a Perda de Carga Total é 160 mmH2O. \nPerda Carga Total: {0:N} mmH2O", perdaCargaParcial));
            }
        }

        /// <summary>
        /// General-purpose conversion: valorNaoConvertido, given in medidaEmUso, is converted using
        /// the target medidaConversao's VlrMedida as the factor. CalculoPerdaCargaParcial uses it
        /// to turn a value in Pa into mmH2O.
        /// </summary>
        internal double ConverteUnidade(Medida medidaEmUso, Medida medidaConversao, double valorNaoConvertido)
        {
            Conversao c = new Conversao();
            c.Medida = medidaEmUso;
            c.Vlr = valorNaoConvertido;
            return c.Converter(medidaConversao.VlrMedida);
        }

        /// <summary>
        /// Computes the face velocity for the selected capacity in m/s into mvelFace, then shows it
        /// in the unit chosen for ambiente.VelFace.
        /// </summary>
        private void CalcularVelocidadeDeFace()
        {
            //Busca Vazão durante está sendo usada
            Medida medidaM3s = RetornaMedida("m3/s");
            Vazao vazaoAmbiente = AtualizaConversaoVazao(medidaM3s, true, true);
            // ValidaVelFace compares this m/s value, not the displayed one, against its limit, so
            // mvelFace must be set before that call.
            mvelFace = vazaoAmbiente.VlrVazao / (((Capacidade)comCapacidade.SelectedItem).AFace / 100d);
            Conversao cVelFace = new Conversao();
            cVelFace.Medida = RetornaMedida("m/s");
            cVelFace.Vlr = mvelFace;
            double vlrVelFace = cVelFace.Converter(ambiente.VelFace.Medida.VlrMedida);
            txtVelocidadeFace.Text = string.Format("{0:N} {1}", vlrVelFace, ambiente.VelFace.Medida.DscMedida);
            // Tag holds the converted number without formatting or unit text.
            txtVelocidadeFace.Tag = vlrVelFace;

            ValidaVelFace();
        }

        /// <summary>
        /// Sets velFaceValido by comparing mvelFace with a limit that depends on the latent load
        /// per face area of the cooling coil picked in the grid. Nothing changes when no grid row
        /// is selected, so velFaceValido and the text box colour keep their previous state.
        /// </summary>
        private void ValidaVelFace()
        {
            double AFaceUso = 0, TR = 0, TS = 0, TL = 0;
            if (gridSerpentinaResfriamento.SelectedRows.Count > 0)
            {
                Medida medidaTR = RetornaMedida("TR");
                // Single-exchanger mode searches trocadoresResfriamento for the model in the first
                // cell of the current row; dual mode searches duplosTrocadores and reads the units
                // from Coil2. In both modes the first matching model ends the loop.
                if (serpentinaResfriamento.DuploTrocador == Vortex.Entidade.OpcaoSimNao.Não)
                {
                    foreach (Trocador t in trocadoresResfriamento.ListTrocador)
                    {
                        if (gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(t.Modelo))
                        {
                            //Busca o Valor em TR
                            if (t.MedidaCapTotal != null && t.MedidaCapTotal != medidaTR)
                            {
                                // Capacities in another unit are converted to TR; a null unit is
                                // treated as already being in TR.
                                TR = ConverteUnidade(t.MedidaCapTotal, medidaTR, t.CapTotal);
                            }
                            else
                            {
                                TR = t.CapTotal;
                            }
                            if (t.MedidaCapSensible != null && t.MedidaCapSensible != medidaTR)
                            {
                                TS = ConverteUnidade(t.MedidaCapSensible, medidaTR, t.CapSensible);
                                break;
                            }
                            else
                            {
                                TS = t.CapSensible;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    foreach (DuploTrocador t in duplosTrocadores)
                    {
                        if (gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(t.Modelo))
                        {
                            //Busca o Valor em TR
                            if (t.Coil2 != null && t.Coil2.MedidaCapTotal != null && t.Coil2.MedidaCapTotal != medidaTR)
                            {
                                // The units come from Coil2, but the values converted are the
                                // pair's own CapTotal and CapSensible.
                                TR = ConverteUnidade(t.Coil2.MedidaCapTotal, medidaTR, t.CapTotal);
                            }
                            else
                            {
                                TR = t.CapTotal;
                            }

                            //Busca o Valor em TS
                            if (t.Coil2 != null && t.Coil2.MedidaCapSensible != null && t.Coil2.MedidaCapSensible != medidaTR)
                            {
                                TS = ConverteUnidade(t.Coil2.MedidaCapSensible, medidaTR, t.CapSensible);
                                break;
                            }
                            else
                            {
                                TS = t.CapSensible;
                                break;
                            }
                        }
                    }
                }

                //Busca o Valor numático em TL
                TL = TR - TS;

                //Busca o Valor de AFace em uso
                AFaceUso = ((Capacidade)comCapacidade.SelectedItem).AFace / 100d;

                // Val = x * -0,1758 + 4,8;
                double TLvsAFace = TL / AFaceUso;
                // The limit is piecewise in TL/AFace: 2 at or above 15.9233, 2.8 at or below
                // 11.3738, and a straight line between them that joins both ends (4.8 − 0.17584 ×
                // 11.3738 ≈ 2.8 and 4.8 − 0.17584 × 15.9233 ≈ 2.0). Example: a ratio of 13 gives
                // 4.8 − 2.286 ≈ 2.51. If no model matched, TL is 0 and the limit is 2.8.
                double Val = 2;
                if (TLvsAFace >= 15.9233)
                {
                    Val = 2;
                }
                else if (TLvsAFace > 11.3738 && TLvsAFace < 15.9233)
                {
                    Val = TL / AFaceUso * -0.17584 + 4.8;
                }
                else
                {
                    Val = 2.8;
                }

                // Only a velocity strictly below the limit counts as valid; otherwise the box is
                // highlighted yellow.
                velFaceValido = (mvelFace < Val);
                if (velFaceValido)
                {
                    txtVelocidadeFace.BackColor = SystemColors.Control;
                }
                else
                {
                    txtVelocidadeFace.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Prepares SI inputs for the external water-coil calculation, runs it for one coil, and
        /// writes rounded results back onto the same coil object, which is also returned. Coil
        /// flows are divided by FatorMultiplicacao before the call, and capacities, water flow and
        /// tube length are multiplied by it afterwards. On a calculation error it returns null, and
        /// the coil has not been changed.
        /// </summary>
        private Trocador WaterCoil(Trocador coil)
        {
            //Medida destinada a conversão do Vortex para WaterCoil
            Medida metroCubicoSec = new Medida();
            metroCubicoSec.DscMedida = "m3/s";
            metroCubicoSec.VlrMedida = 1;
            metroCubicoSec.DscTipoMedida = TipoMedida.Vazao;

            Medida kiloPascal = new Medida();
            kiloPascal.DscMedida = "kPa";
            kiloPascal.VlrMedida = 1;
            kiloPascal.DscTipoMedida = TipoMedida.Pressao;

            // Medida destinada a conversão do WaterCoil para Vortex
            Medida metroCubicoHora = new Medida();
            metroCubicoHora.DscMedida = "m3/h";
            // A VlrMedida of 3600, against 1 for m3/s, makes AtualizaConversaoVazao return the
            // hourly flow for this unit.
            metroCubicoHora.VlrMedida = 3600;
            metroCubicoHora.DscTipoMedida = TipoMedida.Vazao;


            // The ambient flow in m3/s is used for the face velocity; with vazaoAmbiente true the
            // second flag has no effect.
            Vazao vazaoAmbiente = AtualizaConversaoVazao(metroCubicoSec, true, Convert.ToBoolean(coil.Indheat));
            Pressao pressaoAmbiente = AtualizaConversaoPressao(kiloPascal);

            // The cooling flow (true) and the heating flow (false) of the exchanger, in m3/h; each
            // is divided by the coil multiplier.
            Vazao vazaoTrocador = AtualizaConversaoVazao(metroCubicoHora, false, true);
            // A conversão de vazão aumenta o valor em seu percentual literalmente somado, e o que de fato ocorre é que se a unidade for
            // equivalente a 2.25 serpentinas ele de fato estará multiplicando o valor da serpentina normal por 2. A multiplicação começa em
            // 1.25 e vai até 2.25. Com base nisso, a alteração da quantidade de serpentinas tem que estar condizente com essa informação,
            // consequentemente a fórmula abaixo serve para 1.25 serpentinas.
            vazaoTrocador.VlrVazao = vazaoTrocador.VlrVazao / coil.FatorMultiplicacao;

            // eq 1.25
            Vazao vazaoTrocador2 = AtualizaConversaoVazao(metroCubicoHora, false, false);
            vazaoTrocador2.VlrVazao = vazaoTrocador2.VlrVazao / coil.FatorMultiplicacao;

            double tbsAmbiente, tbuAmbiente;
            // Dry and wet bulbs come from the cooling or heating ambient data depending on
            // Indheat. Values in F are turned into Celsius with (F − 32) / 1.8, so 95 F gives 35
            // C.
            if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
            {
                // Busca a Tbs do Ambiente e converte para Celsius
                tbsAmbiente = ambiente.ResfTbs.VlrTemperatura;
                if (ambiente.ResfTbs.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    tbsAmbiente = (ambiente.ResfTbs.VlrTemperatura - 32) / 1.8;
                }
                // Busca a Tbu do Ambiente e converte para Celsius
                tbuAmbiente = ambiente.ResfTbu.VlrTemperatura;
                if (ambiente.ResfTbu.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    tbuAmbiente = (ambiente.ResfTbu.VlrTemperatura - 32) / 1.8;
                }
            }
            else
            {
                // Busca a Tbs do Ambiente e converte para Celsius
                tbsAmbiente = ambiente.AquecTbs.VlrTemperatura;
                if (ambiente.AquecTbs.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    tbsAmbiente = (ambiente.AquecTbs.VlrTemperatura - 32) / 1.8;
                }
                // Busca a Tbu do Ambiente e converte para Celsius
                tbuAmbiente = ambiente.AquecTbu.VlrTemperatura;
                if (ambiente.AquecTbu.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    tbuAmbiente = (ambiente.AquecTbu.VlrTemperatura - 32) / 1.8;
                }
            }

            //--------------------------------------------------Passagem das variaveis por Referencia------------------------------------------
            double massAir = 0,
                      dtWater = 0,//Diferença de Temperatura
                      capTotal = 0,//Capacidade Total
                      capSensible = 0,//Capacidade Sensível
                      dpAir = 0,//Perda de Carga Ar
                      dpWater = 0,//Perda de Carga Agua
                      tdbAirOut = 0,//Temperatura de Bulbo Seco
                      twbAirOut = 0,//Temperatura de Bulbo Úmido
                      twaterOut = 0;//Temperatura de Bulbo Saida de Água
            // Zero means success; any other value from RunWaterCoil makes the method return null.
            int error = 0;
            //------------------------------------------------- Quando o Flow(vazão é fixo)--------------------------------------------
            if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
            {
                // Quando Flow Fixo
                if (ResfvazaoFixa.Checked)
                {
                    // With a fixed flow, massAir carries the exchanger flow and dtWater is 0, so
                    // the calculation solves for the temperature difference; with a fixed ΔT the
                    // roles swap. The cooling path uses the cooling flow and the heating path uses
                    // the heating flow.
                    massAir = double.Parse(vazaoTrocador.VlrVazao.ToString(), oCulture);
                    dtWater = 0;
                }
                // Quando DeltaT for o Valor Fixo
                else
                {
                    massAir = 0;
                    dtWater = double.Parse(ambiente.ResfDeltaT.VlrTemperatura.ToString(), oCulture);
                }
            }
            else
            {
                // Quando Flow Fixo
                if (AquecvazaoFixa.Checked)
                {
                    massAir = double.Parse(vazaoTrocador2.VlrVazao.ToString(), oCulture);
                    dtWater = 0;
                }
                // Quando DeltaT for o Valor Fixo
                else
                {
                    massAir = 0;
                    dtWater = double.Parse(ambiente.AquecDeltaT.VlrTemperatura.ToString(), oCulture);
                }
            }
            // The Fahrenheit adjustment only runs when a ΔT is fixed, since in fixed-flow mode
            // dtWater is 0. Example: a fixed ΔT of 9 F becomes 5 K.
            if (dtWater != 0)
            {
                // Converte para celsius 
                if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
                {
                    if (ambiente.ResfDeltaT.Medida.DscMedida.ToUpper().Equals("F"))
                    {
                        // A temperature difference only needs dividing by 1.8.
                        dtWater = ambiente.ResfDeltaT.VlrTemperatura / 1.8;
                    }
                }
                else
                {
                    if (ambiente.AquecDeltaT.Medida.DscMedida.ToUpper().Equals("F"))
                    {
                        dtWater = ambiente.AquecDeltaT.VlrTemperatura / 1.8;
                    }
                }
            }
            //-----------------------------------------------------------------------------------------------------------------------------------
            double vfaceSeccao = double.Parse(vazaoAmbiente.VlrVazao.ToString(), oCulture) / double.Parse(coil.Aface.ToString(), oCulture);//Velocidade de Face em m/s

            //-------------------------------------- Conversão de valores decimal para double -------------------------------------------------
            double tbsAmbienteSeccao = double.Parse(tbsAmbiente.ToString(), oCulture);
            // The face velocity above divides the m3/s flow by coil.Aface directly, without the
            // /100 applied to Capacidade.AFace elsewhere in this class.
            double tbuAmbienteSeccao = double.Parse(tbuAmbiente.ToString(), oCulture);
            double pressaoSeccao = pressaoAmbiente.VlrPressao;
            // The ambient fouling factor is divided by 1000 before it is passed on.
            double fatorIncrustacao = ambiente.FatorIncrustacao / 1000;
            double surfEff = coil.Surf_eff;
            double fpi = double.Parse(coil.VlrFpi.ToString(), oCulture);
            double tempEntrada;
            if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
            {
                tempEntrada = double.Parse(ambiente.ResfTEntrada.VlrTemperatura.ToString(), oCulture);
            }
            else
            {
                tempEntrada = double.Parse(ambiente.AquecTEntrada.VlrTemperatura.ToString(), oCulture);
            }
            if (coil.Indheat == Convert.ToInt16(Indheat.Resfriamento))
            {
                if (ambiente.ResfTEntrada.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    tempEntrada = (ambiente.ResfTEntrada.VlrTemperatura - 32) / 1.8;
                }
            }
            else
            {
                if (ambiente.AquecTEntrada.Medida.DscMedida.ToUpper().Equals("F"))
                {
                    tempEntrada = (ambiente.AquecTEntrada.VlrTemperatura - 32) / 1.8;
                }
            }

            // Code 0 is passed when there is no fluid.
            int tipoFluido = ambiente.Fluido != null ? ambiente.Fluido.CodFluido : 0;

            double percentMasterKool;

            if (ambiente.Fluido != null && ambiente.Fluido.FluidConcentration > 0)
            {
                // The concentration is a percentage, so 25 becomes 0.25; a missing or non-positive
                // concentration passes 0.
                percentMasterKool = ambiente.Fluido.FluidConcentration / 100;
            }
            else
            {
                percentMasterKool = 0d;
            }

            // All arguments are passed by ref. dtWater, massAir and the output fields are read
            // back after the call, once the error value shows success; a coil the calculation
            // refuses is left out (null).
            WaterCoilInterface.RunWaterCoil(ref vfaceSeccao, ref tbsAmbienteSeccao, ref tbuAmbienteSeccao, ref pressaoSeccao, ref fatorIncrustacao,
                ref surfEff, ref fpi, ref tempEntrada, ref dtWater, ref massAir, ref tipoFluido, ref percentMasterKool,
                ref capTotal, ref capSensible, ref dpAir, ref dpWater, ref tdbAirOut, ref twbAirOut, ref twaterOut, ref error);
            if (error != 0)
            {
                return null;
            }


            //------------ atualizando dados dos geradores-------------
            coil.DtWater = double.Parse(String.Format("{0:N2}", dtWater), OCulture);
            // Each output is rounded to two decimals by formatting with N2 and parsing back with
            // OCulture, then tagged with its unit (Pa, kPa, C or kW).
            coil.Vface = vfaceSeccao;
            coil.DpAir = double.Parse(String.Format("{0:N2}", dpAir), OCulture);
            coil.MedidaDpAir = RetornaMedida("Pa");
            coil.DpWater = double.Parse(String.Format("{0:N2}", dpWater), OCulture);
            coil.MedidaDpWater = RetornaMedida("kPa");
            coil.TdbAirOut = double.Parse(String.Format("{0:N2}", tdbAirOut), OCulture);
            coil.MedidaTdbAirOut = RetornaMedida("C");
            coil.TwbAirOut = double.Parse(String.Format("{0:N2}", twbAirOut), OCulture);
            coil.MedidaTwbAirOut = RetornaMedida("C");
            coil.TWaterOut = double.Parse(String.Format("{0:N2}", twaterOut), OCulture);
            coil.MedidaTWaterOut = RetornaMedida("C");
            // Per-coil results are scaled back up by FatorMultiplicacao; with a factor of 2, a
            // calculated 10 kW becomes 20 kW.
            coil.QWaterIn = double.Parse(String.Format("{0:N2}", (massAir * coil.FatorMultiplicacao)), OCulture);
            coil.CapTotal = double.Parse(String.Format("{0:N2}", (capTotal * coil.FatorMultiplicacao)), OCulture);
            coil.MedidaCapTotal = RetornaMedida("kW");
            coil.CapSensible = double.Parse(String.Format("{0:N2}", (capSensible * coil.FatorMultiplicacao)), OCulture);
            coil.MedidaCapSensible = RetornaMedida("kW");
            // The tube length is multiplied too and stored as Int64; Convert.ToInt64 rounds the
            // product to the nearest integer, with halves going to even.
            coil.Ltube = Convert.ToInt64(coil.Ltube * coil.FatorMultiplicacao);

            return coil;
        }
        #endregion

    }
}
