using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Vortex.Biz;
using Vortex.Entidade;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecaoUmModulo : CdBase
    {
        #region Seleção

        /// <summary>
        /// Carrega os ventiladores e as capacidades (listVentiladores, lstCapacidade) e devolve o
        /// ventilador da série, da capacidade e do tipo de ventilador em uso.
        /// </summary>
        private Ventilador SelecionaVentilador()
        {
            TipoVentilador tipo = conjMotorVentilador != null ? conjMotorVentilador.DscTipoVentilador
                                : (comTipoVentilador.SelectedItem is TipoVentilador ? (TipoVentilador)comTipoVentilador.SelectedItem : TipoVentilador.Sirocco);
            return SelecaoComum.SelecionaVentilador(serieMaquina, tipo, maquinaEmUso.Selecao,
                                                    out listVentiladores, out lstCapacidade);
        }

        /// <summary>
        /// Motores do catálogo capazes de acionar a potência do ventilador. O motor salvo é
        /// escolhido depois por LoadMotoresPolias, quando ainda estiver na lista.
        /// </summary>
        private List<Motor> SelecionaMotores(double fanPower, Motor motorSalvo)
        {
            lstMotor = SelecaoComum.SelecionaMotores(fanPower, ventilador, allVentiladoresMotores);
            return lstMotor;
        }

        private void DesabilitaSalvar(bool desabilita)
        {
            SelecaoComum.DesabilitaSalvar(tbrToolbar, desabilita);
        }

        private object BindProperty(object item, string propriedade)
        {
            return SelecaoComum.BindProperty(item, propriedade);
        }

        /// <summary>
        /// Ordena a lista da grid pela coluna clicada, alternando a ordem a cada clique.
        /// </summary>
        private void OrdenaGrid(object lista, string propriedade, TipoGrid tipoGrid)
        {
            DataGridView grid = tipoGrid == TipoGrid.Aquecimento ? gridSerpentinaAquecimento : gridSerpentinaResfriamento;
            SelecaoComum.OrdenaLista(lista, propriedade,
                                     tipoGrid == TipoGrid.Aquecimento ? ordenacaoTrocadoresAquecimento : ordenacaoTrocadoresResfriamento);
            if (grid.DataSource != null)
            {
                ((CurrencyManager)grid.BindingContext[grid.DataSource]).Refresh();
            }
        }

        private void GetArquivoTrocador(string modelo)
        {
            SelecaoComum.GetArquivoTrocador(modelo);
        }

        /// <summary>
        /// Bloqueia o Salvar quando a perda de carga da água da serpentina escolhida passa de 15 mH2O.
        /// </summary>
        private void VerificaQuedaPressaoAgua()
        {
            if (!displaySerpentinas)
            {
                return;
            }
            if (SelecaoComum.PerdaAguaAcimaDoLimite(SelecaoComum.ItemSelecionado(gridSerpentinaResfriamento), medidaMH2O) ||
                (tabControl1.TabPages.ContainsKey("tabAquecimento") &&
                 SelecaoComum.PerdaAguaAcimaDoLimite(SelecaoComum.ItemSelecionado(gridSerpentinaAquecimento), medidaMH2O)))
            {
                DesabilitaSalvar(true);
            }
        }

        /// <summary>
        /// Monta a Selecao com as serpentinas, ventilador, motor, polias, tensões, umidificador e
        /// resistência escolhidos e os valores calculados, grava na máquina e salva o projeto.
        /// </summary>
        protected override long Salva()
        {
            Selecao nova = new Selecao();
            nova.Ambiente = ambiente;
            nova.Capacidade = comCapacidade.SelectedItem as Capacidade;
            if (displayVentilador)
            {
                nova.Ventilador = ventilador;
                nova.TipoVentilador = conjMotorVentilador.DscTipoVentilador;
                nova.Motor = comMotor.SelectedItem as Motor;
                nova.TensaoMotor = cmbTensaoMotor.Enabled ? cmbTensaoMotor.SelectedItem as Tensao : null;
                nova.PoliaVentilador = poliaVentilador;
                nova.PoliaMotor = poliaMotor;
            }
            else
            {
                // Sem módulo ventilador, o tipo vem do combo de tipo de ventilador.
                nova.Ventilador = null;
                nova.Motor = null;
                nova.PoliaVentilador = null;
                nova.PoliaMotor = null;
                if (comTipoVentilador.SelectedItem is TipoVentilador)
                {
                    nova.TipoVentilador = (TipoVentilador)comTipoVentilador.SelectedItem;
                }
            }

            if (displaySerpentinas)
            {
                if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Sim)
                {
                    nova.DuploTrocador = SelecaoComum.ItemSelecionado(gridSerpentinaResfriamento) as DuploTrocador;
                }
                else
                {
                    nova.TrocadorResfriamento = SelecaoComum.ItemSelecionado(gridSerpentinaResfriamento) as Trocador;
                }
                if (tabControl1.TabPages.ContainsKey("tabAquecimento"))
                {
                    nova.TrocadorAquecimento = SelecaoComum.ItemSelecionado(gridSerpentinaAquecimento) as Trocador;
                }
            }

            nova.TanqueUmidificacao = cmbUmidificador.Enabled ? cmbUmidificador.SelectedItem as TanqueUmidificacao : null;
            nova.TensaoTanqueUmidificacao = cmbTensaoUmidificador.Enabled ? cmbTensaoUmidificador.SelectedItem as Tensao : null;
            nova.Resistencia = cmbResistencia.Enabled ? cmbResistencia.SelectedItem as Resistencia : null;
            nova.TensaoResistencia = cmbTensaoResistencia.Enabled ? cmbTensaoResistencia.SelectedItem as Tensao : null;

            nova.Incrustacao = ambiente.FatorIncrustacao.ToString();
            nova.PSound = potenciaSonora;
            nova.QuedaPressaoTotal = perdaCargaTotal;
            nova.PressaoExternaFan = perdaCargaParcial;
            double rpm;
            if (displayVentilador && double.TryParse(txtRotacao.Text, out rpm))
            {
                nova.RpmVentilador = rpm;
            }

            CalculaCargasTermicas(nova);

            SelecaoComum.GravaSelecao(vortex, nova);
            tbrToolbar.Items[3].Enabled = false;
            return 0;
        }

        /// <summary>
        /// Cargas térmicas das serpentinas escolhidas e, com o motor escolhido, as condições do ar
        /// depois de somado o calor do motor e o consumo estimado. A potência do ventilador
        /// (potenciaOutputDll, em kW) é passada em hp aos cálculos do motor.
        /// </summary>
        private void CalculaCargasTermicas(Selecao nova)
        {
            Trocador resf = SelecaoComum.CargasTermicas(nova);
            Trocador aquec = nova.TrocadorAquecimento;

            if (nova.Motor == null || motor == null)
            {
                return;
            }
            double potenciaHp = potenciaOutputDll / 0.7457;
            double calorMotor = CalculoCalorMotorVentilador(motor.VlrHp, potenciaHp);
            nova.ConsumoEstimado = CalculoCalorMotorVentiladorNew(motor.VlrHp, potenciaHp);
            if (double.IsNaN(calorMotor) || double.IsInfinity(calorMotor))
            {
                return;
            }

            double vazao = AtualizaConversaoVazao(RetornaMedida("m3/h"), true, true).VlrVazao;
            double pressao = AtualizaConversaoPressao(RetornaMedida("kPa")).VlrPressao;
            if (resf != null)
            {
                double tdb = SelecaoComum.EmCelsius(resf.TdbAirOut, resf.MedidaTdbAirOut);
                double twb = SelecaoComum.EmCelsius(resf.TwbAirOut, resf.MedidaTwbAirOut);
                nova.TdbResfSomadoAoCalorMotor = CalculoAumentoTemperaturaSaidaDoAr(calorMotor, vazao, tdb, twb, true);
                nova.TwbResfSomadoAoCalorMotor = CalculoAumentoTemperaturaSaidaDoAr(calorMotor, vazao, tdb, twb, false);
                nova.RhResfSomadoAoCalorMotor = CalculoAirProperties(nova.TdbResfSomadoAoCalorMotor, nova.TwbResfSomadoAoCalorMotor, pressao, TipoCalculoAirProperties.Rh);
            }
            if (aquec != null)
            {
                double tdb = SelecaoComum.EmCelsius(aquec.TdbAirOut, aquec.MedidaTdbAirOut);
                double twb = SelecaoComum.EmCelsius(aquec.TwbAirOut, aquec.MedidaTwbAirOut);
                nova.TdbAquecSomadoAoCalorMotor = CalculoAumentoTemperaturaSaidaDoAr(calorMotor, vazao, tdb, twb, true);
                nova.TwbAquecSomadoAoCalorMotor = CalculoAumentoTemperaturaSaidaDoAr(calorMotor, vazao, tdb, twb, false);
                nova.RhAquecSomadoAoCalorMotor = CalculoAirProperties(nova.TdbAquecSomadoAoCalorMotor, nova.TwbAquecSomadoAoCalorMotor, pressao, TipoCalculoAirProperties.Rh);
            }
        }

        #endregion
    }
}
