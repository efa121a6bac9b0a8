using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI;
using Vortex.GUI.Formulários;
using Xunit;

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// The program's start, the main window (VortexMdi), the project tree (dpProjeto) and the project screens,
    /// driven as a user drives them: menu items and pictures are clicked, dialogs are answered while they are open.
    /// </summary>
    public class MainWindowTests
    {
        #region Apoio

        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // One thread runs every window of these tests, as the program's single UI thread does.
        private static readonly Thread ui;
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> fila = new System.Collections.Concurrent.BlockingCollection<Action>();

        static MainWindowTests()
        {
            ui = new Thread(() =>
            {
                // As Program.Main starts.
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CreateSpecificCulture("pt-BR");
                Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
                Facade.tituloSoftware = "Vortex Selection - V. 4.15";
                // The program's folder is the test's folder (Program.Main sets Application.StartupPath).
                string pasta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
                Facade.pathDiretorioAplicacao = pasta;
                FacadeConverter.pathDiretorioAplicacao = pasta;
                foreach (Action a in fila.GetConsumingEnumerable()) a();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        private static void NaUI(Action acao)
        {
            Exception erro = null;
            using (ManualResetEventSlim fim = new ManualResetEventSlim())
            {
                fila.Add(() => { try { acao(); } catch (Exception ex) { erro = ex; } finally { fim.Set(); } });
                fim.Wait();
            }
            if (erro != null)
                throw new Exception(erro.Message, erro);
        }

        private static T Campo<T>(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, Todos);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nome);
        }

        private static void Clica(object o, string item)
        {
            Campo<ToolStripItem>(o, item).PerformClick();
        }

        /// <summary>
        /// Answers the dialogs the program opens while acao runs: each message box is closed with OK
        /// and its text kept; each step runs once on the next open form of its type.
        /// </summary>
        private sealed class Roteiro
        {
            public readonly List<string> Mensagens = new List<string>();
            private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> passos = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
            private readonly HashSet<Form> vistos = new HashSet<Form>();
            private readonly DialogResult resposta;

            public Roteiro(DialogResult resposta = DialogResult.OK)
            {
                this.resposta = resposta;
            }

            public Roteiro Quando<T>(Action<T> passo) where T : Form
            {
                return Quando(f => f is T, f => passo((T)f));
            }

            public Roteiro Quando(Func<Form, bool> qual, Action<Form> passo)
            {
                passos.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(qual, passo));
                return this;
            }

            public List<string> Executa(Action acao)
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
                            Mensagens.Add((string)texto.GetValue(f));
                            f.DialogResult = resposta;
                            f.Close();
                        }
                        else if (passos.Count > 0 && f.Visible && !vistos.Contains(f) && passos[0].Key(f))
                        {
                            Action<Form> passo = passos[0].Value;
                            passos.RemoveAt(0);
                            vistos.Add(f);
                            // Posted, so that a dialog the step opens runs its own loop while this timer goes on.
                            f.BeginInvoke((Action)(() => passo(f)));
                        }
                    }
                };
                t.Start();
                try { acao(); }
                finally { t.Stop(); t.Dispose(); }
                Assert.Empty(passos);
                return Mensagens;
            }
        }

        /// <summary>
        /// The main window as Program.Main opens it, with the start choice closed.
        /// </summary>
        private static VortexMdi AbreJanela()
        {
            VortexMdi mdi = new VortexMdi();
            mdi.Show();
            Application.DoEvents();
            foreach (frmOpcIniciar f in Application.OpenForms.OfType<frmOpcIniciar>().ToList())
                f.Close();
            return mdi;
        }

        /// <summary>
        /// New project from the start choice: CdProjeto filled and saved, then the series chosen.
        /// </summary>
        private static string NovoProjeto(VortexMdi mdi, Roteiro roteiro, string nome)
        {
            frmOpcIniciar opc = new frmOpcIniciar(mdi);
            opc.Show();
            roteiro
                .Quando<CdProjeto>(f =>
                {
                    f.txtNomeprojeto.Vlr = nome;
                    Campo<pText>(f, "txtNomeempresa").Vlr = "Acme";
                    f.Edita();
                    Clica(f, "tbrBtnSalvar");
                })
                .Quando<frmEscolhaSerie>(f => { f.rbVortexPro.Checked = true; Campo<Button>(f, "btnOk").PerformClick(); })
                .Executa(() => typeof(Control).GetMethod("OnClick", Todos).Invoke(Campo<PictureBox>(opc, "picNovo"), new object[] { EventArgs.Empty }));
            return Path.Combine(mdi.Config.DiretorioProjetos, nome + ".xml");
        }

        private static Projeto Le(string arquivo)
        {
            return Facade.GetXml<Projeto>(arquivo);
        }

        private static string[] Nos(VortexMdi mdi)
        {
            List<string> nos = new List<string>();
            foreach (TreeNode p in mdi.DpProjeto.tvProjeto.Nodes)
            {
                nos.Add((p.NodeFont != null && p.NodeFont.Bold ? "*" : "") + p.Text);
                foreach (TreeNode m in p.Nodes)
                    nos.Add("  " + m.Text);
            }
            return nos.ToArray();
        }

        /// <summary>
        /// CdProjeto and the machine window read Config.xml and the catalogues from Application.StartupPath, which
        /// under the test runner is the test host's folder: the program's files are linked there while the test runs.
        /// </summary>
        private static void ComConfigDoPrograma(Action acao)
        {
            List<string> criados = new List<string>();
            foreach (string nome in new[] { "Config.xml", "DadosProjetos", "imagens" })
            {
                string destino = Path.Combine(Application.StartupPath, nome);
                if (File.Exists(destino) || Directory.Exists(destino))
                    continue;
                using (Process ln = Process.Start("ln", "-s \"" + Path.Combine(Facade.pathDiretorioAplicacao, nome) + "\" \"" + destino + "\""))
                    ln.WaitForExit();
                criados.Add(destino);
            }
            try { acao(); }
            finally
            {
                foreach (string destino in criados)
                    using (Process rm = Process.Start("rm", "-f \"" + destino + "\""))
                        rm.WaitForExit();
            }
        }

        private static string Unico(string prefixo)
        {
            return prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        #endregion

        [Fact]
        public void NovoProjeto_RecusaNomeVazioSalvaEAbreAPrimeiraMaquina()
        {
            NaUI(() => ComConfigDoPrograma(() =>
            {
                VortexMdi mdi = AbreJanela();
                string nome = Unico("Obra");
                frmOpcIniciar opc = new frmOpcIniciar(mdi);
                opc.Show();
                Roteiro roteiro = new Roteiro()
                    .Quando<CdProjeto>(f =>
                    {
                        f.Edita();
                        Clica(f, "tbrBtnSalvar");
                        f.txtNomeprojeto.Vlr = nome;
                        f.Edita();
                        Clica(f, "tbrBtnSalvar");
                        Campo<pText>(f, "txtNomeempresa").Vlr = "Acme";
                        f.Edita();
                        Clica(f, "tbrBtnSalvar");
                    })
                    .Quando<frmEscolhaSerie>(f => { f.rbVortexPro.Checked = true; Campo<Button>(f, "btnOk").PerformClick(); });
                List<string> mensagens = roteiro.Executa(() =>
                    typeof(Control).GetMethod("OnClick", Todos).Invoke(Campo<PictureBox>(opc, "picNovo"), new object[] { EventArgs.Empty }));
                string arquivo = Path.Combine(mdi.Config.DiretorioProjetos, nome + ".xml");
                try
                {
                    Assert.Equal(new[] { "Projeto não informado ou inválido!", "Empresa não informado ou inválido!" }, mensagens);
                    Projeto projeto = Le(arquivo);
                    Assert.Equal(nome, projeto.NomeProjeto);
                    Assert.Equal(Serie.VortexPro, projeto.Maquinas.Maquina[0].SerieMaquina);
                    Assert.Equal(new[] { "*" + nome, "  Maquina 01(VortexPro)" }, Nos(mdi));
                    Assert.Equal("Maquina 01", mdi.FrmPosicaoMontagem.Maquina.DscNomeMaquina);
                    Assert.NotNull(mdi.FrmPosicaoMontagem.Pane);
                }
                finally
                {
                    File.Delete(arquivo);
                    new Roteiro().Executa(mdi.Close);
                }
            }));
        }
    
        [Fact]
        public void Inicio_SemRedeAbreAJanelaComAvisoEAEscolhaInicial()
        {
            NaUI(() => ComConfigDoPrograma(() =>
            {
                string titulo = null, balao = null;
                bool opcoes = false;
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 100;
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().GetField("msgbox_text", Todos) != null) { f.DialogResult = DialogResult.OK; f.Close(); }
                    VortexMdi mdi = Application.OpenForms.OfType<VortexMdi>().FirstOrDefault();
                    if (mdi != null && Application.OpenForms.OfType<frmOpcIniciar>().Any())
                    {
                        t.Stop();
                        titulo = mdi.Text;
                        NotifyIcon icone = Campo<NotifyIcon>(mdi, "notifyIcon");
                        balao = icone.Visible ? icone.BalloonTipTitle : null;
                        opcoes = true;
                        mdi.Close();
                    }
                };
                t.Start();
                MethodInfo main = typeof(VortexMdi).Assembly.EntryPoint;
                try
                {
                    // No "/noupdate" in the test runner's arguments: the update check runs and finds no network.
                    main.Invoke(null, null);
                }
                finally
                {
                    t.Dispose();
                    Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), main.DeclaringType.GetMethod("Application_ThreadException", Todos));
                    string pasta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
                    Facade.pathDiretorioAplicacao = pasta;
                    FacadeConverter.pathDiretorioAplicacao = pasta;
                }
                Assert.True(opcoes);
                Assert.Equal("Vortex Selection - V. 4.15", titulo);
                Assert.Equal("Não foi possível verificar por novas atualizações", balao);
            }));
        }

        [Fact]
        public void AbrirProjetos_ListaNaArvoreEOPrimeiroEhOPrincipal()
        {
            NaUI(() =>
            {
                VortexMdi mdi = AbreJanela();
                string a = Unico("Obra A"), b = Unico("Obra B");
                List<string> arquivos = new List<string>();
                try
                {
                    foreach (string nome in new[] { a, b })
                    {
                        Projeto p = new Projeto();
                        p.NomeProjeto = nome;
                        Maquina m = new Maquina();
                        m.Id = 1;
                        m.DscNomeMaquina = "Maquina 01";
                        p.Maquinas.Maquina.Add(m);
                        arquivos.Add(Path.Combine(mdi.Config.DiretorioProjetos, nome + ".xml"));
                        Facade.SetXml(p, arquivos[arquivos.Count - 1]);
                    }
                    // The open dialog: both names typed in its file name box, then Open (its accept button).
                    new Roteiro().Quando(f => f.AcceptButton != null && f.Text == "Abrir Projeto", f =>
                    {
                        ComboBox nome = f.Controls.Cast<Control>().SelectMany(Todas).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        nome.Text = "\"" + a + ".xml\" \"" + b + ".xml\"";
                        ((Button)f.AcceptButton).PerformClick();
                    }).Executa(() => Clica(mdi, "tsbAbrir"));

                    Assert.Equal(new[] { "*" + a, "  Maquina 01(Vortex)", b, "  Maquina 01(Vortex)" }, Nos(mdi));
                    Assert.Equal(arquivos[0], mdi.DpProjeto.projetoPrincipal.FileName);
                }
                finally
                {
                    arquivos.ForEach(File.Delete);
                    new Roteiro().Executa(mdi.Close);
                }
            });
        }

        private static IEnumerable<Control> Todas(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Todas));
        }

        [Fact]
        public void ArvoreDeProjetos_MaquinasPropriedadesPrincipalEFechar()
        {
            NaUI(() => ComConfigDoPrograma(() =>
            {
                VortexMdi mdi = AbreJanela();
                string nome = Unico("Obra"), outro = Unico("Outra");
                string arquivo = NovoProjeto(mdi, new Roteiro(), nome);
                string arquivoOutro = NovoProjeto(mdi, new Roteiro(), outro);
                try
                {
                    UC.tvwCustom tv = mdi.DpProjeto.tvProjeto;
                    TreeNode projeto = tv.Nodes[0];
                    DP.dpProjeto dp = mdi.DpProjeto;
                    Func<string, List<string>> renomeia = novo => new Roteiro().Executa(() =>
                    {
                        tv.SelectedNode = projeto.Nodes[0];
                        Clica(dp, "tmsRenomear");
                        tv.Controls.OfType<TextBox>().First().Text = novo;
                        tv.SelectedNode.EndEdit(false);
                    });

                    // New machine (series asked; cancelling adds none), then duplicate.
                    tv.SelectedNode = projeto;
                    new Roteiro().Quando<frmEscolhaSerie>(f => Campo<Button>(f, "btnCancelar").PerformClick()).Executa(() => Clica(dp, "tsmNovaMaquina"));
                    tv.SelectedNode = projeto;
                    new Roteiro().Quando<frmEscolhaSerie>(f => Campo<Button>(f, "btnOk").PerformClick()).Executa(() => Clica(dp, "tsmNovaMaquina"));
                    tv.SelectedNode = projeto.Nodes[1];
                    new Roteiro().Executa(() => Clica(dp, "tmsDuplicar"));
                    Assert.Equal(new[] { "Maquina 01", "Maquina 02", "Maquina 03" }, Le(arquivo).Maquinas.Maquina.Select(m => m.DscNomeMaquina));

                    // Rename: empty, "*" and a duplicate are refused and leave the node as it was.
                    Assert.Equal(new[] { "Nome inválido", "Nome inválido", "Já existe outra máquina com esse nome!" },
                        renomeia(" ").Concat(renomeia("Sala*")).Concat(renomeia("Maquina 02")));
                    Assert.Equal("Maquina 01(VortexPro)", projeto.Nodes[0].Text);
                    Assert.Empty(renomeia("Sala A"));
                    Assert.Equal("Sala A(VortexPro)", projeto.Nodes[0].Text);

                    // Delete the new machine (its node is made by "Nova Máquina").
                    tv.SelectedNode = projeto.Nodes[1];
                    dp.nodeSelecionado = projeto.Nodes[1];
                    new Roteiro().Executa(() => Clica(dp, "tsmExcluir"));
                    Assert.Equal(new[] { "Sala A", "Maquina 03" }, Le(arquivo).Maquinas.Maquina.Select(m => m.DscNomeMaquina));

                    // Properties: the project's name changed in CdProjeto is saved and shown.
                    tv.SelectedNode = projeto;
                    // Saving over its own file asks first: Yes.
                    new Roteiro(DialogResult.Yes).Quando<CdProjeto>(f => { f.txtNomeprojeto.Vlr = nome + " 2"; f.Edita(); Clica(f, "tbrBtnSalvar"); })
                        .Executa(() => Clica(dp, "tsmEditarDados"));
                    Assert.Equal(nome + " 2", Le(arquivo).NomeProjeto);
                    Assert.Equal(nome + " 2", projeto.Text);

                    // Main project, then closing it: the one left becomes main.
                    tv.SelectedNode = projeto;
                    new Roteiro().Executa(() => Clica(dp, "tsmDefinirComoProjetoPrincipal"));
                    Assert.Equal(arquivo, dp.projetoPrincipal.FileName);
                    dp.nodeSelecionado = projeto;
                    new Roteiro().Executa(() => Clica(dp, "fecharProjetoToolStripMenuItem"));
                    Assert.Equal(new[] { "*" + outro, "  Maquina 01(VortexPro)" }, Nos(mdi));
                }
                finally
                {
                    File.Delete(arquivo);
                    File.Delete(arquivoOutro);
                    new Roteiro().Executa(mdi.Close);
                }
            }));
        }

        [Fact]
        public void Caracteristicas_MostraOLinkDosManuais_ErroMostraDetalhes()
        {
            NaUI(() =>
            {
                VortexMdi mdi = AbreJanela();
                string link = null, mensagem = null, detalhes = null;
                new Roteiro().Quando<frmCaracteristicas>(f => { link = Campo<LinkLabel>(f, "lnkManuais").Text; f.Close(); })
                    .Executa(() => Clica(mdi, "tsbCaracteristicas"));
                Assert.Equal(Facade.urlManuais, link);

                new Roteiro().Quando<frmErro>(f => { mensagem = f.lblMensagem.Text; detalhes = f.txtDetalhes.Text; f.Close(); })
                    .Executa(() =>
                    {
                        try { Facade.GetXml<Projeto>(Path.Combine(mdi.Config.DiretorioProjetos, Unico("nenhum") + ".xml")); }
                        catch (Exception ex) { MessageDialogs.ShowError(ex); }
                    });
                Assert.False(string.IsNullOrEmpty(mensagem));
                Assert.Contains("GetXml", detalhes);
                new Roteiro().Executa(mdi.Close);
            });
        }

        [Fact]
        public void ComandoDoReadme_IniciaOPrograma()
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "Vortex.exe /noupdate");
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                bool terminou = p.WaitForExit(8000);
                if (!terminou)
                    p.Kill();
                Assert.False(terminou);
            }
        }
    }
}
