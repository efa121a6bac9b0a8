/*
 * Edits a project's header data (name, company, designer, address, e-mail, last revision date,
 * fax, phone and version) and writes it as XML through Facade. Opening with a path loads that file
 * into projeto and into the fields. Saving copies the fields back into that same instance, or into
 * a new Projeto seeded with one default machine when nothing was loaded. A new project's file goes
 * to the projects folder named in Config.xml, and an existing file at the target path is
 * overwritten only after the user confirms. The CdBase overrides carry the work: Salva saves,
 * LimpaTela clears, and Procura, Exclui and CarregaTela(long) do nothing.
 */
#region Using diretives
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;
using Vortex.Entidade;
using Vortex.Biz;

#endregion

namespace Vortex.GUI
{
    /// <summary>
    /// Form for entering a project's details, saved as an XML file. The Excluir, Novo, Procurar and
    /// SalvarNovo buttons are hidden.
    /// </summary>
    public class CdProjeto : CdBase
    {
        private Projeto projeto;

        /// <summary>
        /// Setting this before a save makes Salva update that instance and write to its FileName
        /// instead of building a new project and file name.
        /// </summary>
        public Projeto Projeto
        {
            get
            {
                return projeto;
            }
            set
            {
                projeto = value;
            }
        }

        //Utilizado para guardar o diretorio da aplicacao ex: ("ApplicationDirectory")
        private readonly string pathDiretorioAplicacao = Application.StartupPath;

        /// <summary>
        /// Opens an existing project file and fills the fields from it. The parameterless
        /// constructor leaves projeto null, so Salva treats the entry as a new project.
        /// </summary>
        public CdProjeto(string path)
        {
            InitializeComponent();
            CarregaTela(path);
        }

        public CdProjeto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always reports 0; the Procurar button is hidden in InitializeComponent.
        /// </summary>
        protected override long Procura()
        {
            return 0;
        }

