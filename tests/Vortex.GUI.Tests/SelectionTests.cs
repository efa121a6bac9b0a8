/*
 * Opens the selection screens from the machine window after Maquina builds a Vortex project, adds
 * modules by clicking their buttons and types the airflow and external pressure. Inside the
 * callback given to Selecao, each test reads private controls with Campo and calls private
 * handlers with Chama, while the screen is still open. It keeps the values it needs in locals and
 * asserts on them after the callback returns. The tests cover the cooling coil grid (catalogue
 * models, unit menus, sorting, saving by double click), the pressure limits and their messages,
 * accessories, double coils and heating coils. They also cover the single-module screen used once
 * the fan module is removed, and the capacities left after filtering by discharge velocity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI;
using Xunit;
using static Vortex.GUI.Tests.Apoio;

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// The selection screens (FrmProcessoSelecao, FrmProcessoSelecaoUmModulo), opened as the user
    /// opens them: "Processo de Seleção" of the machine window.
    /// </summary>
    public class SelectionTests
    {
        #region Apoio

        /// <summary>
        /// A machine with coil and fan (plus the modules given), with the conditions a user types:
        /// 6000 m3/h (the first unit), the default pressure (760 mmHg) and the external pressure given.
        /// </summary>
        private static FrmPosicaoMontagem Maquina(double pressaoExterna, params string[] modulos)
        {
            FrmPosicaoMontagem pos = AbreMaquina(NovoProjeto(Serie.Vortex));
            // Each name is a module button in the machine window, clicked as the user would add
            // that module.
            foreach (string botao in modulos)
                Clica(pos, botao);

            // Values are typed as text so the machine window parses them as user input.
            Campo<Control>(pos, "txtAmbienteVazao").Text = "6000";
            Campo<Control>(pos, "txtAmbientePressaoExt").Text = pressaoExterna.ToString();
            return pos;
        }

        private static DataGridView Grade(Form f)
        {
            // The cooling coil grid has this name on both selection screens, so the helpers serve
            // either one.
            return Campo<DataGridView>(f, "gridSerpentinaResfriamento");
        }

        private static List<Trocador> Trocadores(Form f)
        {
            // DataBoundItem follows the rows as displayed, so the list reflects any sorting done
            // on the grid.
            return Grade(f).Rows.Cast<DataGridViewRow>().Select(r => (Trocador)r.DataBoundItem).ToList();
        }

        #endregion

        [Fact]
        public void Selecao_ClassificaSerpentinasESimulaVentilador()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(25);
                List<Trocador> de10 = null, de20 = null;
                string rotacao = null;
                object motor = null;
                Selecao(pos, f =>
                {
                    // The grid first shows the coils for the capacity the screen opens with, 10
                    // TR.
                    de10 = Trocadores(f);
                    rotacao = Campo<Control>(f, "txtRotacao").Text;
                    motor = Campo<ComboBox>(f, "comMotor").SelectedItem;

                    ComboBox capacidade = Campo<ComboBox>(f, "comCapacidade");
                    // Setting SelectedIndex reloads the grid at once, so the rows read right after
                    // already belong to 20 TR.
                    capacidade.SelectedIndex = capacidade.Items.Cast<Capacidade>().ToList().FindIndex(c => c.VlrCapacidade == 20);
                    de20 = Trocadores(f);
                });

                // Every cooling coil of the catalogue for 10 TR and 9 FPI, rated by the coil library.
                Assert.Equal(new[] { "R10-4F-09", "R10-6F-09" }, de10.Select(c => c.Modelo).OrderBy(m => m));
                Assert.All(de10, c => Assert.True(c.CapTotal > 0 && c.DpAir > 0 && c.TdbAirOut < 25));
                // This compares by grid position, so it depends on the order in which the rows are
                // first listed.
                Assert.True(de10[1].CapTotal > de10[0].CapTotal);
                Assert.All(de20, c => Assert.StartsWith("R20-", c.Modelo));
                Assert.True(double.Parse(rotacao) > 0);
                Assert.IsType<Motor>(motor);

                // A water ΔT typed in °F is a difference: 9 °F is 5 K for every coil.
                ComboBox dt = Campo<ComboBox>(pos, "comResfMedidaDeltaT");
                // The unit is chosen before the value is typed, so the 9 is read in °F and
                // converted as a difference, not as a temperature.
                dt.SelectedItem = dt.Items.Cast<Medida>().First(m => m.DscMedida == "F");
                Campo<Control>(pos, "txtResfDeltaT").Text = "9";
                List<Trocador> emF = null;
                Selecao(pos, f => emF = Trocadores(f));
                Assert.NotEmpty(emF);
                // Two decimals allow for rounding in the coil library's result.
                Assert.All(emF, c => Assert.Equal(5, c.DtWater, 2));
            });
        }

        [Fact]
        public void Selecao_RecusaPressaoTotalAcimaDe160EOfereceLimitLoad()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(200);
                // An external pressure of 200 alone exceeds the 160 mmH2O total limit named in the
                // message.
                List<string> msgs = Selecao(pos, f => { }, abre: false);
                Assert.Contains(msgs, m => m.StartsWith("O Valor Máximo para a Perda de Carga Total é 160 mmH2O"));

                pos = Maquina(80);
                const string sirocco = "Para Ventiladores do Tipo Sirocco, a Queda de Pressão não pode ser superior à 85 mmH2O.";
                // This Roteiro is built with DialogResult.Yes and answers the Sirocco question
                // with No; the messages it collects must include that question.
                msgs = Selecao(pos, f => { }, new Roteiro(DialogResult.Yes).Pergunta(sirocco, DialogResult.No), false);
                Assert.Contains(msgs, m => m.StartsWith(sirocco));
            });
        }

        [Fact]
        public void Grade_ConverteUnidadeEOrdenaPelaColuna()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(25);
                double qt = 0, qtW = 0;
                string titulo = null;
                List<string> ordem = null;
                Selecao(pos, f =>
                {
                    DataGridView grade = Grade(f);
                    // Column 3 is the CapTotal column, and row index -1 in the event arguments
                    // addresses its header rather than a cell.
                    qt = Convert.ToDouble(grade["CapTotal", 0].Value);
                    // Right button on the "Qt (kW)" header, then "em W" in the menu.
                    Chama(f, "gridSerpentinaResfriamento_ColumnHeaderMouseClick", grade,
                          new DataGridViewCellMouseEventArgs(3, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                    Campo<ToolStripMenuItem>(f, "emWToolStripMenuItem").PerformClick();
                    titulo = grade.Columns[3].HeaderText;
                    qtW = Convert.ToDouble(grade["CapTotal", 0].Value);

                    // Left button on the header twice: ascending, then descending.
                    for (int i = 0; i < 2; i++)
                        Chama(f, "gridSerpentinaResfriamento_ColumnHeaderMouseClick", grade,
                              new DataGridViewCellMouseEventArgs(3, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                    ordem = Trocadores(f).Select(c => c.Modelo).ToList();
                });

                Assert.Equal("Qt (W)", titulo);
                // kW to W is a factor of 1000, for example 35.2 kW shown as 35200 W; six decimals
                // leave room only for float error.
                Assert.Equal(qt * 1000, qtW, 6);
                // The first left click sorts ascending on Qt and the second descending, so the
                // larger coil comes first.
                Assert.Equal(new[] { "R10-6F-09", "R10-4F-09" }, ordem);
            });
        }

        [Fact]
        public void Acessorios_UmidificadorResistenciaETensoesDaCapacidade()
        {
            NaUI(() =>
            {
                // The heating-resistance and humidifier modules are added so that their accessory
                // combos are filled on the screen.
                FrmPosicaoMontagem pos = Maquina(25, "tspModuloResistencia", "tspEqualizadorUmidificador");
                object tanque = null, resistencia = null;
                int tensoesMotor = 0, tensoesTanque = 0;
                Selecao(pos, f =>
                {
                    tanque = Campo<ComboBox>(f, "cmbUmidificador").SelectedItem;
                    resistencia = Campo<ComboBox>(f, "cmbResistencia").SelectedItem;
                    tensoesMotor = Campo<ComboBox>(f, "cmbTensaoMotor").Items.Count;
                    tensoesTanque = Campo<ComboBox>(f, "cmbTensaoUmidificador").Items.Count;
                });

                // Both accessories are picked for the capacity the screen opens with, 10.
                Assert.Equal(10, Assert.IsType<TanqueUmidificacao>(tanque).VlrCapacidade);
                Assert.Equal(10, Assert.IsType<Resistencia>(resistencia).VlrCapacidade);
                // The motor and humidifier voltage lists only need to be non-empty.
                Assert.True(tensoesMotor > 0 && tensoesTanque > 0);
            });
        }

        [Fact]
        public void Salvar_GuardaNaMaquinaENoProjetoEReabreASelecao()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(25);
                string escolhido = null, reaberto = null, unidade = null;
                Selecao(pos, f =>
                {
                    DataGridView grade = Grade(f);
                    Chama(f, "gridSerpentinaResfriamento_ColumnHeaderMouseClick", grade,
                          new DataGridViewCellMouseEventArgs(3, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                    // The TR unit is chosen before saving, so reopening the screen must restore
                    // it.
                    Campo<ToolStripMenuItem>(f, "emTRToolStripMenuItem").PerformClick();
                    grade.Rows[1].Selected = true;
                    // The row is selected and clicked before the double click, which saves the
                    // coil on that row into the machine.
                    Chama(f, "gridSerpentinaResfriamento_CellClick", grade, new DataGridViewCellEventArgs(0, 1));
                    escolhido = grade["Modelo", 1].Value.ToString();
                    Chama(f, "gridSerpentinaResfriamento_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, 1));
                });

                Assert.Equal(escolhido, pos.Maquina.Selecao.TrocadorResfriamento.Modelo);
                Assert.NotNull(pos.Maquina.Selecao.Motor);
                // Reading the project file back from disk shows that the save also wrote the
                // project, not only the machine in memory.
                Projeto lido = Facade.GetXml<Projeto>(pos.Projeto.FileName);
                Assert.Equal(escolhido, lido.Maquinas.Maquina[0].Selecao.TrocadorResfriamento.Modelo);

                Selecao(pos, f =>
                {
                    // Refresh runs before SelectedRows is read, so the row restored on reopening
                    // is counted as selected.
                    Grade(f).Refresh();
                    reaberto = Grade(f).SelectedRows[0].Cells["Modelo"].Value.ToString();
                    unidade = Grade(f).Columns[3].HeaderText;
                });
                Assert.Equal(escolhido, reaberto);
                Assert.Equal("Qt (TR)", unidade);
            });
        }

        [Fact]
        public void DuploTrocador_CadaSerpentinaGuardaSeuDeltaTDaAgua()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(25);
                // The double-coil option is set directly on the machine window's coil data rather
                // than through a control.
                pos.SerpentinaProGrid.DuploTrocador = OpcaoSimNao.Sim;
                // The water flow is typed with a comma as decimal separator, as the user types it.
                Campo<Control>(pos, "txtResfVazao").Text = "7,2";
                List<DuploTrocador> duplos = null;
                // duplosTrocadores is the screen's private list of coil pairs.
                Selecao(pos, f => duplos = Campo<List<DuploTrocador>>(f, "duplosTrocadores"));

                Assert.NotEmpty(duplos);
                // Each coil of a pair must carry its own positive water ΔT; the model name is the
                // failure message.
                Assert.All(duplos, d => Assert.True(d.Coil1.DtWater > 0 && d.Coil2.DtWater > 0, d.Modelo));
            });
        }

        [Fact]
        public void Aquecimento_TrocaDeCapacidadeMantemAsUnidadesDaGrade()
        {
            NaUI(() =>
            {
                // Both screens: heating and cooling coil with the fan, then without it.
                foreach (bool comVentilador in new[] { true, false })
                {
                    FrmPosicaoMontagem pos = Maquina(25, "tspSerpentinaAgAq");
                    if (!comVentilador)
                        Exclui(pos, "picConjuntoMotorVentilador");
                    string wb = null, dpAir = null;
                    double antes = 0, depois = 0;
                    Selecao(pos, f =>
                    {
                        // On the heating grid, column 6 is the WB header and column 7 is dp Air.
                        DataGridView grade = Campo<DataGridView>(f, "gridSerpentinaAquecimento");
                        // Right button on the "dp Air (PA)" header, then "em mmH2O"; then 20 TR and back to 10 TR.
                        Chama(f, "gridSerpentinaAquecimento_ColumnHeaderMouseClick", grade,
                              new DataGridViewCellMouseEventArgs(7, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                        Campo<ToolStripMenuItem>(f, "emMmH2OToolStripMenuItem").PerformClick();
                        antes = Convert.ToDouble(grade["DpAir", 0].Value);
                        ComboBox capacidade = Campo<ComboBox>(f, "comCapacidade");
                        int de10 = capacidade.SelectedIndex;
                        // Switching to 20 TR reloads the grid, and the headers are read while it
                        // shows 20 TR.
                        capacidade.SelectedIndex = capacidade.Items.Cast<Capacidade>().ToList().FindIndex(c => c.VlrCapacidade == 20);
                        wb = grade.Columns[6].HeaderText;
                        dpAir = grade.Columns[7].HeaderText;
                        // Going back to 10 TR must give the same pressure drop in the same unit;
                        // otherwise the value would differ after the reload.
                        capacidade.SelectedIndex = de10;
                        depois = Convert.ToDouble(grade["DpAir", 0].Value);
                    });

                    Assert.Equal("WB (C)", wb);
                    Assert.Equal("dp Air (mmH2O)", dpAir);
                    Assert.Equal(antes, depois, 6);
                }
            });
        }

        [Fact]
        public void UmModulo_MaquinaSemVentiladorSelecionaESalvaASerpentina()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(25);
                // Without the fan module the single-module screen opens, as checked below.
                Exclui(pos, "picConjuntoMotorVentilador");

                Type tela = null;
                List<Trocador> trocadores = null;
                Selecao(pos, f =>
                {
                    tela = f.GetType();
                    trocadores = Trocadores(f);
                    // Salva is the screen's private save, called directly instead of through a
                    // button.
                    Chama(f, "Salva");
                });

                Assert.Equal(typeof(FrmProcessoSelecaoUmModulo), tela);
                Assert.All(trocadores, c => Assert.True(c.CapTotal > 0));
                // With no coil row chosen, the first row of the grid is the one saved.
                Assert.Equal(trocadores[0].Modelo, pos.Maquina.Selecao.TrocadorResfriamento.Modelo);
                // With no fan, the saved selection carries no motor.
                Assert.Null(pos.Maquina.Selecao.Motor);

                // With a heating coil whose air pressure drop is shown in mmH2O, the reopened selection gives the
                // same total pressure drop as the one saved.
                pos = Maquina(25, "tspSerpentinaAgAq");
                Exclui(pos, "picConjuntoMotorVentilador");
                string salvo = null, reaberto = null;
                Selecao(pos, f =>
                {
                    DataGridView aquecimento = Campo<DataGridView>(f, "gridSerpentinaAquecimento");
                    Chama(f, "gridSerpentinaAquecimento_ColumnHeaderMouseClick", aquecimento,
                          new DataGridViewCellMouseEventArgs(7, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                    Campo<ToolStripMenuItem>(f, "emMmH2OToolStripMenuItem").PerformClick();
                    // The total is read after switching dp Air to mmH2O, so it must be restored
                    // from the saved selection with the same text.
                    salvo = Campo<Control>(f, "txtDPTotal").Text;
                    Chama(f, "Salva");
                });
                Selecao(pos, f => reaberto = Campo<Control>(f, "txtDPTotal").Text);
                Assert.Equal(salvo, reaberto);
            });
        }

        [Fact]
        public void Capacidade_FiltradaPelaVelocidadeDeDescarga()
        {
            NaUI(() =>
            {
                // 6000 m3/h through the nozzle of the 10 TR fan (0.09 m²) is 18.5 m/s, of the 20 TR fan (0.145 m²) 11.5 m/s.
                foreach (bool semVentilador in new[] { false, true })
                {
                    FrmPosicaoMontagem pos = Maquina(25);
                    if (semVentilador)
                        Exclui(pos, "picConjuntoMotorVentilador");
                    // The discharge velocity is only used as a filter when this box is checked.
                    Campo<CheckBox>(pos, "checkVelDescarga").Checked = true;
                    Campo<Control>(pos, "txtAmbienteVelDescarga").Text = "11";
                    List<double> capacidades = null;
                    Selecao(pos, f => capacidades = Campo<ComboBox>(f, "comCapacidade").Items.Cast<Capacidade>().Select(c => c.VlrCapacidade).ToList());
                    // With 11 m/s typed, only capacity 20 remains on both screens, with and
                    // without the fan.
                    Assert.Equal(new[] { 20d }, capacidades);
                }
            });
        }
    }
}
