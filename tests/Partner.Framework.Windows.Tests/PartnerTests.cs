/*
 * Tests the Partner WinForms framework under Mono on X. TelaTeste is a minimal CdBase record
 * screen; the CdBase tests drive it through its toolbar and check which buttons are enabled in
 * each state, the required-field check, the close prompt and record navigation. Further tests
 * check how pText, pDate, pCheck, pList, pOptionGroup and pCombo convert values, then CboFK and
 * pLocalizar against a Fluido table that CriaBanco rebuilds over ODBC. ComDialogos answers modal
 * windows from Application.Idle while an action runs, and Fecha closes a screen by answering No to
 * its prompts.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Partner.Framework.Database;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;
using Xunit;

// Forms share one display and Application state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Partner.Framework.Windows.Tests
{
    /// <summary>A record screen built on CdBase as the program's screens are.</summary>
    public class TelaTeste : CdBase
    {
        /// <summary>
        /// Required, with the message that CdBase_RequeridoBloqueiaSalvar expects to see verbatim
        /// when saving with an empty name.
        /// </summary>
        public pText txtNome = new pText();
        public pOptionGroup grpTipo = new pOptionGroup();
        public pCombo cboTipo = new pCombo();
        /// <summary>
        /// salvos counts calls to Salva; navegados records, in order, the code of each Navegacao
        /// event.
        /// </summary>
        public int salvos;
        public List<long> navegados = new List<long>();

        public TelaTeste()
        {
            txtNome.Requerido = true;
            txtNome.RequeridoMsg = "Informe o nome!";
            txtNome.Top = 30;
            grpTipo.Top = 60;
            grpTipo.AddItem(1, "Um");
            grpTipo.AddItem(2, "Dois");
            cboTipo.Top = 220;
            cboTipo.Items.Add(new KeyValue(1, "Um"));
            cboTipo.Items.Add(new KeyValue(2, "Dois"));
            Controls.Add(txtNome);
            Controls.Add(grpTipo);
            Controls.Add(cboTipo);
            Navegacao += (s, e) => navegados.Add(e.Codigo);
        }

        /// <summary>
        /// CarregaTela writes "Registro n", so the name field shows which record CdBase last
        /// loaded.
        /// </summary>
        protected override bool LimpaTela() { txtNome.Vlr = null; return true; }
        protected override bool CarregaTela(long codigo) { txtNome.Vlr = "Registro " + codigo; return true; }
        /// <summary>
        /// Returns 7 as the saved record's code; the save test then expects "Registro 7", the
        /// record CdBase loads after saving.
        /// </summary>
        protected override long Salva() { salvos++; return 7; }

        /// <summary>
        /// tbrToolbar is the toolbar inherited from CdBase; its items are looked up by name, such
        /// as "tbrBtnSalvar".
        /// </summary>
        public ToolStripItem Botao(string nome) { return tbrToolbar.Items[nome]; }
        public void Clica(string nome) { Botao(nome).PerformClick(); }
    }

    public class PartnerTests
    {
        /// <summary>
        /// Waits (up to 10 s) until the X display takes a connection before the first control is made:
        /// in a few runs this test host found no display at its start, while the other hosts did.
        /// </summary>
        static PartnerTests()
        {
            // The loop condition stores each attempt, so a successful connection ends the loop and
            // is closed below. 50 tries 200 ms apart give the 10 s limit. If no display ever
            // answers, nothing is thrown and the tests go on.
            IntPtr display = IntPtr.Zero;
            for (int i = 0; i < 50 && (display = XOpenDisplay(IntPtr.Zero)) == IntPtr.Zero; i++)
                Thread.Sleep(200);
            if (display != IntPtr.Zero)
                XCloseDisplay(display);
        }

        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr nome);

        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Runs acao while answering the modal windows it opens: a MessageBox gets resposta (its
        /// text is returned), any other dialog goes to outro.
        /// </summary>
        static List<string> ComDialogos(Action acao, DialogResult resposta = DialogResult.OK, Action<Form> outro = null)
        {
            // vistos makes sure each modal form is answered once, since Idle fires many times
            // while the same dialog stays open.
            var textos = new List<string>();
            var vistos = new HashSet<Form>();
            EventHandler idle = delegate
            {
                // Iterates over a snapshot, because answering a form closes it and changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !vistos.Add(f)) continue;
                    // Mono's message box is found by its type name, and its text is read from the
                    // private field msgbox_text.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        textos.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        // Setting DialogResult on a modal form ends its ShowDialog with that
                        // value.
                        f.DialogResult = resposta;
                    }
                    else if (outro != null) outro(f);
                }
            };
            // Idle fires inside the dialog's own modal loop, which lets the handler see the
            // dialog. The finally removes the handler even if acao throws, so it cannot answer
            // dialogs from later tests.
            Application.Idle += idle;
            try { acao(); }
            finally { Application.Idle -= idle; }
            return textos;
        }

        static void Fecha(Form tela)
        {
            // No answers the save-before-leaving question, so the screen closes without calling
            // Salva; any other message box opened while closing also gets No.
            ComDialogos(tela.Close, DialogResult.No);
        }

        static void CriaBanco()
        {
            // Dropping and recreating the table gives every test the same three rows, codes 1 to
            // 3.
            using (var conexao = new OdbcConnection(DB.ConnectionString))
            {
                conexao.Open();
                foreach (string sql in new[] {
                    "DROP TABLE IF EXISTS Fluido",
                    "CREATE TABLE Fluido (Codigo INTEGER PRIMARY KEY, Descricao TEXT, Densidade REAL)",
                    "INSERT INTO Fluido VALUES (1, 'Agua', 1.0), (2, 'Etilenoglicol', 1.11), (3, 'Propilenoglicol', 1.04)" })
                {
                    new OdbcCommand(sql, conexao).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void CdBase_BarraSegueOEstado()
        {
            // States checked: empty screen, Novo only; after Novo, Salvar on and Novo off; after
            // loading, Excluir on and Salvar off; after Edita, Salvar on and Excluir off.
            var tela = new TelaTeste();
            tela.Show();
            Assert.True(tela.Botao("tbrBtnNovo").Enabled);
            Assert.False(tela.Botao("tbrBtnSalvar").Enabled);
            Assert.False(tela.Botao("tbrBtnExcluir").Enabled);

            tela.Clica("tbrBtnNovo");
            Assert.True(tela.Botao("tbrBtnSalvar").Enabled);
            Assert.False(tela.Botao("tbrBtnNovo").Enabled);

            tela.Carrega(5);
            Assert.Equal("Registro 5", tela.txtNome.Vlr);
            Assert.False(tela.Botao("tbrBtnSalvar").Enabled);
            Assert.True(tela.Botao("tbrBtnExcluir").Enabled);

            tela.Edita();
            Assert.True(tela.Botao("tbrBtnSalvar").Enabled);
            Assert.False(tela.Botao("tbrBtnExcluir").Enabled);
            Fecha(tela);
        }

        [Fact]
        public void CdBase_RequeridoBloqueiaSalvar()
        {
            var tela = new TelaTeste();
            tela.Show();
            tela.Clica("tbrBtnNovo");

            // Saving with the required name empty shows only its message, and Salva is never
            // reached.
            var textos = ComDialogos(() => tela.Clica("tbrBtnSalvar"));
            Assert.Equal(new[] { "Informe o nome!" }, textos);
            Assert.Equal(0, tela.salvos);

            // Text is set as if typed by the user, not through Vlr.
            tela.txtNome.Text = "Ana";
            Assert.Empty(ComDialogos(() => tela.Clica("tbrBtnSalvar")));
            Assert.Equal(1, tela.salvos);
            Assert.Equal("Registro 7", tela.txtNome.Vlr);
            Assert.False(tela.Botao("tbrBtnSalvar").Enabled);
            Fecha(tela);
        }

        [Fact]
        public void CdBase_FecharComAlteracaoPerguntaSeSalva()
        {
            var tela = new TelaTeste();
            tela.Show();
            tela.Carrega(1);
            tela.Edita();

            // Cancel keeps the screen open. Yes then saves once and closes it, so this test needs
            // no Fecha at the end.
            var textos = ComDialogos(tela.Close, DialogResult.Cancel);
            Assert.Equal(new[] { "Deseja salvar os dados alterados antes de sair?" }, textos);
            Assert.True(tela.Visible);

            ComDialogos(tela.Close, DialogResult.Yes);
            Assert.Equal(1, tela.salvos);
            Assert.False(tela.Visible);
        }

        [Fact]
        public void CdBase_NavegacaoPercorreAListaCarregada()
        {
            var tela = new TelaTeste();
            tela.Show();
            // Loads record 20 out of the list 10, 20, 30. Next goes to 30, the next Next wraps to
            // 10, and Previous wraps back to 30.
            tela.Carrega(20, new List<long> { 10, 20, 30 });

            tela.Clica("tbrBtnProximo");
            tela.Clica("tbrBtnProximo");
            tela.Clica("tbrBtnAnterior");
            Assert.Equal(new long[] { 30, 10, 30 }, tela.navegados);
            Assert.Equal("Registro 30", tela.txtNome.Vlr);

            // While the record is edited, moving to another one would drop the edits.
            tela.Edita();
            Assert.False(tela.Botao("tbrBtnAnterior").Enabled);
            Assert.False(tela.Botao("tbrBtnProximo").Enabled);
            Fecha(tela);
        }

        [Fact]
        public void pText_ValorPorTipo()
        {
            // Invariant culture makes "," the thousands separator and "." the decimal one, so
            // 1234.5 with two decimals and Milhar reads "1,234.50".
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var numero = new pText { Tipo = pText.eTipo.Numerico, NumDecimais = 2, Milhar = true };
            numero.Vlr = 1234.5;
            Assert.Equal("1,234.50", numero.Text);
            Assert.Equal(1234.5m, numero.ToDecimal());

            var inteiro = new pText { Tipo = pText.eTipo.Inteiro };
            inteiro.Text = "-15";
            Assert.Equal(-15, inteiro.ToInt32());
            inteiro.Text = "abc";
            // Text that is not a number yields null, not an exception.
            Assert.Null(inteiro.ToInt32());

            // Typed first into an empty decimal field: the separator becomes "0," with the caret
            // after it, a minus sign stays, and leaving on a lone minus gives zero.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            var form = new Form();
            var dec = new pText { Tipo = pText.eTipo.Decimal, NumDecimais = 2, Negativo = true };
            form.Controls.Add(dec);
            // The form is shown so the field gets a handle, which Paste and SelectionStart need.
            form.Show();
            dec.Paste(",");
            Assert.Equal("0,", dec.Text);
            Assert.Equal(2, dec.SelectionStart);
            dec.SelectAll();
            dec.Paste("-");
            Assert.Equal("-", dec.Text);
            // OnLostFocus is protected, so it is invoked through reflection to simulate leaving
            // the field.
            typeof(pText).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dec, new object[] { EventArgs.Empty });
            Assert.Equal("0,00", dec.Text);
            form.Close();

            var texto = new pText();
            texto.Text = "Ana";
            Assert.Equal("Ana", texto.ToString());
            // DBNull is read back as null and counts as no value.
            texto.Vlr = DBNull.Value;
            Assert.Null(texto.Vlr);
            Assert.False(texto.ValorInformado);
        }

        [Fact]
        public void pDate_DesmarcadoNaoTemValor()
        {
            // With Requerido false the date can be left without a value; setting null clears it.
            var data = new pDate { Requerido = false };
            data.Vlr = new DateTime(2020, 1, 2);
            Assert.Equal(new DateTime(2020, 1, 2), data.ToDateTime());
            data.Vlr = null;
            Assert.Null(data.Vlr);
            Assert.False(data.ValorInformado);
        }

        [Fact]
        public void pCheck_pList_DevolvemOValor()
        {
            var check = new pCheck { Vlr = "True" };
            Assert.True(check.ToBoolean());

            var lista = new pList();
            lista.AddItem(1, "Um");
            lista.AddItem(2, "Dois");
            // The key is given as a string and matched to the item added with key 2.
            lista.Vlr = "2";
            Assert.Equal(2, lista.ToInt32());
            // A value that matches no item clears the choice instead of keeping the last one.
            lista.Vlr = "9";
            Assert.False(lista.ValorInformado);
            lista.Vlr = null;
            Assert.False(lista.ValorInformado);
        }

        [Fact]
        public void pOptionGroup_EscolhaDevolveAChaveEMarcaEdicao()
        {
            var tela = new TelaTeste();
            tela.Show();
            tela.Carrega(1);
            // Choosing an option counts as an edit of the loaded record, which enables Salvar.
            tela.grpTipo.Vlr = 2;
            Assert.Equal(2, tela.grpTipo.ToInt32());
            Assert.True(tela.Botao("tbrBtnSalvar").Enabled);
            Fecha(tela);
        }

        [Fact]
        public void pCombo_DevolveAChaveSemMarcarEdicao()
        {
            var tela = new TelaTeste();
            tela.Show();
            tela.Carrega(1);
            // Vlr selects the item whose key is 2, and the combo then shows that item's
            // description.
            tela.cboTipo.Vlr = "2";
            Assert.Equal(2, tela.cboTipo.ToInt32());
            Assert.Equal("Dois", tela.cboTipo.Text);
            // The selection screens keep Salvar disabled while the user picks in their combos.
            Assert.False(tela.Botao("tbrBtnSalvar").Enabled);
            tela.cboTipo.Vlr = null;
            Assert.Null(tela.cboTipo.ToInt32());
            Fecha(tela);
        }

        [Fact]
        public void CboFK_EncontraPorCodigoEPorDescricao()
        {
            CriaBanco();
            var tela = new TelaTeste();
            var fk = new CboFK { Tabela = "Fluido", Descricao = "Descricao", Chaves = new[] { "Codigo" }, AutoTab = false, Top = 250 };
            tela.Controls.Add(fk);
            tela.Show();

            // Setting the key looks up row 2 and shows its Descricao.
            fk.Vlr = 2;
            Assert.Equal(2, fk.ToInt32());
            Assert.Equal("Etilenoglicol", fk.Text);

            // The user types part of a description and presses Enter.
            var cmb = (ComboBox)fk.Controls["cmbFK"];
            // OnKeyPress is protected on Control, so it is invoked on the inner combo to simulate
            // typing. With "Prop" typed and then Enter, the lookup finds row 3, Propilenoglicol.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            cmb.Text = "Prop";
            onKeyPress.Invoke(cmb, new object[] { new KeyPressEventArgs('P') });
            onKeyPress.Invoke(cmb, new object[] { new KeyPressEventArgs('\r') });
            Assert.Equal(3, fk.ToInt32());

            // A combo whose key is text finds its record by that key.
            var fkTexto = new CboFK { Tabela = "Fluido", Descricao = "Densidade", Chaves = new[] { "Descricao" }, ChaveTexto = true, AutoTab = false, Top = 280 };
            tela.Controls.Add(fkTexto);
            // Empty means the key was found without any message box.
            Assert.Empty(ComDialogos(() => fkTexto.Vlr = "Agua"));
            Assert.Equal("Agua", fkTexto.Vlr);
            Fecha(tela);
        }

        [Fact]
        public void pLocalizar_DevolveORegistroEscolhido()
        {
            CriaBanco();
            var localizar = new pLocalizar("Codigo", "Descricao", "Fluido");
            localizar.CampoAdicional.Add(new pLocalizar.Campo("Densidade", "Densidade", true));
            int listados = -1;

            // Show opens a modal window, so the outro step drives it. It searches for "Eti", which
            // matches only Etilenoglicol, and then confirms with OK.
            ComDialogos(localizar.Show, outro: f =>
            {
                ((TextBox)f.Controls["txtPesquisa"]).Text = "Eti";
                ((Button)f.Controls["btnPesquisar"]).PerformClick();
                // The count is taken inside the step, before OK closes the window.
                listados = ((ListView)f.Controls["lvwRegistros"]).Items.Count;
                ((Button)f.Controls["btnOK"]).PerformClick();
            });

            Assert.Equal(1, listados);
            Assert.True(localizar.Selecionado);
            // Convert is used because the key's type depends on what the ODBC driver returns.
            Assert.Equal(2L, Convert.ToInt64(localizar.Retorno.Chave));
            Assert.Equal("Etilenoglicol", localizar.Retorno.Descricao);
            Assert.Equal(1.11, Convert.ToDouble(localizar.Retorno.CampoAdicional["Densidade"]));
        }

        [Fact]
        public void Exemplo_CircuitoComSoOMaterialMudadoEhSalvo()
        {
            // The example's own start: its tables, then its screen on a stored circuit.
            Type programa = typeof(Partner.Exemplo.CdCircuito).Assembly.GetType("Partner.Exemplo.Program");
            // Program's non-public CriaBanco builds the example's tables; its public Executa runs
            // the insert and returns the new row's code.
            programa.GetMethod("CriaBanco", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            long codigo = (long)programa.GetMethod("Executa").Invoke(null, new object[] { "INSERT INTO Circuito (Nome, Material) VALUES (?, ?)", new object[] { "Circuito", "CU" } });
            var tela = new Partner.Exemplo.CdCircuito();
            tela.Show();
            tela.Carrega(codigo);
            // campo reads the screen's private fields by name.
            Func<string, object> campo = nome => typeof(Partner.Exemplo.CdCircuito).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
            // tbrToolbar is non-public in CdBase, so it is read through reflection.
            ToolStripItem salvar = ((ToolStrip)typeof(CdBase).GetField("tbrToolbar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela)).Items["tbrBtnSalvar"];

            ((pCombo)campo("cboMaterial")).SelectedIndex = 1;
            Assert.True(salvar.Enabled);
            Assert.Empty(ComDialogos(salvar.PerformClick));
            // Reads the stored row back through DB to prove the save reached the database.
            Assert.Equal("AL", DB.OpenSQL("SELECT Material FROM Circuito WHERE Codigo = ?", codigo).Tables[0].Rows[0][0]);
            Fecha(tela);
        }
    }
}