        protected override long Salva()
        {
            try
            {
                Projeto arquivo;
                // A loaded project is edited in place, so its machines and other data survive the
                // save untouched.
                if (projeto != null)
                {
                    arquivo = this.projeto;
                }
                else
                {
                    // A new project starts with one machine, Id 1, with "N/A" filter texts and
                    // "SemCaixaMistura" as its mixing box.
                    arquivo = new Projeto();
                    Maquina m = new Maquina();
                    CaixaMistura c = new CaixaMistura();
                    m.Id = 1;
                    m.DscNomeMaquina = "Maquina 01";
                    m.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
                    m.Serpentina = new Serpentina();

                    // FiltroGrosso is not created here, so this depends on Serpentina and
                    // CaixaMistura supplying one. If either is missing, the exception goes to the
                    // catch below and nothing is saved.
                    m.Serpentina.FiltroGrosso.DscFiltroGrosso = "N/A";
                    m.Serpentina.FiltroGrosso.DscClasse = "N/A";

                    m.CaixaMistura = new CaixaMistura();
                    m.CaixaMistura.FiltroGrossoProGrid = "N/A";
                    m.CaixaMistura.FiltroGrosso.DscClasse = "N/A";
                    m.CaixaMistura.FiltroGrosso.DscFiltroGrosso = "N/A";
                    m.CaixaMistura.DscClasse = "N/A";
                    m.CaixaMistura.DscCaixaMistura = "SemCaixaMistura";
                    c.FiltroGrossoProGrid = "N/A";

                    // This needs Projeto to supply Maquinas already built; otherwise the exception
                    // lands in the catch and nothing is written.
                    arquivo.Maquinas.Maquina.Add(m);                    
                }
                // These assignments change the shared instance before the overwrite question. For
                // an opened project, answering "No" leaves these edits in projeto even though the
                // file is not written.
                arquivo.NomeProjeto = this.txtNomeprojeto.ToString();
                arquivo.NomeEmpresa = this.txtNomeempresa.ToString();
                arquivo.Projetista = this.txtProjetista.ToString();
                arquivo.Endereco = this.txtEndereco.ToString();
                arquivo.Email = this.txtEmail.ToString();
                arquivo.DateUltimaRevisao = datDateultimarevisao.ToDateTime();
                arquivo.Fax = this.txtFax.ToString();
                arquivo.Telefone = this.txtTelefone.ToString();
                arquivo.Versao = this.txtVersao.ToString();

                // Yes is the default, so when no file exists at FileName the save goes ahead
                // without asking.
                DialogResult ds = DialogResult.Yes;
                // Only a new project gets a file name here; a project opened through
                // CdProjeto(path) keeps the path it was loaded from.
                if (projeto == null)
                {
                    // Config.xml is read from the startup folder on every save of a new project.
                    string caminho = Facade.GetXml<Configuracoes>(Application.StartupPath + "\\Config.xml").DiretorioProjetos;

                    // The project name becomes the file name, e.g. "Obra A" gives
                    // "<DiretorioProjetos>\Obra A.xml".
                    arquivo.FileName = string.Format("{0}\\{1}.xml", caminho, arquivo.NomeProjeto);
                }

                // This also asks when an opened project is saved back to its own file, because
                // that file already exists.
                if (System.IO.File.Exists(arquivo.FileName))
                {
                    ds = MessageBox.Show("Já existe um Projeto Salvo com este nome.\nDeseja sobrescrevê-lo?", "Continue", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                if (ds == DialogResult.Yes)
                {
                    Facade.SetXml(arquivo, arquivo.FileName);
                    // Projeto is set before Close so a caller can read the saved instance once the
                    // form is gone.
                    projeto = arquivo;
                    // editando is cleared before Close, so CdBase sees the form as no longer
                    // editing while it closes.
                    this.editando = false;
                    Close();
                }
                else
                {
                    // On "No" nothing is written and the form stays open. Only pText controls that
                    // are direct children of the form are cleared, because the type check is exact
                    // and the loop does not go into nested containers.
                    this.txtNomeprojeto.Text = string.Empty;
                    foreach (Control vBox in Controls)
                    {
                        if (vBox.GetType() == typeof(pText))
                            vBox.Text = string.Empty;
                    }
                    this.txtNomeprojeto.Focus();
                }


            }
            catch (Exception ex)
            {
                // Any failure, such as a bad config, bad path or serializer error, is shown to the
                // user, and the form stays open with its fields unchanged.
                MessageDialogs.ShowError(ex);
            }
            // The result is 0 in every path (saved, declined or failed), so callers cannot tell
            // the outcome from it.
            return 0;
        }       

        /// <summary>
        /// Returns true without deleting anything; the Excluir button is hidden.
        /// </summary>
        protected override bool Exclui()
        {
            return true;
        }

        /// <summary>
        /// Resets all nine inputs, the date included, through Vlr. projeto is not touched, so a
        /// loaded project stays the save target.
        /// </summary>
        protected override bool LimpaTela()
        {
            this.txtNomeprojeto.Vlr = null;
            this.txtNomeempresa.Vlr = null;
            this.txtProjetista.Vlr = null;
            this.txtEndereco.Vlr = null;
            this.txtEmail.Vlr = null;
            this.datDateultimarevisao.Vlr = null;
            this.txtFax.Vlr = null;
            this.txtTelefone.Vlr = null;
            this.txtVersao.Vlr = null;

            return true;
        }
       
        /// <summary>
        /// The codigo argument is ignored; loading happens only in the private string overload
        /// called from CdProjeto(path).
        /// </summary>
        protected override bool CarregaTela(long codigo)
        {
            return true;
        }

        /// <summary>
        /// Storing the path in FileName makes Salva write back to the same file.
        /// </summary>
        private void CarregaTela(string path)
        {
            projeto = Facade.GetXml<Projeto>(path);
            projeto.FileName = path;
            // The fields are filled through Vlr, the same property LimpaTela sets to null.
            this.txtNomeprojeto.Vlr = projeto.NomeProjeto;
            this.txtNomeempresa.Vlr = projeto.NomeEmpresa;
            this.txtProjetista.Vlr = projeto.Projetista;
            this.txtEndereco.Vlr = projeto.Endereco;
            this.txtEmail.Vlr = projeto.Email;
            this.datDateultimarevisao.Vlr = projeto.DateUltimaRevisao;
            this.txtFax.Vlr = projeto.Fax;
            this.txtTelefone.Vlr = projeto.Telefone;
            this.txtVersao.Vlr = projeto.Versao;
        }

        private void CarregaTela()
        {

        }

        private void frmCadastroDeProjeto_Load(object sender, EventArgs e)
        {
            
        }

        private void Abrir(string[] path)
        {
            VortexMdi mdi = new VortexMdi();
            Vortex.GUI.DP.dpProjeto projeto = new Vortex.GUI.DP.dpProjeto(mdi);
        }

        #region Controles

        /// <summary>
        /// Every pText and pDate is created with this container, so Dispose releases them through
        /// it.
        /// </summary>
        private IContainer components = null;
        private Label lblNomeprojeto;
        public pText txtNomeprojeto;
        private Label lblNomeempresa;
        private pText txtNomeempresa;
        private Label lblProjetista;
        private pText txtProjetista;
        private Label lblEndereco;
        private pText txtEndereco;
        private Label lblEmail;
        private pText txtEmail;
        private Label lblDateultimarevisao;
        private pDate datDateultimarevisao;
        private Label lblFax;
        private pText txtFax;
        private Label lblTelefone;
        private pText txtTelefone;
        private Label lblVersao;
        private pText txtVersao;
       
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, not during finalization, and
            // only if InitializeComponent created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary>
        /// Builds nine label and input pairs and applies their layout from resources. Only the
        /// project name and company inputs are marked Requerido, each with its own message. The
        /// Excluir, Novo, Procurar and SalvarNovo buttons are switched off here. errProv is wrapped
        /// in BeginInit and EndInit. Each SetChildIndex moves a control to index 0, and the calls
        /// run in reverse order. So the collection ends as lblNomeprojeto, txtNomeprojeto, and so
        /// on down to txtVersao, ahead of the base form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdProjeto));
            this.lblNomeprojeto = new System.Windows.Forms.Label();
            this.txtNomeprojeto = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblNomeempresa = new System.Windows.Forms.Label();
            this.txtNomeempresa = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblProjetista = new System.Windows.Forms.Label();
            this.txtProjetista = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblDateultimarevisao = new System.Windows.Forms.Label();
            this.datDateultimarevisao = new Partner.Framework.Windows.Controls.pDate(this.components);
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblTelefone = new System.Windows.Forms.Label();
            this.txtTelefone = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblVersao = new System.Windows.Forms.Label();
            this.txtVersao = new Partner.Framework.Windows.Controls.pText(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNomeprojeto
            // 
            resources.ApplyResources(this.lblNomeprojeto, "lblNomeprojeto");
            this.lblNomeprojeto.Name = "lblNomeprojeto";
            // 
            // txtNomeprojeto
            // 
            this.txtNomeprojeto.AutoTab = false;
            this.txtNomeprojeto.EspacoUnico = false;
            this.txtNomeprojeto.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtNomeprojeto, "txtNomeprojeto");
            this.txtNomeprojeto.Milhar = false;
            this.txtNomeprojeto.Name = "txtNomeprojeto";
            this.txtNomeprojeto.Negativo = false;
            this.txtNomeprojeto.NumDecimais = ((ushort)(2));
            this.txtNomeprojeto.PermiteNulo = true;
            this.txtNomeprojeto.Requerido = true;
            this.txtNomeprojeto.RequeridoMsg = "Projeto não informado ou inválido!";
            this.txtNomeprojeto.TextoNumerico = false;
            this.txtNomeprojeto.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtNomeprojeto.TxtNumEspacos = false;
            this.txtNomeprojeto.Vlr = null;
            // 
            // lblNomeempresa
            // 
            resources.ApplyResources(this.lblNomeempresa, "lblNomeempresa");
            this.lblNomeempresa.Name = "lblNomeempresa";
            // 
            // txtNomeempresa
            // 
            this.txtNomeempresa.AutoTab = false;
            this.txtNomeempresa.EspacoUnico = false;
            this.txtNomeempresa.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtNomeempresa, "txtNomeempresa");
            this.txtNomeempresa.Milhar = false;
            this.txtNomeempresa.Name = "txtNomeempresa";
            this.txtNomeempresa.Negativo = false;
            this.txtNomeempresa.NumDecimais = ((ushort)(2));
            this.txtNomeempresa.PermiteNulo = true;
            this.txtNomeempresa.Requerido = true;
            this.txtNomeempresa.RequeridoMsg = "Empresa não informado ou inválido!";
            this.txtNomeempresa.TextoNumerico = false;
            this.txtNomeempresa.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtNomeempresa.TxtNumEspacos = false;
            this.txtNomeempresa.Vlr = null;
            // 
            // lblProjetista
            // 
            resources.ApplyResources(this.lblProjetista, "lblProjetista");
            this.lblProjetista.Name = "lblProjetista";
            // 
            // txtProjetista
            // 
            this.txtProjetista.AutoTab = false;
            this.txtProjetista.BackColor = System.Drawing.SystemColors.Info;
            this.txtProjetista.EspacoUnico = false;
            this.txtProjetista.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtProjetista, "txtProjetista");
            this.txtProjetista.Milhar = false;
            this.txtProjetista.Name = "txtProjetista";
            this.txtProjetista.Negativo = false;
            this.txtProjetista.NumDecimais = ((ushort)(2));
            this.txtProjetista.PermiteNulo = true;
            this.txtProjetista.Requerido = false;
            this.txtProjetista.RequeridoMsg = "Projetista não informado ou inválido!";
            this.txtProjetista.TextoNumerico = false;
            this.txtProjetista.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtProjetista.TxtNumEspacos = false;
            this.txtProjetista.Vlr = null;
            // 
            // lblEndereco
            // 
            resources.ApplyResources(this.lblEndereco, "lblEndereco");
            this.lblEndereco.Name = "lblEndereco";
            // 
            // txtEndereco
            // 
            this.txtEndereco.AutoTab = false;
            this.txtEndereco.BackColor = System.Drawing.SystemColors.Info;
            this.txtEndereco.EspacoUnico = false;
            this.txtEndereco.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtEndereco, "txtEndereco");
            this.txtEndereco.Milhar = false;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Negativo = false;
            this.txtEndereco.NumDecimais = ((ushort)(2));
            this.txtEndereco.PermiteNulo = true;
            this.txtEndereco.Requerido = false;
            this.txtEndereco.RequeridoMsg = "Endereço não informado ou inválido!";
            this.txtEndereco.TextoNumerico = false;
            this.txtEndereco.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtEndereco.TxtNumEspacos = false;
            this.txtEndereco.Vlr = null;
            // 
            // lblEmail
            // 
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Name = "lblEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.AutoTab = false;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Info;
            this.txtEmail.EspacoUnico = false;
            this.txtEmail.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Milhar = false;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Negativo = false;
            this.txtEmail.NumDecimais = ((ushort)(2));
            this.txtEmail.PermiteNulo = true;
            this.txtEmail.Requerido = false;
            this.txtEmail.RequeridoMsg = "Email não informado ou inválido!";
            this.txtEmail.TextoNumerico = false;
            this.txtEmail.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtEmail.TxtNumEspacos = false;
            this.txtEmail.Vlr = null;
            // 
            // lblDateultimarevisao
            // 
            resources.ApplyResources(this.lblDateultimarevisao, "lblDateultimarevisao");
            this.lblDateultimarevisao.Name = "lblDateultimarevisao";
            // 
            // datDateultimarevisao
            // 
            this.datDateultimarevisao.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.datDateultimarevisao, "datDateultimarevisao");
            this.datDateultimarevisao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datDateultimarevisao.Name = "datDateultimarevisao";
            this.datDateultimarevisao.Requerido = false;
            this.datDateultimarevisao.RequeridoMsg = "DateUltimaRevisao não informado ou inválido!";
            this.datDateultimarevisao.Value = new System.DateTime(2009, 9, 2, 15, 39, 33, 839);
            this.datDateultimarevisao.Vlr = new System.DateTime(2009, 9, 2, 15, 39, 33, 839);
            // 
            // lblFax
            // 
            resources.ApplyResources(this.lblFax, "lblFax");
            this.lblFax.Name = "lblFax";
            // 
            // txtFax
            // 
            this.txtFax.AutoTab = false;
            this.txtFax.BackColor = System.Drawing.SystemColors.Info;
            this.txtFax.EspacoUnico = false;
            this.txtFax.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtFax, "txtFax");
            this.txtFax.Milhar = false;
            this.txtFax.Name = "txtFax";
            this.txtFax.Negativo = false;
            this.txtFax.NumDecimais = ((ushort)(2));
            this.txtFax.PermiteNulo = true;
            this.txtFax.Requerido = false;
            this.txtFax.RequeridoMsg = "Fax não informado ou inválido!";
            this.txtFax.TextoNumerico = false;
            this.txtFax.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtFax.TxtNumEspacos = false;
            this.txtFax.Vlr = null;
            // 
            // lblTelefone
            // 
            resources.ApplyResources(this.lblTelefone, "lblTelefone");
            this.lblTelefone.Name = "lblTelefone";
            // 
            // txtTelefone
            // 
            this.txtTelefone.AutoTab = false;
            this.txtTelefone.BackColor = System.Drawing.SystemColors.Info;
            this.txtTelefone.EspacoUnico = false;
            this.txtTelefone.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtTelefone, "txtTelefone");
            this.txtTelefone.Milhar = false;
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Negativo = false;
            this.txtTelefone.NumDecimais = ((ushort)(2));
            this.txtTelefone.PermiteNulo = true;
            this.txtTelefone.Requerido = false;
            this.txtTelefone.RequeridoMsg = "Telefone não informado ou inválido!";
            this.txtTelefone.TextoNumerico = false;
            this.txtTelefone.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtTelefone.TxtNumEspacos = false;
            this.txtTelefone.Vlr = null;
            // 
            // lblVersao
            // 
            resources.ApplyResources(this.lblVersao, "lblVersao");
            this.lblVersao.Name = "lblVersao";
            // 
            // txtVersao
            // 
            this.txtVersao.AutoTab = false;
            this.txtVersao.BackColor = System.Drawing.SystemColors.Info;
            this.txtVersao.EspacoUnico = false;
            this.txtVersao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.PrimeiraLetraMaiuscula;
            resources.ApplyResources(this.txtVersao, "txtVersao");
            this.txtVersao.Milhar = false;
            this.txtVersao.Name = "txtVersao";
            this.txtVersao.Negativo = false;
            this.txtVersao.NumDecimais = ((ushort)(2));
            this.txtVersao.PermiteNulo = true;
            this.txtVersao.Requerido = false;
            this.txtVersao.RequeridoMsg = "Versao não informado ou inválido!";
            this.txtVersao.TextoNumerico = false;
            this.txtVersao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Letras;
            this.txtVersao.TxtNumEspacos = false;
            this.txtVersao.Vlr = null;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BotaoExcluir = false;
            this.BotaoNovo = false;
            this.BotaoProcurar = false;
            this.BotaoSalvarNovo = false;
            this.Controls.Add(this.lblNomeprojeto);
            this.Controls.Add(this.txtNomeprojeto);
            this.Controls.Add(this.lblNomeempresa);
            this.Controls.Add(this.txtNomeempresa);
            this.Controls.Add(this.lblProjetista);
            this.Controls.Add(this.txtProjetista);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblDateultimarevisao);
            this.Controls.Add(this.datDateultimarevisao);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblTelefone);
            this.Controls.Add(this.txtTelefone);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.txtVersao);
            this.Name = "CdProjeto";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmCadastroDeProjeto_Load);
            this.Controls.SetChildIndex(this.txtVersao, 0);
            this.Controls.SetChildIndex(this.lblVersao, 0);
            this.Controls.SetChildIndex(this.txtTelefone, 0);
            this.Controls.SetChildIndex(this.lblTelefone, 0);
            this.Controls.SetChildIndex(this.txtFax, 0);
            this.Controls.SetChildIndex(this.lblFax, 0);
            this.Controls.SetChildIndex(this.datDateultimarevisao, 0);
            this.Controls.SetChildIndex(this.lblDateultimarevisao, 0);
            this.Controls.SetChildIndex(this.txtEmail, 0);
            this.Controls.SetChildIndex(this.lblEmail, 0);
            this.Controls.SetChildIndex(this.txtEndereco, 0);
            this.Controls.SetChildIndex(this.lblEndereco, 0);
            this.Controls.SetChildIndex(this.txtProjetista, 0);
            this.Controls.SetChildIndex(this.lblProjetista, 0);
            this.Controls.SetChildIndex(this.txtNomeempresa, 0);
            this.Controls.SetChildIndex(this.lblNomeempresa, 0);
            this.Controls.SetChildIndex(this.txtNomeprojeto, 0);
            this.Controls.SetChildIndex(this.lblNomeprojeto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion      
    }
}
