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
    /// The machine window (FrmPosicaoMontagem), opened the way the project tree opens it:
    /// VortexMdi.ShowDockContentPosicaoMontagem with the project of dpProjeto.
    /// </summary>
    public class MachineWindowTests
    {
        #region Apoio

        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // One thread runs every window of these tests, as the program's single UI thread does.
        private static readonly Thread ui;
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> fila = new System.Collections.Concurrent.BlockingCollection<Action>();

        static MachineWindowTests()
        {
            // The program reads and writes numbers the Brazilian way ("2,5"), as on the machines it was made for.
            ui = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                foreach (Action a in fila.GetConsumingEnumerable()) a();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        // Texts of the message boxes and error windows shown while a test runs, answered by the watchdog.
        private static readonly List<string> mostradas = new List<string>();
        private static DialogResult resposta = DialogResult.OK;

        /// <summary>
        /// Runs acao on the UI thread; a timer answers every message box (with resposta) and closes every
        /// error window, so that a dialog never blocks the test. An error window fails the test.
        /// </summary>
        private static void NaUI(Action acao, [System.Runtime.CompilerServices.CallerMemberName] string teste = null)
        {
            if (!MesmaPasta())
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
                                mostradas.Add("ERRO: " + Campo<Control>(f, "lblMensagem").Text + " " + Campo<Control>(f, "txtDetalhes").Text);
                                f.Close();
                            }
                        }
                    };
                    mostradas.Clear();
                    t.Start();
                    try { acao(); }
                    catch (Exception ex) { erro = ex; }
                    finally { t.Stop(); t.Dispose(); fim.Set(); }
                });
                fim.Wait();
            }
            string erros = string.Join("\n", mostradas.Where(m => m.StartsWith("ERRO: ")));
            if (erro != null)
                throw new Exception(erro.Message + "\n" + erros, erro);
            Assert.True(erros.Length == 0, erros);
        }

        /// <summary>
        /// The window reads its pictures from Application.StartupPath\imagens, as beside Vortex.exe. Under the
        /// test host StartupPath is the host's own folder, so then each test runs in a process of its own
        /// started from the test folder.
        /// </summary>
        private static bool MesmaPasta()
        {
            return Path.GetFullPath(Application.StartupPath).TrimEnd('/') == Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/');
        }

        private const string Executor = @"using System; using System.Reflection;
