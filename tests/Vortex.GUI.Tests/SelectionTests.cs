using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI;
using Xunit;

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// The selection screens (FrmProcessoSelecao, FrmProcessoSelecaoUmModulo), opened as the user
    /// opens them: "Processo de Seleção" of the machine window.
    /// </summary>
    public class SelectionTests
    {
        #region Apoio

        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // One thread runs every window of these tests, as the program's single UI thread does.
        private static readonly Thread ui;
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> fila = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static VortexMdi mdi;

        static SelectionTests()
        {
            ui = new Thread(() =>
            {
                // As Program.Main starts.
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR");
                foreach (Action a in fila.GetConsumingEnumerable()) a();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        // Texts of the message boxes shown while a test runs, answered by the watchdog with resposta.
        private static readonly List<string> mostradas = new List<string>();
        private static DialogResult resposta = DialogResult.Yes;

        /// <summary>
        /// Runs acao on the UI thread; a timer answers every message box and closes every error window
        /// (an error window fails the test). Under the test host Application.StartupPath is the host's
        /// folder, not the folder of Vortex.exe, so then the test runs in a process of its own started
        /// from the test folder.
        /// </summary>
        private static void NaUI(Action acao, [System.Runtime.CompilerServices.CallerMemberName] string teste = null)
        {
            if (Path.GetFullPath(Application.StartupPath).TrimEnd('/') != Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/'))
            {
                EmOutroProcesso(teste);
                return;
            }
            Exception erro = null;
            using (ManualResetEventSlim fim = new ManualResetEventSlim())
            {
                fila.Add(() =>
                {
                    System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                    t.Interval = 50;
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            FieldInfo texto = f.GetType().GetField("msgbox_text", Todos);
                            if (texto != null)
                            {
                                mostradas.Add((string)texto.GetValue(f));
                                f.DialogResult = resposta;
                                f.Close();
                            }
                            else if (f is frmErro)
                            {
                                mostradas.Add("ERRO: " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                                f.Close();
                            }
                        }
                    };
                    mostradas.Clear();
                    resposta = DialogResult.Yes;
                    t.Start();
                    try { acao(); }
                    catch (Exception ex) { erro = ex; }
                    finally { t.Stop(); t.Dispose(); fim.Set(); }
                });
                fim.Wait();
            }
            string erros = string.Join("\n", mostradas.Where(m => m.StartsWith("ERRO: ")));
            if (erro != null)
                throw new Exception(erro + "\n" + erros, erro);
            Assert.True(erros.Length == 0, erros);
        }

        private const string Executor = @"using System; using System.Reflection;
class Executor { [STAThread] static int Main(string[] a) {
  Type t = Assembly.LoadFrom(a[0]).GetType(a[1]);
  try { t.GetMethod(a[2]).Invoke(Activator.CreateInstance(t), null); return 0; }
  catch (TargetInvocationException e) { Console.WriteLine(e.InnerException); return 1; } } }";

        private static void EmOutroProcesso(string teste)
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string exe = Path.Combine(pasta, "ExecutorSelecao.exe");
            lock (Executor)
            {
                if (!File.Exists(exe))
                {
                    File.WriteAllText(Path.Combine(pasta, "ExecutorSelecao.cs"), Executor);
                    string compilou;
                    Assert.True(Roda("mcs", "-out:\"" + exe + "\" \"" + Path.Combine(pasta, "ExecutorSelecao.cs") + "\"", pasta, out compilou) == 0, compilou);
                    File.Copy(typeof(SelectionTests).Assembly.Location + ".config", exe + ".config", true);
                }
            }
            string saida;
            int codigo = Roda("mono", "\"" + exe + "\" \"" + typeof(SelectionTests).Assembly.Location + "\" " + typeof(SelectionTests).FullName + " " + teste, pasta, out saida);
            Assert.True(codigo == 0, saida);
        }

        private static int Roda(string programa, string args, string pasta, out string saida)
        {
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(programa, args);
            psi.WorkingDirectory = pasta;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
            {
                System.Threading.Tasks.Task<string> erro = p.StandardError.ReadToEndAsync();
                saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                saida += erro.Result;
                return p.ExitCode;
            }
        }

        private static T Campo<T>(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, Todos);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(nome);
        }

        private static object Chama(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, Todos).Invoke(o, args);
        }

        /// <summary>
        /// A machine with coil and fan (plus the modules given), with the conditions a user types:
        /// 6000 m3/h, 101.3 kPa and the external pressure given.
        /// </summary>
        private static FrmPosicaoMontagem Maquina(double pressaoExterna, params string[] modulos)
        {
            string pasta = Path.GetDirectoryName(typeof(SelectionTests).Assembly.Location);
            Facade.pathDiretorioAplicacao = pasta;
            FacadeConverter.pathDiretorioAplicacao = pasta;

            Projeto projeto = new Projeto();
            projeto.NomeProjeto = "Selecao";
            string dir = Path.Combine(Path.GetTempPath(), "vortex-sel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            projeto.FileName = Path.Combine(dir, "Selecao.vtx");
            Maquina maquina = new Maquina();
            maquina.Id = 1;
            maquina.DscNomeMaquina = "Maquina 01";
            maquina.SerieMaquina = Serie.Vortex;
            maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
            maquina.Serpentina = new Serpentina();
            projeto.Maquinas.Maquina.Add(maquina);
            Facade.SetXml(projeto, projeto.FileName);

            if (mdi == null)
            {
                mdi = new VortexMdi();
                mdi.Show();
            }
            mdi.DpProjeto.Projeto = projeto;
            mdi.ShowDockContentPosicaoMontagem(false, maquina);
            FrmPosicaoMontagem pos = mdi.FrmPosicaoMontagem;

            foreach (string botao in modulos)
                Campo<ToolStripButton>(pos, botao).PerformClick();

            ComboBox unidade = Campo<ComboBox>(pos, "comAmbienteVazao");
            unidade.SelectedItem = unidade.Items.Cast<Medida>().First(m => m.DscMedida == "m3/h");
            Campo<Control>(pos, "txtAmbienteVazao").Text = "6000";
            Campo<Control>(pos, "txtAmbientePressao").Text = "101,3";
            Campo<Control>(pos, "txtAmbientePressaoExt").Text = pressaoExterna.ToString();
            return pos;
        }

        /// <summary>
        /// Clicks "Processo de Seleção"; naTela runs on the selection screen once it shows, then the
        /// screen is closed without the save prompt. Message boxes get answer; their texts are returned.
        /// </summary>
        private static List<string> Selecao(FrmPosicaoMontagem pos, Action<Form> naTela, DialogResult answer = DialogResult.Yes)
        {
            bool vista = false;
            Exception erro = null;
            int antes = mostradas.Count;
            resposta = answer;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!vista && f.Visible && (f is FrmProcessoSelecao || f is FrmProcessoSelecaoUmModulo))
                    {
                        vista = true;
                        try { naTela(f); }
                        catch (Exception ex) { erro = ex; }
                        Campo<ToolStrip>(f, "tbrToolbar").Items[3].Enabled = false;
                        f.Close();
                    }
                }
            };
            t.Start();
            try { Chama(pos, "btnProcessoSelecao_Click", null, EventArgs.Empty); }
            finally { t.Stop(); t.Dispose(); resposta = DialogResult.Yes; }
            if (erro != null)
                throw new Exception(erro.ToString(), erro);
            return mostradas.Skip(antes).ToList();
        }

        private static DataGridView Grade(Form f)
        {
            return Campo<DataGridView>(f, "gridSerpentinaResfriamento");
        }

        private static List<Trocador> Trocadores(Form f)
        {
            return Grade(f).Rows.Cast<DataGridViewRow>().Select(r => (Trocador)r.DataBoundItem).ToList();
        }

        private static void Fecha(FrmPosicaoMontagem pos)
        {
            pos.GetType().GetField("isChanged", Todos).SetValue(pos, false);
            pos.Close();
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
                    de10 = Trocadores(f);
                    rotacao = Campo<Control>(f, "txtRotacao").Text;
                    motor = Campo<ComboBox>(f, "comMotor").SelectedItem;

                    ComboBox capacidade = Campo<ComboBox>(f, "comCapacidade");
                    capacidade.SelectedIndex = capacidade.Items.Cast<Capacidade>().ToList().FindIndex(c => c.VlrCapacidade == 20);
                    de20 = Trocadores(f);
                });

                // Every cooling coil of the catalogue for 10 TR and 9 FPI, rated by the coil library.
                Assert.Equal(new[] { "R10-4F-09", "R10-6F-09" }, de10.Select(c => c.Modelo).OrderBy(m => m));
                Assert.All(de10, c => Assert.True(c.CapTotal > 0 && c.DpAir > 0 && c.TdbAirOut < 25));
                Assert.True(de10[1].CapTotal > de10[0].CapTotal);
                Assert.All(de20, c => Assert.StartsWith("R20-", c.Modelo));
                Assert.True(double.Parse(rotacao) > 0);
                Assert.IsType<Motor>(motor);
                Fecha(pos);
            });
        }

        [Fact]
        public void Selecao_RecusaPressaoTotalAcimaDe160EOfereceLimitLoad()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(200);
                List<string> msgs = Selecao(pos, f => { });
                Assert.Contains(msgs, m => m.StartsWith("O Valor Máximo para a Perda de Carga Total é 160 mmH2O"));
                Fecha(pos);

                pos = Maquina(80);
                msgs = Selecao(pos, f => { }, DialogResult.No);
                Assert.Contains(msgs, m => m.StartsWith("Para Ventiladores do Tipo Sirocco, a Queda de Pressão não pode ser superior à 85 mmH2O."));
                Fecha(pos);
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
                Assert.Equal(qt * 1000, qtW, 6);
                Assert.Equal(new[] { "R10-6F-09", "R10-4F-09" }, ordem);
                Fecha(pos);
            });
        }

        [Fact]
        public void Acessorios_UmidificadorResistenciaETensoesDaCapacidade()
        {
            NaUI(() =>
            {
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

                Assert.Equal(10, Assert.IsType<TanqueUmidificacao>(tanque).VlrCapacidade);
                Assert.Equal(10, Assert.IsType<Resistencia>(resistencia).VlrCapacidade);
                Assert.True(tensoesMotor > 0 && tensoesTanque > 0);
                Fecha(pos);
            });
        }

        [Fact]
        public void Salvar_GuardaNaMaquinaENoProjetoEReabreASelecao()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(25);
                string escolhido = null, reaberto = null;
                Selecao(pos, f =>
                {
                    DataGridView grade = Grade(f);
                    grade.Rows[1].Selected = true;
                    Chama(f, "gridSerpentinaResfriamento_CellClick", grade, new DataGridViewCellEventArgs(0, 1));
                    escolhido = grade["Modelo", 1].Value.ToString();
                    Chama(f, "gridSerpentinaResfriamento_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, 1));
                });

                Assert.Equal(escolhido, pos.Maquina.Selecao.TrocadorResfriamento.Modelo);
                Assert.NotNull(pos.Maquina.Selecao.Motor);
                Projeto lido = Facade.GetXml<Projeto>(pos.Projeto.FileName);
                Assert.Equal(escolhido, lido.Maquinas.Maquina[0].Selecao.TrocadorResfriamento.Modelo);

                Selecao(pos, f => reaberto = Grade(f).SelectedRows[0].Cells["Modelo"].Value.ToString());
                Assert.Equal(escolhido, reaberto);
                Fecha(pos);
            });
        }

        [Fact]
        public void UmModulo_MaquinaSemVentiladorSelecionaESalvaASerpentina()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem pos = Maquina(25);
                Chama(Campo<PictureBox>(pos, "picConjuntoMotorVentilador"), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Campo<ToolStripMenuItem>(pos, "tsmExcluir").PerformClick();

                Type tela = null;
                List<Trocador> trocadores = null;
                Selecao(pos, f =>
                {
                    tela = f.GetType();
                    trocadores = Trocadores(f);
                    Chama(f, "Salva");
                });

                Assert.Equal(typeof(FrmProcessoSelecaoUmModulo), tela);
                Assert.All(trocadores, c => Assert.True(c.CapTotal > 0));
                Assert.Equal(trocadores[0].Modelo, pos.Maquina.Selecao.TrocadorResfriamento.Modelo);
                Assert.Null(pos.Maquina.Selecao.Motor);
                Fecha(pos);
            });
        }
    }
}
