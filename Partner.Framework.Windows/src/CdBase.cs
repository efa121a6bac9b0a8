/*
 * Base Windows Forms window for record-editing screens: a toolbar drives new, search, save,
 * save-and-new, undo, delete, print, close and previous/next actions. Subclasses do the data work
 * by overriding Procura, Salva, Exclui, Imprime, LimpaTela, CarregaTela and Valida; the base
 * versions throw NotImplementedException, except Valida, which returns true. The fields estado,
 * codigo, codTemp, editando and carregando hold the screen state, and each transition ends in
 * HabilitaToolbar so that which buttons are enabled follows editando and estado. Saving first
 * checks required IPartnerComponent controls in tab order, then Valida, and closing with pending
 * edits asks whether to save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Partner.Framework.Windows.Controls;

namespace Partner.Framework.Windows
{
	public class CdBase :
		System.Windows.Forms.Form
	{
#region "Atributos"

		/// <summary>
		/// Starts as Neutro and becomes Edicao when Carrega succeeds. Novo turns Edicao into Novo
		/// but leaves Neutro unchanged, so a screen that has never loaded a record keeps delete and
		/// print disabled.
		/// </summary>
		protected enum eEstado
		{
			Neutro,
			Novo,
			Edicao
		}

		protected eEstado estado = eEstado.Neutro;
		protected long codigo = 0;
		/// <summary>
		/// Code of the last record loaded successfully. Desfaz reloads it. Novo does not clear it,
		/// so undo after New returns to the previous record. Only a successful delete resets it to
		/// zero.
		/// </summary>
		private long codTemp = 0;
		protected bool editando = false;
		/// <summary>
		/// Set while Novo or Carrega fill the screen, so Edita calls made during filling are
		/// ignored and do not switch the form into editing.
		/// </summary>
		protected bool carregando = false;

		/// <summary>
		/// Navigation list filled by the list overloads of Carrega; a null list becomes an empty
		/// array there.
		/// </summary>
		private long[] codigosListados;

		/// <summary>
		/// Has no initializer, so it defaults to false, which matches the designer leaving the
		/// print button and its separator hidden.
		/// </summary>
		private bool botaoImprimir;

		public delegate void NavegacaoEventHandler(object sender, NavegacaoEventArgs e);
		public event NavegacaoEventHandler Navegacao;

#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton tbrBtnNovo;
		private System.Windows.Forms.ToolStripButton tbrBtnProcurar;
		private System.Windows.Forms.ToolStripButton tbrBtnSalvar;
		private System.Windows.Forms.ToolStripButton tbrBtnSalvarNovo;
		private System.Windows.Forms.ToolStripSeparator tbrSepSalvar;
		private System.Windows.Forms.ToolStripButton tbrBtnDesfazer;
		private System.Windows.Forms.ToolStripSeparator tbrSepExcluir;
		private System.Windows.Forms.ToolStripButton tbrBtnExcluir;
		private System.Windows.Forms.ToolStripSeparator tbrSepImprimir;
		private System.Windows.Forms.ToolStripButton tbrBtnImprimir;
		private System.Windows.Forms.ToolStripSeparator tbrSepSair;
		private System.Windows.Forms.ToolStripButton tbrBtnSair;
		private System.Windows.Forms.ToolStripButton tbrBtnAnterior;
		private System.Windows.Forms.ToolStripButton tbrBtnProximo;
		private System.Windows.Forms.ToolStripButton tbrBtnSepNavegacao1;
		private System.Windows.Forms.ToolStripButton tbrBtnNavegacao2;
		protected System.Windows.Forms.ErrorProvider errProv;
		protected System.Windows.Forms.ToolStrip tbrToolbar;

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

#region "Propriedades"

		private bool botaoNovo = true;
		public bool BotaoNovo
		{
			get
			{
				return botaoNovo;
			}
			set
			{
				botaoNovo = value;
				tbrBtnNovo.Visible = botaoNovo;
			}
		}

		private bool botaoProcurar = true;
		public bool BotaoProcurar
		{
			get
			{
				return botaoProcurar;
			}
			set
			{
				botaoProcurar = value;
				tbrBtnProcurar.Visible = botaoProcurar;
			}
		}

		private bool botaoSalvar = true;
		public bool BotaoSalvar
		{
			get
			{
				return botaoSalvar;
			}
			set
			{
				botaoSalvar = value;
				// The shared separator stays visible while at least one of save, save-and-new and
				// undo is visible; the same test is repeated in the other two setters.
				tbrSepSalvar.Visible = (botaoSalvar || botaoSalvarNovo || botaoDesfazer);
				tbrBtnSalvar.Visible = botaoSalvar;
			}
		}

		private bool botaoSalvarNovo = true;
		public bool BotaoSalvarNovo
		{
			get
			{
				return botaoSalvarNovo;
			}
			set
			{
				botaoSalvarNovo = value;
				tbrSepSalvar.Visible = (botaoSalvar || botaoSalvarNovo || botaoDesfazer);
				tbrBtnSalvarNovo.Visible = botaoSalvarNovo;
			}
		}

		private bool botaoDesfazer = true;
		public bool BotaoDesfazer
		{
			get
			{
				return botaoDesfazer;
			}
			set
			{
				botaoDesfazer = value;
				tbrSepSalvar.Visible = (botaoSalvar || botaoSalvarNovo || botaoDesfazer);
				tbrBtnDesfazer.Visible = botaoDesfazer;
			}
		}

		private bool botaoExcluir = true;
		public bool BotaoExcluir
		{
			get
			{
				return botaoExcluir;
			}
			set
			{
				botaoExcluir = value;
				tbrSepExcluir.Visible = botaoExcluir;
				tbrBtnExcluir.Visible = botaoExcluir;
			}
		}

		public bool BotaoImprimir
		{
			get
			{
				return botaoImprimir;
			}
			set
			{
				botaoImprimir = value;
				tbrSepImprimir.Visible = botaoImprimir;
				tbrBtnImprimir.Visible = botaoImprimir;
			}
		}

		private bool botaoSair = true;
		public bool BotaoSair
		{
			get
			{
				return botaoSair;
			}
			set
			{
				botaoSair = value;
				tbrSepSair.Visible = botaoSair;
				tbrBtnSair.Visible = botaoSair;
			}
		}

#endregion

		/// <summary>
		/// HabilitaToolbar must run after InitializeComponent creates the buttons. With editando
		/// false and estado Neutro, New and Search start enabled, the save group disabled, and
		/// delete and print disabled.
		/// </summary>
		public CdBase()
		{
			InitializeComponent();
			HabilitaToolbar();
		}

#region "Métodos internos"

		/// <summary>
		/// Novo. Para uso interno.
		/// </summary>
        /// <param name="editando">Se o método deve já deixar o cadastro em modo de edição ou não.</param>
		private void Novo(bool editando)
		{
			try
			{
				carregando = true;
				// If LimpaTela returns false, the state, code and toolbar are left exactly as they
				// were.
				if (LimpaTela())
				{
					// Only Edicao is demoted; Neutro stays Neutro, so delete and print remain
					// unavailable when no record was ever loaded.
					if (estado == eEstado.Edicao)
					{
						estado = eEstado.Novo;
					}
					this.editando = editando;
					codigo = 0;
					HabilitaToolbar();
					errProv.Clear();
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				carregando = false;
			}
		}

        /// <summary>
        /// Desfaz. Para uso interno.
        /// </summary>
		private void Desfaz()
		{
			// A record was loaded before, so its saved data is reloaded and the edits are
			// discarded. Otherwise the screen is cleared and left outside editing mode.
			if (codTemp > 0)
			{
				Carrega(codTemp);
			}
			else
			{
				Novo(false);
			}
		}

		/// <summary>
		/// Carrega. Para uso interno.
		/// </summary>
        /// <param name="codigo">Código identificador do registro.</param>
		public void Carrega(long codigo)
		{
			try
			{
				carregando = true;
				// State changes only when CarregaTela returns true; on false the previous codigo,
				// codTemp and estado remain.
				if (CarregaTela(codigo))
				{
					estado = eEstado.Edicao;
					this.codigo = codigo;
					codTemp = codigo;
					editando = false;
					HabilitaToolbar();
					errProv.Clear();
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				carregando = false;
			}
		}
		/// <summary>
		/// Carrega com códigos de lista. Para uso interno.
		/// </summary>
        /// <param name="codigo">Código identificador do registro.</param>
        /// <param name="codigosListados">Códigos listados.</param>
		public void Carrega(long codigo, List<long> codigosListados)
		{
			// A null list is passed on as null, and the array overload turns it into an empty
			// array.
			long[] codLis = null;
			if (codigosListados != null)
			{
				codLis = codigosListados.ToArray();
			}
			Carrega(codigo, codLis);
		}
        /// <summary>
        /// Carrega com códigos de lista. Para uso interno.
        /// </summary>
        /// <param name="codigo">Código identificador do registro.</param>
        /// <param name="codigosListados">Códigos listados.</param>
		public void Carrega(long codigo, long[] codigosListados)
		{
			if (codigosListados == null)
			{
				this.codigosListados = new long[] { };
			}
			else
			{
				this.codigosListados = codigosListados;
			}
			// Only visibility is set here; whether the buttons are enabled is decided by
			// HabilitaToolbar inside Carrega.
			tbrBtnAnterior.Visible = (this.codigosListados.Length > 0);
			tbrBtnProximo.Visible = (this.codigosListados.Length > 0);
			Carrega(codigo);
		}

		/// <summary>
		/// Habilita ou desabilita botões da barra de ferramentas
		/// </summary>
		private void HabilitaToolbar()
		{
			// New, Search and navigation are available only when not editing; save, save-and-new
			// and undo only while editing.
			tbrBtnNovo.Enabled = !editando;
			tbrBtnProcurar.Enabled = !editando;
			tbrBtnSalvar.Enabled = editando;
			tbrBtnSalvarNovo.Enabled = editando;
			tbrBtnDesfazer.Enabled = editando;
			// Delete and print also need a record loaded, meaning estado is not Neutro.
			tbrBtnExcluir.Enabled = (!editando && estado != eEstado.Neutro);
			tbrBtnImprimir.Enabled = (!editando && estado != eEstado.Neutro);
			tbrBtnAnterior.Enabled = !editando;
			tbrBtnProximo.Enabled = !editando;
		}

        /// <summary>
        /// Marca os dados como modificados e deixa o sistema em estado de edição. Usado internamente.
        /// </summary>
		public void Edita()
		{
			if (!carregando)
			{
				editando = true;
				HabilitaToolbar();
			}
		}

        /// <summary>
        /// Valida se os campos requeridos foram corretamente preenchidos.
        /// </summary>
		private bool ValidaRequeridos()
		{
			bool valido = true;
			// The list is flattened and then sorted by TabIndex. TabIndex is relative to each
			// control's own parent, so controls in different containers are ordered by their raw
			// numbers. Sorting is not stable, so equal values may come in any order.
			List<Control> controls = GetSubControls(this);
			controls.Sort(CompareControlsByTabIndex);
			foreach (Control c in controls)
			{
				IPartnerComponent i = c as IPartnerComponent;
				if (i != null)
				{
					if (i.Requerido && !i.ValorInformado)
					{
						string msg = i.RequeridoMsg;
						// An empty RequeridoMsg falls back to the default text. Only the first
						// missing field is reported and focused, and a failure to focus is
						// ignored.
						if (msg.Length == 0)
						{
							msg = "Campo não informado!";
						}
						System.Windows.Forms.MessageBox.Show(msg, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						try
						{
							c.Focus();
						}
						catch
						{

						}
						valido = false;
						break;
					}
				}
			}
			return valido;
		}

		/// <summary>
		/// Depth-first walk. An IPartnerComponent is collected without searching its own children;
		/// every other control is searched recursively.
		/// </summary>
		private List<Control> GetSubControls(Control control)
		{
			List<Control> retControls = new List<Control>();
			foreach (Control ctrl in control.Controls)
			{
				if (ctrl as IPartnerComponent != null)
				{
					retControls.Add(ctrl);
				}
				else
				{
					retControls.AddRange(GetSubControls(ctrl));
				}
			}
			return retControls;
		}

		/// <summary>
		/// Comparison delegate for List.Sort: a null entry sorts before any control.
		/// </summary>
		private static int CompareControlsByTabIndex(Control x, Control y)
		{
			if (x == null)
			{
				if (y == null)
				{
					// Se x é null e y é null, são iguais. 
					return 0;
				}
				else
				{
					// Se x é null e y não null, y é maior.  
					return -1;
				}
			}
			else
			{
				// Se x não é null... 
				if (y == null)
				// ...e y é nulo, x é maior. 
				{
					return 1;
				}
				else
				{
					// ...e y não é nulo, comparar os 
					// TabIndex dos controles. 
					int retval = x.TabIndex.CompareTo(y.TabIndex);
					return retval;
				}
			}
		}
#endregion

#region "Métodos a serem sobrepostos na classe filha"

		/// <summary>
		/// Executa a pesquisa para carregar o cadastro na tela.
		/// </summary>
		/// <returns>Código identificador do registro selecionado.</returns>
		protected virtual long Procura()
		{
			// A result of zero or less means nothing was chosen, and the click handler then loads
			// nothing.
			throw new NotImplementedException("Método Procura não implementado!");
		}

		/// <summary>
		/// Grava o registro na base de dados.
		/// </summary>
		/// <returns>Código identificador do registro.</returns>
		protected virtual long Salva()
		{
			// A result above zero counts as success and is used as the saved record's code; zero
			// or less counts as failure everywhere it is called.
			throw new NotImplementedException("Método Salva não implementado!");
		}

		/// <summary>
		/// Exclui o registro na base de dados.
		/// </summary>
		/// <returns>True se a exclusão deu certo, caso contrário, false.</returns>
		protected virtual bool Exclui()
		{
			// True makes the delete handler reset the code, undo target and state, then clear the
			// screen.
			throw new NotImplementedException("Método Exclui não implementado!");
		}

		/// <summary>
		/// Imprime o registro
		/// </summary>
		protected virtual void Imprime()
		{
			throw new NotImplementedException("Método Imprime não implementado!");
		}

		/// <summary>
		/// Limpa os campos da tela colocando-os em um estado inicial para inclusão ou edição de um registro.
		/// </summary>
		protected virtual bool LimpaTela()
		{
			// Returning false makes Novo abandon the reset.
			throw new NotImplementedException("Método LimpaTela não implementado!");
		}

		/// <summary>
		/// Jogar os valores do registro nos campos disponíveis na tela.
		/// </summary>
		/// <param name="codigo">Código identificador do registro.</param>
		/// <returns>True se carregou, caso contrário, false</returns>
		protected virtual bool CarregaTela(long codigo)
		{
			// Returning false leaves the form in its previous state.
			throw new NotImplementedException("Método CarregaTela não implementado!");
		}

		/// <summary>
		/// Valida os dados informados na tela.
		/// </summary>
		/// <returns>True se estão válidos, caso contrário, false.</returns>
		protected virtual bool Valida()
		{
			// Runs after the required-field check, only when that check passes; the default
			// accepts everything.
			return true;
		}

#endregion

#region "Métodos associados aos eventos dos botões da barra de ferramentas"

		private void tbrBtnNovo_Click(object sender, System.EventArgs e)
		{
			Novo(true);
		}

		private void tbrBtnProcurar_Click(object sender, System.EventArgs e)
		{
			long cod = Procura();
			if (cod > 0)
			{
				Carrega(cod);
			}
		}

		private void tbrBtnSalvar_Click(object sender, System.EventArgs e)
		{
			// A positive code reloads that record, which sets estado to Edicao and ends editing.
			if (ValidaRequeridos() && Valida())
			{
				long ret = Salva();
				if (ret > 0)
				{
					Carrega(ret);
				}
			}
		}

		private void tbrBtnSalvarNovo_Click(object sender, System.EventArgs e)
		{
			if (ValidaRequeridos() && Valida())
			{
				long ret = Salva();
				if (ret > 0)
				{
					// The saved record is not reloaded; the screen is cleared and left in editing
					// mode, ready for the next entry.
					Novo(true);
				}
			}
		}

		private void tbrBtnDesfazer_Click(object sender, System.EventArgs e)
		{
			Desfaz();
		}

		private void tbrBtnExcluir_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Confirma a exclusão desse registro?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (Exclui())
				{
					// The state is reset before Novo(false) so that Novo keeps Neutro and undo has
					// no record to return to.
					codigo = 0;
					codTemp = 0;
					estado = eEstado.Neutro;
					Novo(false);
				}
			}
		}

		private void tbrBtnImprimir_Click(object sender, System.EventArgs e)
		{
			Imprime();
		}

		private void tbrBtnSair_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void tbrBtnAnterior_Click(object sender, System.EventArgs e)
		{
			// Moves backwards with wrap-around. With the list {10, 20, 30}: codigo 20 loads 10,
			// codigo 10 loads 30, and codigo 0 (new screen) loads 10. If codigo is not in the
			// list, nothing is loaded.
			if (codigosListados.Length > 0)
			{
				if (codigo == 0)
				{
					Carrega(codigosListados[0]);
				}
				else
				{
					for (int i = 0; i < codigosListados.Length; i++)
					{
						if (codigosListados[i] == codigo)
						{
							if (i == 0)
							{
								Carrega(codigosListados[codigosListados.Length - 1]);
							}
							else
							{
								Carrega(codigosListados[i - 1]);
							}
							break;
						}
					}
				}
				// Raised even when nothing was loaded or CarregaTela failed; Codigo then holds
				// whatever codigo is current.
				NavegacaoEventArgs evt = new NavegacaoEventArgs();
				evt.Codigo = codigo;
				if (Navegacao != null)
				{
					Navegacao(this, evt);
				}
			}
		}
		private void tbrBtnProximo_Click(object sender, System.EventArgs e)
		{
			if (codigosListados.Length > 0)
			{
				// Moves forwards with wrap-around. With {10, 20, 30}: codigo 20 loads 30, codigo
				// 30 loads 10, and codigo 0 loads 30.
				if (codigo == 0)
				{
					Carrega(codigosListados[codigosListados.Length - 1]);
				}
				else
				{
					for (int i = 0; i < codigosListados.Length; i++)
					{
						if (codigosListados[i] == codigo)
						{
							if (i == codigosListados.Length - 1)
							{
								Carrega(codigosListados[0]);
							}
							else
							{
								Carrega(codigosListados[i + 1]);
							}
							break;
						}
					}
				}
				NavegacaoEventArgs evt = new NavegacaoEventArgs();
				evt.Codigo = codigo;
				if (Navegacao != null)
				{
					Navegacao(this, evt);
				}
			}
		}


		private void CdBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The question is asked only when there are unsaved edits.
			if (editando)
			{
				switch (MessageBox.Show("Deseja salvar os dados alterados antes de sair?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
				{
					// Yes saves and lets the form close. Failed validation or a failed save
					// cancels the close, so the user can correct the data.
					case DialogResult.Yes:
						if (ValidaRequeridos() && Valida())
						{
							// A result of zero or less from Salva keeps the form open.
							if (Salva() <= 0)
							{
								e.Cancel = true;
							}
						}
						else
						{
							e.Cancel = true;
						}
						break;
					// Cancel keeps the form open. No falls through the switch and the form closes
					// without saving.
					case DialogResult.Cancel:
						e.Cancel = true;
						break;
				}
			}
		}
		#endregion


		#region "Windows Form Designer generated code"

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdBase));
            this.tbrToolbar = new System.Windows.Forms.ToolStrip();
            this.tbrBtnNovo = new System.Windows.Forms.ToolStripButton();
            this.tbrBtnProcurar = new System.Windows.Forms.ToolStripButton();
            this.tbrSepSalvar = new System.Windows.Forms.ToolStripSeparator();
            this.tbrBtnSalvar = new System.Windows.Forms.ToolStripButton();
            this.tbrBtnSalvarNovo = new System.Windows.Forms.ToolStripButton();
            this.tbrBtnDesfazer = new System.Windows.Forms.ToolStripButton();
            this.tbrSepExcluir = new System.Windows.Forms.ToolStripSeparator();
            this.tbrBtnExcluir = new System.Windows.Forms.ToolStripButton();
            this.tbrSepImprimir = new System.Windows.Forms.ToolStripSeparator();
            this.tbrBtnImprimir = new System.Windows.Forms.ToolStripButton();
            this.tbrSepSair = new System.Windows.Forms.ToolStripSeparator();
            this.tbrBtnSair = new System.Windows.Forms.ToolStripButton();
            this.tbrBtnSepNavegacao1 = new System.Windows.Forms.ToolStripButton();
            this.tbrBtnNavegacao2 = new System.Windows.Forms.ToolStripButton();
            this.tbrBtnAnterior = new System.Windows.Forms.ToolStripButton();
            this.tbrBtnProximo = new System.Windows.Forms.ToolStripButton();
            this.errProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbrToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).BeginInit();
            this.SuspendLayout();
            // 
            // tbrToolbar
            // 
            this.tbrToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrBtnNovo,
            this.tbrBtnProcurar,
            this.tbrSepSalvar,
            this.tbrBtnSalvar,
            this.tbrBtnSalvarNovo,
            this.tbrBtnDesfazer,
            this.tbrSepExcluir,
            this.tbrBtnExcluir,
            this.tbrSepImprimir,
            this.tbrBtnImprimir,
            this.tbrSepSair,
            this.tbrBtnSair,
            this.tbrBtnSepNavegacao1,
            this.tbrBtnNavegacao2,
            this.tbrBtnAnterior,
            this.tbrBtnProximo});
            this.tbrToolbar.Location = new System.Drawing.Point(0, 0);
            this.tbrToolbar.Name = "tbrToolbar";
            this.tbrToolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrToolbar.Size = new System.Drawing.Size(572, 25);
            this.tbrToolbar.TabIndex = 0;
            // 
            // tbrBtnNovo
            // 
            this.tbrBtnNovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnNovo.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnNovo.Image")));
            this.tbrBtnNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnNovo.Name = "tbrBtnNovo";
            this.tbrBtnNovo.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnNovo.Text = "Novo";
            this.tbrBtnNovo.Click += new System.EventHandler(this.tbrBtnNovo_Click);
            // 
            // tbrBtnProcurar
            // 
            this.tbrBtnProcurar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnProcurar.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnProcurar.Image")));
            this.tbrBtnProcurar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnProcurar.Name = "tbrBtnProcurar";
            this.tbrBtnProcurar.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnProcurar.Text = "Procurar";
            this.tbrBtnProcurar.Click += new System.EventHandler(this.tbrBtnProcurar_Click);
            // 
            // tbrSepSalvar
            // 
            this.tbrSepSalvar.Name = "tbrSepSalvar";
            this.tbrSepSalvar.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrBtnSalvar
            // 
            this.tbrBtnSalvar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnSalvar.Image")));
            this.tbrBtnSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnSalvar.Name = "tbrBtnSalvar";
            this.tbrBtnSalvar.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnSalvar.Text = "Salvar";
            this.tbrBtnSalvar.Click += new System.EventHandler(this.tbrBtnSalvar_Click);
            // 
            // tbrBtnSalvarNovo
            // 
            this.tbrBtnSalvarNovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnSalvarNovo.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnSalvarNovo.Image")));
            this.tbrBtnSalvarNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnSalvarNovo.Name = "tbrBtnSalvarNovo";
            this.tbrBtnSalvarNovo.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnSalvarNovo.Text = "Salvar e Novo";
            this.tbrBtnSalvarNovo.Click += new System.EventHandler(this.tbrBtnSalvarNovo_Click);
            // 
            // tbrBtnDesfazer
            // 
            this.tbrBtnDesfazer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnDesfazer.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnDesfazer.Image")));
            this.tbrBtnDesfazer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnDesfazer.Name = "tbrBtnDesfazer";
            this.tbrBtnDesfazer.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnDesfazer.Text = "Desfazer";
            this.tbrBtnDesfazer.Click += new System.EventHandler(this.tbrBtnDesfazer_Click);
            // 
            // tbrSepExcluir
            // 
            this.tbrSepExcluir.Name = "tbrSepExcluir";
            this.tbrSepExcluir.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrBtnExcluir
            // 
            this.tbrBtnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnExcluir.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnExcluir.Image")));
            this.tbrBtnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnExcluir.Name = "tbrBtnExcluir";
            this.tbrBtnExcluir.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnExcluir.Text = "Excluir";
            this.tbrBtnExcluir.Click += new System.EventHandler(this.tbrBtnExcluir_Click);
            // 
            // tbrSepImprimir
            // 
            this.tbrSepImprimir.Name = "tbrSepImprimir";
            this.tbrSepImprimir.Size = new System.Drawing.Size(6, 25);
            this.tbrSepImprimir.Visible = false;
            // 
            // tbrBtnImprimir
            // 
            this.tbrBtnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnImprimir.Image")));
            this.tbrBtnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnImprimir.Name = "tbrBtnImprimir";
            this.tbrBtnImprimir.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnImprimir.Text = "Imprimir";
            this.tbrBtnImprimir.Visible = false;
            this.tbrBtnImprimir.Click += new System.EventHandler(this.tbrBtnImprimir_Click);
            // 
            // tbrSepSair
            // 
            this.tbrSepSair.Name = "tbrSepSair";
            this.tbrSepSair.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrBtnSair
            // 
            this.tbrBtnSair.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnSair.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnSair.Image")));
            this.tbrBtnSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnSair.Name = "tbrBtnSair";
            this.tbrBtnSair.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnSair.Text = "Sair";
            this.tbrBtnSair.Click += new System.EventHandler(this.tbrBtnSair_Click);
            // 
            // tbrBtnSepNavegacao1
            // 
            this.tbrBtnSepNavegacao1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.tbrBtnSepNavegacao1.Enabled = false;
            this.tbrBtnSepNavegacao1.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnSepNavegacao1.Image")));
            this.tbrBtnSepNavegacao1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnSepNavegacao1.Name = "tbrBtnSepNavegacao1";
            this.tbrBtnSepNavegacao1.Size = new System.Drawing.Size(23, 22);
            // 
            // tbrBtnNavegacao2
            // 
            this.tbrBtnNavegacao2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnNavegacao2.Enabled = false;
            this.tbrBtnNavegacao2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnNavegacao2.Name = "tbrBtnNavegacao2";
            this.tbrBtnNavegacao2.Size = new System.Drawing.Size(23, 22);
            // 
            // tbrBtnAnterior
            // 
            this.tbrBtnAnterior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnAnterior.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnAnterior.Image")));
            this.tbrBtnAnterior.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnAnterior.Name = "tbrBtnAnterior";
            this.tbrBtnAnterior.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnAnterior.Text = "Anterior";
            this.tbrBtnAnterior.Visible = false;
            this.tbrBtnAnterior.Click += new System.EventHandler(this.tbrBtnAnterior_Click);
            // 
            // tbrBtnProximo
            // 
            this.tbrBtnProximo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBtnProximo.Image = ((System.Drawing.Image)(resources.GetObject("tbrBtnProximo.Image")));
            this.tbrBtnProximo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBtnProximo.Name = "tbrBtnProximo";
            this.tbrBtnProximo.Size = new System.Drawing.Size(23, 22);
            this.tbrBtnProximo.Text = "Próximo";
            this.tbrBtnProximo.Visible = false;
            this.tbrBtnProximo.Click += new System.EventHandler(this.tbrBtnProximo_Click);
            // 
            // errProv
            // 
            this.errProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errProv.ContainerControl = this;
            // 
            // CdBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 361);
            this.Controls.Add(this.tbrToolbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CdBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CdBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CdBase_FormClosing);
            this.tbrToolbar.ResumeLayout(false);
            this.tbrToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

#endregion
	}
}
