using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI.Formulários;
using Xunit;

// Mono's WinForms has one driver: the windows of every test class run one after another, on one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// What the GUI tests share: the program's one UI thread, its folder, the answers to its dialogs,
    /// the machine window opened as the project tree opens it, and the reflection helpers.
    /// </summary>
    internal static class Apoio
    {
        public const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The test output folder: Vortex.exe with Config.xml, DadosProjetos and imagens beside it.
        /// </summary>
        public static readonly string Pasta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

        private static readonly BlockingCollection<Action> fila = new BlockingCollection<Action>();
        private static readonly List<string> ligados = new List<string>();
        private static readonly List<string> erros = new List<string>();
        private static bool preso;
        private static VortexMdi mdi;

        static Apoio()
        {
            LigaPastaDoPrograma();
            Thread ui = new Thread(() =>
            {
                // As Program.Main starts.
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CreateSpecificCulture("pt-BR");
                Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
                Facade.tituloSoftware = "Vortex Selection - V. 4.15";
                FacadeConverter.tituloSofware = Facade.tituloSoftware;
                Facade.pathDiretorioAplicacao = Pasta;
                FacadeConverter.pathDiretorioAplicacao = Pasta;
                foreach (Action a in fila.GetConsumingEnumerable()) a();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int symlink(string alvo, string link);

        [DllImport("libc", SetLastError = true)]
        private static extern int unlink(string link);

        /// <summary>
        /// CdProjeto, the machine window and the selection screens read Config.xml and the catalogues and pictures
        /// from Application.StartupPath, which under the test host is the host's folder: the program's files are
        /// linked there once (where that folder lacks them), and the links removed when the run ends.
        /// </summary>
        private static void LigaPastaDoPrograma()
        {
            string inicio = Application.StartupPath.TrimEnd(Path.DirectorySeparatorChar);
            if (inicio == Pasta)
                return;
            foreach (string nome in new[] { "Config.xml", "DadosProjetos", "imagens" })
            {
                string link = Path.Combine(inicio, nome);
                if (Directory.GetFileSystemEntries(inicio, nome).Length == 0 && symlink(Path.Combine(Pasta, nome), link) == 0)
                    ligados.Add(link);
            }
            EventHandler desliga = (s, e) => { lock (ligados) { ligados.ForEach(l => unlink(l)); ligados.Clear(); } };
            AppDomain.CurrentDomain.ProcessExit += desliga;
            AppDomain.CurrentDomain.DomainUnload += desliga;
        }

        /// <summary>
        /// Runs acao on the UI thread, message boxes answered with OK; then closes every window it left open.
        /// An error window the program shows fails the test.
        /// </summary>
        public static void NaUI(Action acao)
        {
            Assert.False(preso, "The UI thread is held by a dialog of an earlier test.");
            Exception erro = null;
            ManualResetEventSlim fim = new ManualResetEventSlim();
            fila.Add(() =>
            {
                erros.Clear();
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 50;
                t.Tick += (s, e) => Roteiro.Atual.Responde();
                t.Start();
                try { new Roteiro().Executa(acao); }
                catch (Exception ex) { erro = ex; }
                finally
                {
                    try { new Roteiro().Executa(FechaTudo); }
                    catch (Exception ex) { erro = erro ?? ex; }
                    t.Dispose();
                    fim.Set();
                }
            });
            if (!fim.Wait(TimeSpan.FromMinutes(2)))
            {
                preso = true;
                throw new TimeoutException("The UI thread did not finish: a dialog was left open.");
            }
            if (erro != null && erros.Count > 0)
                throw new Exception(string.Join("\n", erros), erro);
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
            Assert.True(erros.Count == 0, string.Join("\n", erros));
        }

        private static void FechaTudo()
        {
            foreach (FrmPosicaoMontagem frm in Application.OpenForms.OfType<FrmPosicaoMontagem>().ToList())
                Fecha(frm);
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                f.Close();
            mdi = null;
            // A quit message Mono left for a loop that has ended would end the next test's Application.Run at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the dialogs the program opens while acao runs: each message box is closed with the answer
        /// given and its text kept; each step runs once on the next open form it fits.
        /// </summary>
        internal sealed class Roteiro
        {
            public static Roteiro Atual = new Roteiro();

            public readonly List<string> Mensagens = new List<string>();
            private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> passos = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
            private readonly HashSet<Form> vistos = new HashSet<Form>();
            private readonly HashSet<Action<Form>> opcionais = new HashSet<Action<Form>>();
            private readonly DialogResult resposta;
            private string pergunta;
            private DialogResult respostaPergunta;
            private Exception falha;

            public Roteiro(DialogResult resposta = DialogResult.OK)
            {
                this.resposta = resposta;
            }

            /// <summary>
            /// The message box whose text starts with inicio gets r.
            /// </summary>
            public Roteiro Pergunta(string inicio, DialogResult r)
            {
                pergunta = inicio;
                respostaPergunta = r;
                return this;
            }

            public Roteiro Quando<T>(Action<T> passo) where T : Form
            {
                return Quando(f => f is T, f => passo((T)f));
            }

            /// <summary>
            /// A step that must run, or, not obrigatorio, runs only if that form opens.
            /// </summary>
            public Roteiro Quando(Func<Form, bool> qual, Action<Form> passo, bool obrigatorio = true)
            {
                passos.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(qual, passo));
                if (!obrigatorio)
                    opcionais.Add(passo);
                return this;
            }

            public List<string> Executa(Action acao)
            {
                Roteiro antes = Atual;
                Atual = this;
                try { acao(); }
                finally { Atual = antes; }
                if (falha != null)
                    ExceptionDispatchInfo.Capture(falha).Throw();
                Assert.Empty(passos.Where(p => !opcionais.Contains(p.Value)));
                return Mensagens;
            }

            internal void Responde()
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo texto = f.GetType().GetField("msgbox_text", Todos);
                    if (texto != null)
                    {
                        string msg = (string)texto.GetValue(f);
                        Mensagens.Add(msg);
                        f.DialogResult = pergunta != null && msg.StartsWith(pergunta) ? respostaPergunta : resposta;
                        f.Close();
                    }
                    else if (passos.Count > 0 && f.Visible && !vistos.Contains(f) && passos[0].Key(f))
                    {
                        Action<Form> passo = passos[0].Value;
                        passos.RemoveAt(0);
                        vistos.Add(f);
                        // Posted, so that a dialog the step opens runs its own loop while the timer goes on.
                        f.BeginInvoke((Action)(() =>
                        {
                            try { passo(f); }
                            catch (Exception ex) { falha = falha ?? ex; f.Close(); }
                        }));
                    }
                    else if (f is frmErro && f.Visible && !vistos.Contains(f))
                    {
                        vistos.Add(f);
                        erros.Add("frmErro: " + ((frmErro)f).lblMensagem.Text + " " + ((frmErro)f).txtDetalhes.Text);
                        f.BeginInvoke((Action)f.Close);
                    }
                }
            }
        }

        /// <summary>
        /// The main window, opened once per test as Program.Main opens it, with the start choice closed.
        /// </summary>
        public static VortexMdi Mdi
        {
            get
            {
                if (mdi == null || mdi.IsDisposed)
                {
                    mdi = new VortexMdi();
                    mdi.Show();
                    Application.DoEvents();
                    foreach (frmOpcIniciar f in Application.OpenForms.OfType<frmOpcIniciar>().ToList())
                        f.Close();
                }
                return mdi;
            }
        }

        /// <summary>
        /// A project file (unique name under the temp folder) with one machine, as "Nova Máquina" of the project tree creates it.
        /// </summary>
        public static Projeto NovoProjeto(Serie serie, Action<Projeto> ajusta = null)
        {
            Projeto projeto = new Projeto();
            projeto.NomeProjeto = "Teste";
            projeto.FileName = Path.Combine(Path.GetTempPath(), "vortex-" + Guid.NewGuid().ToString("N") + ".vtx");
            Maquina maquina = new Maquina();
            maquina.Id = 1;
            maquina.DscNomeMaquina = "Maquina 01";
            maquina.SerieMaquina = serie;
            maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
            maquina.Serpentina = new Serpentina();
            projeto.Maquinas.Maquina.Add(maquina);
            if (ajusta != null)
                ajusta(projeto);
            Facade.SetXml(projeto, projeto.FileName);
            return projeto;
        }

        /// <summary>
        /// The machine window of the project's first machine, opened as the project tree opens it.
        /// </summary>
        public static FrmPosicaoMontagem AbreMaquina(Projeto projeto)
        {
            foreach (FrmPosicaoMontagem aberta in Mdi.AllFrmPosicaoMontagem.ToList())
                Fecha(aberta);
            Mdi.DpProjeto.Projeto = projeto;
            Mdi.ShowDockContentPosicaoMontagem(false, projeto.Maquinas.Maquina[0]);
            return Mdi.FrmPosicaoMontagem;
        }

        /// <summary>
        /// Right button up on a module picture (which module the context menu acts on), then Excluir.
        /// </summary>
        public static List<string> Exclui(FrmPosicaoMontagem frm, string picture)
        {
            Chama(Campo<PictureBox>(frm, picture), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            return new Roteiro().Executa(() => Clica(frm, "tsmExcluir"));
        }

        /// <summary>
        /// Clicks "Processo de Seleção"; naTela runs on the selection screen once it shows, then the screen is
        /// closed without the save prompt (abre false: if it shows). Message boxes are answered by roteiro (Yes by
        /// default); their texts are returned.
        /// </summary>
        public static List<string> Selecao(FrmPosicaoMontagem pos, Action<Form> naTela, Roteiro roteiro = null, bool abre = true)
        {
            return (roteiro ?? new Roteiro(DialogResult.Yes))
                .Quando(f => f is FrmProcessoSelecao || f is FrmProcessoSelecaoUmModulo, f =>
                {
                    naTela(f);
                    Campo<ToolStrip>(f, "tbrToolbar").Items[3].Enabled = false;
                    f.Close();
                }, abre)
                .Executa(() => Chama(pos, "btnProcessoSelecao_Click", null, EventArgs.Empty));
        }

        /// <summary>
        /// Closes the machine window without the save prompt.
        /// </summary>
        public static void Fecha(FrmPosicaoMontagem frm)
        {
            typeof(FrmPosicaoMontagem).GetField("isChanged", Todos).SetValue(frm, false);
            frm.Close();
        }

        public static T Campo<T>(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, Todos);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nome);
        }

        public static object Chama(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, Todos).Invoke(o, args);
        }

        /// <summary>
        /// Clicks a toolbar button or menu item of o.
        /// </summary>
        public static void Clica(object o, string item)
        {
            Campo<ToolStripItem>(o, item).PerformClick();
        }

        public static string Unico(string prefixo)
        {
            return prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