class Executor { [STAThread] static int Main(string[] a) {
  Type t = Assembly.LoadFrom(a[0]).GetType(a[1]);
  try { t.GetMethod(a[2]).Invoke(Activator.CreateInstance(t), null); return 0; }
  catch (TargetInvocationException e) { Console.WriteLine(e.InnerException); return 1; } } }";

        private static void EmOutroProcesso(string teste)
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string exe = Path.Combine(pasta, "ExecutorTestes.exe");
            if (!File.Exists(exe))
            {
                File.WriteAllText(Path.Combine(pasta, "ExecutorTestes.cs"), Executor);
                Roda("mcs", "-out:\"" + exe + "\" \"" + Path.Combine(pasta, "ExecutorTestes.cs") + "\"", pasta);
                File.Copy(typeof(MachineWindowTests).Assembly.Location + ".config", exe + ".config", true);
            }
            string saida;
            int codigo = Roda("mono", "\"" + exe + "\" \"" + typeof(MachineWindowTests).Assembly.Location + "\" " + typeof(MachineWindowTests).FullName + " " + teste, pasta, out saida);
            Assert.True(codigo == 0, saida);
        }

        private static int Roda(string programa, string args, string pasta)
        {
            string saida;
            int codigo = Roda(programa, args, pasta, out saida);
            Assert.True(codigo == 0, saida);
            return codigo;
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
            return (T)o.GetType().GetField(nome, Todos).GetValue(o);
        }

        private static void Chama(object o, string metodo, params object[] args)
        {
            o.GetType().GetMethod(metodo, Todos).Invoke(o, args);
        }

        private static void Evento(Control c, string onEvento, EventArgs e)
        {
            c.GetType().GetMethod(onEvento, Todos).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Runs acao answering its message boxes with r; returns the texts shown.
        /// </summary>
        private static List<string> Mensagens(Action acao, DialogResult r = DialogResult.OK)
        {
            int antes = mostradas.Count;
            resposta = r;
            try { acao(); }
            finally { resposta = DialogResult.OK; }
            return mostradas.Skip(antes).ToList();
        }

        private static VortexMdi mdi;

        private static string Pasta()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "vortex-pos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        /// <summary>
        /// A project file with one machine, as "Nova Máquina" of the project tree creates it.
        /// </summary>
        private static Projeto NovoProjeto()
        {
            Projeto projeto = new Projeto();
            projeto.NomeProjeto = "Teste";
            projeto.FileName = Path.Combine(Pasta(), "Teste.vtx");
            Maquina maquina = new Maquina();
            maquina.Id = 1;
            maquina.DscNomeMaquina = "Maquina 01";
            maquina.SerieMaquina = Serie.VortexPro;
            maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
            maquina.Serpentina = new Serpentina();
            projeto.Maquinas.Maquina.Add(maquina);
            Facade.SetXml(projeto, projeto.FileName);
            return projeto;
        }

        private static FrmPosicaoMontagem Abre(Projeto projeto, Maquina maquina)
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            Facade.pathDiretorioAplicacao = pasta;
            FacadeConverter.pathDiretorioAplicacao = pasta;
            if (mdi == null)
            {
                mdi = new VortexMdi();
                mdi.Show();
            }
            foreach (FrmPosicaoMontagem aberta in mdi.AllFrmPosicaoMontagem.ToList())
                Fecha(aberta);
            mdi.DpProjeto.Projeto = projeto;
            mdi.ShowDockContentPosicaoMontagem(false, maquina);
            return mdi.FrmPosicaoMontagem;
        }

        private static void Fecha(FrmPosicaoMontagem frm)
        {
            frm.GetType().GetField("isChanged", Todos).SetValue(frm, false);
            frm.Close();
        }

        private static List<string> Visiveis(FrmPosicaoMontagem frm)
        {
            List<string> nomes = new List<string>();
            foreach (string painel in new[] { "flowLayoutPanel1", "flowLayoutPanel2" })
                foreach (Control c in Campo<FlowLayoutPanel>(frm, painel).Controls)
                    if (c.Visible)
                        nomes.Add(c.Name);
            return nomes;
        }

        private static void Clica(FrmPosicaoMontagem frm, string botao)
        {
            Campo<ToolStripButton>(frm, botao).PerformClick();
        }

        /// <summary>
        /// Right button up on a module picture (which module the context menu acts on), then Excluir.
        /// </summary>
        private static List<string> Exclui(FrmPosicaoMontagem frm, string picture)
        {
            Evento(Campo<PictureBox>(frm, picture), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            return Mensagens(() => Campo<ToolStripMenuItem>(frm, "tsmExcluir").PerformClick());
        }

        #endregion

        [Fact]
        public void AbrirMaquina_MostraModulosECondicoesSalvas()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto();
                FrmPosicaoMontagem frm = Abre(projeto, projeto.Maquinas.Maquina[0]);
                Clica(frm, "tsbCaixaMistura");
                Campo<Partner.Framework.Windows.Controls.pText>(frm, "txtAmbienteVazao").Text = "5000";
                frm.Save(false);
                Fecha(frm);

                Projeto lido = Facade.GetXml<Projeto>(projeto.FileName);
                lido.FileName = projeto.FileName;
                frm = Abre(lido, lido.Maquinas.Maquina[0]);

                Assert.Equal("Maquina 01(VortexPro)", frm.Text);
                Assert.Contains("picCaixaMistura", Visiveis(frm));
                Assert.Contains("picConjuntoMotorVentilador", Visiveis(frm));
                // Side by side on one row (horizontal layout).
                Assert.Single(Campo<FlowLayoutPanel>(frm, "flowLayoutPanel1").Controls.Cast<Control>().Select(c => c.Top).Distinct());
                Assert.Equal(5000, double.Parse(Campo<Partner.Framework.Windows.Controls.pText>(frm, "txtAmbienteVazao").Text));
                Fecha(frm);
            });
        }

        [Fact]
        public void Layout_AdicionaRemoveGiraEExclui()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto();
                FrmPosicaoMontagem frm = Abre(projeto, projeto.Maquinas.Maquina[0]);

                Clica(frm, "tsbCaixaMistura");
                Clica(frm, "tspSerpentinaAgAq");
                Clica(frm, "tspEqualizador");
                Clica(frm, "tspFiltroFino");
                List<string> modulos = Visiveis(frm);
                Assert.Contains("picCaixaMistura", modulos);
                Assert.Contains("picSerpentinaAgAq", modulos);
                Assert.Contains("picEqualizador4", modulos);
                Assert.Contains("picFiltroFino", modulos);

                // The resistance takes the place of the hot-water coil.
                Clica(frm, "tspModuloResistencia");
                Assert.Contains("picModuloResistencia", Visiveis(frm));
                Assert.DoesNotContain("picSerpentinaAgAq", Visiveis(frm));

                Clica(frm, "tspTransformaMontagem");
                Assert.True(frm.MontagemModulos.PosicaoMontagemVertical);
                Assert.NotEmpty(Campo<FlowLayoutPanel>(frm, "flowLayoutPanel2").Controls);
                Clica(frm, "tspTransformaMontagem");
                Assert.False(frm.MontagemModulos.PosicaoMontagemVertical);

                // Drag and drop: the fine filter (last) dropped on the mixing box goes right after it.
                FlowLayoutPanel fluxo = Campo<FlowLayoutPanel>(frm, "flowLayoutPanel1");
                Control primeiro = fluxo.Controls[0];
                System.Drawing.Point alvo = fluxo.PointToScreen(new System.Drawing.Point(primeiro.Left + 5, primeiro.Top + 5));
                Assert.NotEqual("picFiltroFino", Visiveis(frm)[1]);
                Evento(fluxo, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, "picFiltroFino"), 0, alvo.X, alvo.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(new[] { "picCaixaMistura", "picFiltroFino" }, Visiveis(frm).Take(2));

                Exclui(frm, "picCaixaMistura");
                Assert.DoesNotContain("picCaixaMistura", Visiveis(frm));

                // The fan stays while other modules depend on it.
                List<string> msgs = Exclui(frm, "picConjuntoMotorVentilador");
                Assert.Contains("Não é possível excluir o conjunto Motor Ventilador", msgs);
                Assert.Contains("picConjuntoMotorVentilador", Visiveis(frm));
                Fecha(frm);
            });
        }

        [Fact]
        public void ExcluirEqualizador2_NaoRemoveOFiltroFino()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto();
                FrmPosicaoMontagem frm = Abre(projeto, projeto.Maquinas.Maquina[0]);
                Clica(frm, "tspFiltroFino");
                Clica(frm, "tspTransformaMontagem");
                Exclui(frm, "picEqualizador2");
                Assert.Equal("picFiltroFino", frm.MontagemModulos.FiltroFino);
                Fecha(frm);
            });
        }

        [Fact]
        public void PerdaDeCarga_CadaModuloSomaOSeuK()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto();
                FrmPosicaoMontagem frm = Abre(projeto, projeto.Maquinas.Maquina[0]);
                Func<double> k = () => (double)frm.GetType().GetMethod("GetK", Todos).Invoke(frm, null);
                double base0 = k();

                // Modulos.xml: Umidificador 0.5, Serpentina 1.2, Resistência 0.3 (Atenuador 0.7).
                Clica(frm, "tspEqualizadorUmidificador");
                Assert.Equal(base0 + 0.5, k(), 6);
                Clica(frm, "tspSerpentinaAgAq");
                Assert.Equal(base0 + 0.5 + 1.2, k(), 6);
                Clica(frm, "tspModuloResistencia");
                Assert.Equal(base0 + 0.5 + 0.3, k(), 6);
                Fecha(frm);
            });
        }

        [Fact]
        public void Propriedades_GradeEPaineis()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto();
                FrmPosicaoMontagem frm = Abre(projeto, projeto.Maquinas.Maquina[0]);
                PropertyGrid grid = Campo<PropertyGrid>(frm, "proGrid");

                Clica(frm, "tsbCaixaMistura");
                Evento(Campo<PictureBox>(frm, "picCaixaMistura"), "OnClick", EventArgs.Empty);
                Assert.IsType<CaixaMistura>(grid.SelectedObject);

                // Damper panel.
                ComboBox damper = Campo<ComboBox>(frm, "cmbDamper");
                damper.SelectedIndex = 2;
                Evento(Campo<Button>(frm, "btnSelecionaDamper"), "OnClick", EventArgs.Empty);
                Assert.Equal(damper.Items[2].ToString(), ((CaixaMistura)grid.SelectedObject).Damper);

                // Fan position panel.
                ComboBox pos = Campo<ComboBox>(frm, "cmbPosMontagem");
                pos.SelectedItem = PosicaoMontagemVentilador.H5;
                Evento(Campo<Button>(frm, "btnPosMontagem"), "OnClick", EventArgs.Empty);
                Assert.Equal(PosicaoMontagemVentilador.H5, frm.Maquina.ConjuntoMotorVentilador.PosicaoMontagem);

                // Motor side panel.
                ComboBox lado = Campo<ComboBox>(frm, "cmbLadoMotor");
                lado.SelectedItem = LadoEquipamento.Direito;
                Assert.Equal(LadoEquipamento.Direito, Campo<ConjuntoMotorVentilador>(frm, "conjMotorVentilador").LadoMotorEletrico);

                // Renaming the machine in the grid is pushed to the title.
                grid.SelectedObject = frm.Maquina;
                frm.Maquina.DscNomeMaquina = "Climatizador";
                Chama(frm, "proGrid_PropertyValueChanged", grid, null);
                Assert.Equal("Climatizador(VortexPro)*", frm.Text);
                Fecha(frm);
            });
        }

        [Fact]
        public void Condicoes_MisturaUnidadesCapacidadeELimites()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto();
                FrmPosicaoMontagem frm = Abre(projeto, projeto.Maquinas.Maquina[0]);
                Func<string, Partner.Framework.Windows.Controls.pText> txt = n => Campo<Partner.Framework.Windows.Controls.pText>(frm, n);

                // Air flow split by the renewal percentage.
                txt("txtAmbienteVazao").Text = "10000";
                Evento(txt("txtAmbienteArRenovacao"), "OnEnter", EventArgs.Empty);
                txt("txtAmbienteArRenovacao").Text = "30";
                frm.GetType().GetField("toCalculate", Todos).SetValue(frm, true);
                Evento(txt("txtAmbienteArRenovacao"), "OnLeave", EventArgs.Empty);
                Assert.Equal(70, double.Parse(txt("txtAmbienteArRetorno").Text));
                Assert.Equal(3000, double.Parse(txt("txtAmbienteVazao01").Text));
                Assert.Equal(7000, double.Parse(txt("txtAmbienteVazao02").Text));

                // A city fills altitude and pressure.
                ComboBox cidade = Campo<ComboBox>(frm, "comAmbienteCidade");
                cidade.SelectedItem = cidade.Items.Cast<Cidade>().First(c => c.DscCidade == "São Paulo");
                Evento(cidade, "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.Equal(92.6, double.Parse(txt("txtAmbientePressao").Text), 2);
                Assert.Equal(760, double.Parse(txt("txtAmbienteAltitudeLocal").Text), 2);

                // Nominal capacity: 10 TR with a water ΔT of 5 °C -> 30240 kcal/h / 5000 = 6.048 m³/h.
                Control uc = Campo<Control>(frm, "ucQtResf");
                Campo<TextBox>(uc, "txtCargaT").Text = "10";
                Campo<ComboBox>(uc, "cmbMedidaCarga").SelectedItem = "TR";
                Campo<TextBox>(uc, "txtDtNominal").Text = "5";
                ComboBox unidade = Campo<ComboBox>(frm, "comResfMedidaVazao");
                unidade.SelectedItem = unidade.Items.Cast<Medida>().First(m => m.DscMedida == "m3/h");
                Evento(Campo<Button>(uc, "btnAplicar"), "OnClick", EventArgs.Empty);
                Assert.Equal(6.048, double.Parse(txt("txtResfVazao").Text), 3);

                // Out-of-range entries.
                txt("txtAmbienteConcFluido").Text = "60";
                List<string> msgs = Mensagens(() => Evento(txt("txtAmbienteConcFluido"), "OnValidated", EventArgs.Empty));
                Assert.Contains("A Concentração do Fluído não pode ser superior a 50%", msgs);
                Fecha(frm);
            });
        }

        [Fact]
        public void Salvar_GravaAMaquinaEFecharPerguntaSeSalva()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto();
                FrmPosicaoMontagem frm = Abre(projeto, projeto.Maquinas.Maquina[0]);
                Clica(frm, "tspAtenuador");
                frm.Save(false);
                Maquina salva = Facade.GetXml<Projeto>(projeto.FileName).Maquinas.Maquina[0];
                Assert.Equal("picAtenuador", salva.ModulosDaMontagem.Atenuador);

                Clica(frm, "tspFiltroFino");
                Assert.EndsWith("*", frm.Text);
                List<string> msgs = Mensagens(() => frm.Close(), DialogResult.Cancel);
                Assert.Contains("Deseja salvar as alterações de Maquina 01?", msgs);
                Assert.False(frm.IsDisposed);
                Fecha(frm);

                // A machine with a selection shows it below the layout.
                projeto = Facade.GetXml<Projeto>(projeto.FileName);
                Maquina maquina = projeto.Maquinas.Maquina[0];
                maquina.Selecao = new Selecao();
                maquina.Selecao.Ambiente = maquina.Ambiente;
                maquina.Selecao.RpmVentilador = 1250;
                frm = Abre(projeto, maquina);
                Vortex.GUI.DP.dpSelecao selecao = Campo<Vortex.GUI.DP.dpSelecao>(frm, "dpSelecao");
                Assert.True(Campo<Control>(frm, "dockPanel1").Visible);
                Assert.Equal(WeifenLuo.WinFormsUI.Docking.DockState.DockBottom, selecao.DockState);
                Assert.Contains(Campo<ListView>(selecao, "lvSelecao").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "1.250");
                Fecha(frm);
            });
        }
    }
}
