/*
 * UI tests of the main window and the project tree, each run in NaUI against the shared Mdi. Each
 * test creates project files named uniquely through Unico and deletes them in finally. Flows go
 * through real menu items, pictures and dialogs: Roteiro registers handlers for forms, by type or
 * by predicate, that run when the form opens, and it collects the messages shown. Written projects
 * are checked by reading the XML back, and the tree through Nos. The last test instead starts the
 * built program as a separate Mono process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
using static Vortex.GUI.Tests.Apoio;

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// The program's start, the main window (VortexMdi), the project tree (dpProjeto) and the project screens,
    /// driven as a user drives them: menu items and pictures are clicked, dialogs are answered while they are open.
    /// </summary>
    public class MainWindowTests
    {
        #region Apoio

        /// <summary>
        /// New project from the start choice: CdProjeto saved with an empty name, then an empty company, then
        /// filled; then the series chosen; the new machine's name, left in edit, is kept as it is (Enter).
        /// Returns the messages shown.
        /// </summary>
        private static List<string> NovoProjeto(string nome)
        {
            // The start choice dialog is shown non-modally, so picNovo can be clicked on it inside
            // Executa.
            frmOpcIniciar opc = new frmOpcIniciar(Mdi);
            opc.Show();
            List<string> mensagens = new Roteiro()
                .Quando<CdProjeto>(f =>
                {
                    // Three saves in a row: the first, with an empty name, gives the project
                    // message; the second, with only the name, gives the company message; the
                    // third saves. The returned list therefore holds exactly those two messages.
                    f.Edita();
                    Clica(f, "tbrBtnSalvar");
                    f.txtNomeprojeto.Vlr = nome;
                    f.Edita();
                    Clica(f, "tbrBtnSalvar");
                    Campo<pText>(f, "txtNomeempresa").Vlr = "Acme";
                    f.Edita();
                    Clica(f, "tbrBtnSalvar");
                })
                .Quando<frmEscolhaSerie>(f => { f.rbVortexPro.Checked = true; Campo<Button>(f, "btnOk").PerformClick(); })
                .Executa(() =>
                {
                    // After picNovo, the new machine's node is left in label edit. EndEdit(false)
                    // commits it without changing the name.
                    Chama(Campo<PictureBox>(opc, "picNovo"), "OnClick", EventArgs.Empty);
                    Mdi.DpProjeto.tvProjeto.SelectedNode.EndEdit(false);
                });
            return mensagens;
        }

        /// <summary>
        /// The project file as CdProjeto names it.
        /// </summary>
        private static string Arquivo(string nome)
        {
            return string.Format("{0}\\{1}.xml", Mdi.Config.DiretorioProjetos, nome);
        }

        private static Projeto Le(string arquivo)
        {
            return Facade.GetXml<Projeto>(arquivo);
        }

        private static string[] Nos()
        {
            List<string> nos = new List<string>();
            foreach (TreeNode p in Mdi.DpProjeto.tvProjeto.Nodes)
            {
                // Adds one entry per project, prefixed "*" when its node font is bold, followed by
                // its machines indented by two spaces. Only these two tree levels are read;
                // example: {"*Obra", "  Maquina 01(VortexPro)"}.
                nos.Add((p.NodeFont != null && p.NodeFont.Bold ? "*" : "") + p.Text);
                foreach (TreeNode m in p.Nodes)
                    nos.Add("  " + m.Text);
            }
            return nos.ToArray();
        }

        private static IEnumerable<Control> Todas(Control c)
        {
            // Returns the control itself and then all its descendants, depth first. It is used to
            // find the combo inside the file dialog.
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Todas));
        }

        #endregion

        [Fact]
        public void NovoProjeto_RecusaNomeVazioSalvaEAbreAPrimeiraMaquina()
        {
            NaUI(() =>
            {
                string nome = Unico("Obra");
                List<string> mensagens = NovoProjeto(nome);
                try
                {
                    // The two refusals come in this order, from the first two saves in
                    // NovoProjeto.
                    Assert.Equal(new[] { "Projeto não informado ou inválido!", "Empresa não informado ou inválido!" }, mensagens);
                    Projeto projeto = Le(Arquivo(nome));
                    Assert.Equal(nome, projeto.NomeProjeto);
                    Assert.Equal(Serie.VortexPro, projeto.Maquinas.Maquina[0].SerieMaquina);
                    // The new project is the main one (bold), and its first machine is opened in a
                    // docked machine window (Pane set).
                    Assert.Equal(new[] { "*" + nome, "  Maquina 01(VortexPro)" }, Nos());
                    Assert.Equal("Maquina 01", Mdi.FrmPosicaoMontagem.Maquina.DscNomeMaquina);
                    Assert.NotNull(Mdi.FrmPosicaoMontagem.Pane);

                    // Its defaults untouched (25/18 °C air at 760 mmHg), "Processo de Seleção" opens the selection screen.
                    FrmPosicaoMontagem pos = Mdi.FrmPosicaoMontagem;
                    Type tela = null;
                    // The callback records the type of the form it is given; only that screen type
                    // is checked.
                    Selecao(pos, f => tela = f.GetType());
                    Assert.Equal(typeof(FrmProcessoSelecao), tela);
                    Ambiente ambiente = Campo<Ambiente>(pos, "ambiente");
                    // The derived values are read from the window's private ambiente: humidity
                    // 50.7 % and density 1.2, to one decimal.
                    Assert.Equal(50.7, ambiente.ResfUr.VlrTemperatura, 1);
                    Assert.Equal(1.2, ambiente.ResfRho, 1);
                }
                finally { File.Delete(Arquivo(nome)); }
            });
        }

        [Fact]
        public void Inicio_SemRedeAbreAJanelaComAvisoEAEscolhaInicial()
        {
            NaUI(() =>
            {
                string titulo = null, balao = null;
                NotifyIcon icone = null;
                // The program's entry point is invoked on the test's UI thread. The start dialog's
                // handler records the title and balloon, then clicks picSair, which ends the run
                // so Invoke returns.
                MethodInfo main = typeof(VortexMdi).Assembly.EntryPoint;
                try
                {
                    // No "/noupdate" in the test runner's arguments: the update check runs and finds no network.
                    new Roteiro().Quando<frmOpcIniciar>(f =>
                    {
                        VortexMdi mdi = Application.OpenForms.OfType<VortexMdi>().Single();
                        titulo = mdi.Text;
                        icone = Campo<NotifyIcon>(mdi, "notifyIcon");
                        balao = icone.Visible ? icone.BalloonTipTitle : null;
                        Chama(Campo<PictureBox>(f, "picSair"), "OnClick", EventArgs.Empty);
                    }).Executa(() => main.Invoke(null, null));
                }
                finally
                {
                    // The entry point subscribes Application_ThreadException. A delegate for the
                    // same static method compares equal, so -= removes it, and later tests do not
                    // get that handler.
                    Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), main.DeclaringType.GetMethod("Application_ThreadException", Todos));
                    // The paths are set back to Pasta after the entry point ran, so the static
                    // Facade state later tests use is as before.
                    Facade.pathDiretorioAplicacao = Pasta;
                    FacadeConverter.pathDiretorioAplicacao = Pasta;
                }
                Assert.Equal("Vortex Selection - V. 4.15", titulo);
                Assert.Equal("Não foi possível verificar por novas atualizações", balao);
                // "Sair" takes the icon down with the window: none is left for the finalizer once the display is gone.
                Assert.False(icone.Visible);
            });
        }

        [Fact]
        public void AbrirProjetos_ListaNaArvoreEOPrimeiroEhOPrincipal()
        {
            NaUI(() =>
            {
                string a = Unico("Obra A"), b = Unico("Obra B");
                List<string> arquivos = new List<string>();
                try
                {
                    foreach (string nome in new[] { a, b })
                    {
                        string arquivo = Path.Combine(Mdi.Config.DiretorioProjetos, nome + ".xml");
                        arquivos.Add(arquivo);
                        // Two Vortex-series projects, each with one machine, are written directly
                        // through Apoio.NovoProjeto, ready to be opened.
                        Apoio.NovoProjeto(Serie.Vortex, p => { p.NomeProjeto = nome; p.FileName = arquivo; });
                    }
                    // The open dialog: both names typed in its file name box, then Open (its accept button).
                    new Roteiro().Quando(f => f.AcceptButton != null && f.Text == "Abrir Projeto", f =>
                    {
                        // The dialog is matched by its title and by having an accept button, and
                        // its file name box is the combo with DropDown style. Two quoted names in
                        // that box select both files at once.
                        ComboBox nome = f.Controls.Cast<Control>().SelectMany(Todas).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        nome.Text = "\"" + a + ".xml\" \"" + b + ".xml\"";
                        ((Button)f.AcceptButton).PerformClick();
                    }).Executa(() => Clica(Mdi, "tsbAbrir"));

                    // The projects are listed in the typed order, and the first file opened
                    // becomes the main project.
                    Assert.Equal(new[] { "*" + a, "  Maquina 01(Vortex)", b, "  Maquina 01(Vortex)" }, Nos());
                    Assert.Equal(arquivos[0], Mdi.DpProjeto.projetoPrincipal.FileName);
                }
                finally { arquivos.ForEach(File.Delete); }
            });
        }

        [Fact]
        public void ArvoreDeProjetos_MaquinasPropriedadesPrincipalEFechar()
        {
            NaUI(() =>
            {
                string nome = Unico("Obra"), outro = Unico("Outra");
                string arquivo = Arquivo(nome), arquivoOutro = Arquivo(outro);
                try
                {
                    NovoProjeto(nome);
                    NovoProjeto(outro);
                    UC.tvwCustom tv = Mdi.DpProjeto.tvProjeto;
                    TreeNode projeto = tv.Nodes[0];
                    DP.dpProjeto dp = Mdi.DpProjeto;
                    // renomeia selects the first machine, starts the rename from the menu, types
                    // into the tree's edit TextBox and commits. It returns the messages shown.
                    Func<string, List<string>> renomeia = novo => new Roteiro().Executa(() =>
                    {
                        tv.SelectedNode = projeto.Nodes[0];
                        Clica(dp, "tmsRenomear");
                        tv.Controls.OfType<TextBox>().First().Text = novo;
                        tv.SelectedNode.EndEdit(false);
                    });

                    // New machine (series asked; cancelling adds none), then duplicate; each new name is kept as it is.
                    tv.SelectedNode = projeto;
                    // Cancelling the series dialog adds no machine, so node 1 is the machine
                    // created next.
                    new Roteiro().Quando<frmEscolhaSerie>(f => Campo<Button>(f, "btnCancelar").PerformClick()).Executa(() => Clica(dp, "tsmNovaMaquina"));
                    tv.SelectedNode = projeto;
                    Assert.Empty(new Roteiro().Quando<frmEscolhaSerie>(f => Campo<Button>(f, "btnOk").PerformClick())
                        .Executa(() => { Clica(dp, "tsmNovaMaquina"); tv.SelectedNode.EndEdit(false); }));
                    // Node 1 is the machine made just before, and duplicating it gives the third
                    // machine.
                    tv.SelectedNode = projeto.Nodes[1];
                    Assert.Empty(new Roteiro().Executa(() => { Clica(dp, "tmsDuplicar"); tv.SelectedNode.EndEdit(false); }));
                    Assert.Equal(new[] { "Maquina 01", "Maquina 02", "Maquina 03" }, Le(arquivo).Maquinas.Maquina.Select(m => m.DscNomeMaquina));
                    // The open machine is the main project's: it still saves there, not into the project given new machines.
                    Clica(Mdi.FrmPosicaoMontagem, "tspAtenuador");
                    Mdi.FrmPosicaoMontagem.Save(false);
                    Assert.Equal("picAtenuador", Le(arquivoOutro).Maquinas.Maquina[0].ModulosDaMontagem?.Atenuador);
                    Assert.Null(Le(arquivo).Maquinas.Maquina[0].ModulosDaMontagem?.Atenuador);

                    // Rename: empty, "*" and a duplicate are refused and leave the node as it was.
                    Assert.Equal(new[] { "Nome inválido", "Nome inválido", "Já existe outra máquina com esse nome!" },
                        renomeia(" ").Concat(renomeia("Sala*")).Concat(renomeia("Maquina 02")));
                    Assert.Equal("Maquina 01", Le(arquivo).Maquinas.Maquina[0].DscNomeMaquina);
                    Assert.Empty(renomeia("Sala A"));
                    Assert.Equal("Sala A(VortexPro)", projeto.Nodes[0].Text);

                    // Delete the new machine (its node is made by "Nova Máquina").
                    tv.SelectedNode = projeto.Nodes[1];
                    // nodeSelecionado is set as well as the tree's selection before each delete.
                    dp.nodeSelecionado = projeto.Nodes[1];
                    Clica(dp, "tsmExcluir");
                    // Node 1, "Maquina 02", is removed, and the file keeps the other two machines.
                    Assert.Equal(new[] { "Sala A", "Maquina 03" }, Le(arquivo).Maquinas.Maquina.Select(m => m.DscNomeMaquina));

                    // In the main project, whose machine is open: renaming the open machine and another, then deleting
                    // one, still hold when the open machine is saved.
                    TreeNode principal = tv.Nodes[1];
                    tv.SelectedNode = principal;
                    new Roteiro().Quando<frmEscolhaSerie>(f => Campo<Button>(f, "btnOk").PerformClick())
                        .Executa(() => { Clica(dp, "tsmNovaMaquina"); tv.SelectedNode.EndEdit(false); });
                    // Node 1 and then node 0 of the main project are renamed to "Sala 1" and "Sala
                    // 0". Saving the open machine afterwards must keep both names.
                    foreach (int i in new[] { 1, 0 })
                    {
                        tv.SelectedNode = principal.Nodes[i];
                        Clica(dp, "tmsRenomear");
                        tv.Controls.OfType<TextBox>().First().Text = "Sala " + i;
                        tv.SelectedNode.EndEdit(false);
                    }
                    Mdi.FrmPosicaoMontagem.Save(false);
                    Assert.Equal(new[] { "Sala 0", "Sala 1" }, Le(arquivoOutro).Maquinas.Maquina.Select(m => m.DscNomeMaquina));
                    tv.SelectedNode = principal.Nodes[0];
                    dp.nodeSelecionado = principal.Nodes[0];
                    // Deleting node 0 removes the open machine itself, and the save that follows
                    // must not write it back.
                    Clica(dp, "tsmExcluir");
                    Mdi.FrmPosicaoMontagem.Save(false);
                    Assert.Equal(new[] { "Sala 1" }, Le(arquivoOutro).Maquinas.Maquina.Select(m => m.DscNomeMaquina));

                    // Properties: the project's name changed in CdProjeto is saved and shown.
                    tv.SelectedNode = projeto;
                    // Saving over its own file asks first: Yes.
                    new Roteiro(DialogResult.Yes).Quando<CdProjeto>(f => { f.txtNomeprojeto.Vlr = nome + " 2"; f.Edita(); Clica(f, "tbrBtnSalvar"); })
                        .Executa(() => Clica(dp, "tsmEditarDados"));
                    Assert.Equal(nome + " 2", Le(arquivo).NomeProjeto);
                    Assert.Equal(nome + " 2", projeto.Text);

                    // Main project, then closing it: the one left becomes main.
                    tv.SelectedNode = projeto;
                    Clica(dp, "tsmDefinirComoProjetoPrincipal");
                    Assert.Equal(arquivo, dp.projetoPrincipal.FileName);
                    dp.nodeSelecionado = projeto;
                    Clica(dp, "fecharProjetoToolStripMenuItem");
                    Assert.Equal("*" + outro, Nos().Single(n => !n.StartsWith(" ")));
                }
                finally
                {
                    File.Delete(arquivo);
                    File.Delete(arquivoOutro);
                }
            });
        }

        [Fact]
        public void Caracteristicas_MostraOLinkDosManuais_ErroMostraDetalhes()
        {
            NaUI(() =>
            {
                string link = null, mensagem = null, detalhes = null;
                // Each form is closed in its own handler after being read, so that Executa
                // returns.
                new Roteiro().Quando<frmCaracteristicas>(f => { link = Campo<LinkLabel>(f, "lnkManuais").Text; f.Close(); })
                    .Executa(() => Clica(Mdi, "tsbCaracteristicas"));
                Assert.Equal(Facade.urlManuais, link);

                new Roteiro().Quando<frmErro>(f => { mensagem = f.lblMensagem.Text; detalhes = f.txtDetalhes.Text; f.Close(); })
                    .Executa(() =>
                    {
                        // Reading a file that does not exist throws, and MessageDialogs.ShowError
                        // opens frmErro for the exception. The error's details must name GetXml.
                        try { Facade.GetXml<Projeto>(Path.Combine(Mdi.Config.DiretorioProjetos, Unico("nenhum") + ".xml")); }
                        catch (Exception ex) { MessageDialogs.ShowError(ex); }
                    });
                Assert.False(string.IsNullOrEmpty(mensagem));
                Assert.Contains("GetXml", detalhes);
            });
        }

        [Fact]
        public void ComandoDoReadme_IniciaOPrograma()
        {
            // The built program is started under Mono from the test output folder with /noupdate.
            // MONO_IOMAP=all lets Mono resolve Windows-style paths.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "Vortex.exe /noupdate");
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // A process still running after 8 seconds counts as a successful start and is then
                // killed. The assertion fails only if the process exited by itself within that
                // time.
                bool terminou = p.WaitForExit(8000);
                if (!terminou)
                    p.Kill();
                Assert.False(terminou);
            }
        }
    }
}
