/*
 * Shows a left-docked tree in which each root node is a project file and each child node is one of
 * its machines. A machine node's text reads "Name(Series)" and its Tag holds "(Series)"; a project
 * node's Tag holds the project's file path. Each add, duplicate, delete or rename rereads the
 * project's XML through Facade.GetXml, changes it, writes it back with Facade.SetXml and then
 * updates the tree. One project is the main one: it is shown in bold and held in projetoPrincipal.
 * Only its machines open as assembly-position tabs in vortexMdi, and
 * DefineProjetoDasMaquinasAbertas passes each freshly saved copy of it to those tabs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vortex.GUI.UC;
using Vortex.Entidade;
using Vortex.Biz;
using Vortex.ControlsCustom;
using WeifenLuo.WinFormsUI.Docking;

namespace Vortex.GUI.DP {
    /// <summary>
    /// Form que contem as informações principais de cada projeto carregado. Contendo a lista de máquinas que são seus nodes filhos.
    /// <para/>Ao abrir uma dessas máquinas é incluido um FrmPosicaoMontagem na VortexMdi podendo conter outras aberta e salva no documents do usuário com um arquivo .xml
    /// </summary>
    public class dpProjeto : DockContent {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Level 0 nodes are projects and level 1 nodes are machines. The handlers below use Level
        /// and Parent to tell the two apart.
        /// </summary>
        public UC.tvwCustom tvProjeto;
        private System.Windows.Forms.ImageList il;
        private System.Windows.Forms.ContextMenuStrip cmsProjeto;
        private System.Windows.Forms.ToolStripMenuItem tsmEditarDados;
        private System.Windows.Forms.ToolStripMenuItem tsmNovaMaquina;
        private System.Windows.Forms.ContextMenuStrip cmsMaquina;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
        private System.Windows.Forms.ToolStripMenuItem tsmDefinirComoProjetoPrincipal;
        private System.Windows.Forms.ToolStripMenuItem fecharProjetoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmsDuplicar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tmsRenomear;
        /// <summary>
        /// Working copy of whichever project the last action read from disk. Most handlers
        /// overwrite it, so it does not follow the main project.
        /// </summary>
        private Vortex.Entidade.Projeto projeto;
        private VortexMdi vortexMdi;
        /// <summary>
        /// Set once a main project exists. While it is false, LoadTreeView makes the first new
        /// project node it adds the main one.
        /// </summary>
        private bool setProjetoPrincipal = false;
        /// <summary>
        /// The main project. It is compared by FileName in LoadMaquina, in
        /// DefineProjetoDasMaquinasAbertas and when deciding whether to open a tab, and by
        /// NomeProjeto in the double-click handler and in AddMaqAuto.
        /// </summary>
        public Vortex.Entidade.Projeto projetoPrincipal;
        private Vortex.Entidade.Projeto projetoPrincipalAnterior;
        /// <summary>
        /// The last node clicked with any mouse button, as set in tvProjeto_NodeMouseClick. The
        /// close and delete paths read this value rather than the tree's SelectedNode.
        /// </summary>
        public System.Windows.Forms.TreeNode nodeSelecionado;

        /// <summary>
        /// Contem o projeto atual aberto.
        /// </summary>
        public Vortex.Entidade.Projeto Projeto {
            get {
                return projeto;
            }

            set {
                projeto = value;
            }
        }
        /// <summary>
        /// TreeNode selecionado.
        /// </summary>
        public TreeNode NodeSelecionado {
            get {
                return nodeSelecionado;
            }

            set {
                nodeSelecionado = value;
            }
        }

        #region "  Construtor/Destrutor  "

        /// <summary>
        /// The designer controls must exist before the custom validation event is hooked on
        /// tvProjeto. The host vortexMdi is kept for opening and closing tabs and for toggling its
        /// buttons.
        /// </summary>
        public dpProjeto(VortexMdi vortexMdi) {
            InitializeComponent();

            this.vortexMdi = vortexMdi;
            // ValidateLabelEdit is an event of tvwCustom rather than of TreeView, so it is wired
            // here and not in InitializeComponent.
            tvProjeto.ValidateLabelEdit += new UC.tvwCustom.ValidateLabelEditEventHandler(tvProjeto_ValidateLabelEdit);

            Init();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancels a rename whose label is blank after trimming or contains "*". The code elsewhere
        /// strips "*" from tab titles when matching them to node text.
        /// </summary>
        private void tvProjeto_ValidateLabelEdit(object sender, ValidateLabelEditEventArgs e) {
            // A null label means the edit ended with no new text, so nothing is checked.
            if (e.Label != null) {
                if (e.Label.Trim() == string.Empty) {
                    MessageDialogs.ShowWarning("Nome inválido");
                    e.Cancel = true;
                    return;
                }
                else if (e.Label.Contains("*")) {
                    MessageDialogs.ShowWarning("Nome inválido");
                    e.Cancel = true;
                    return;
                }
                //Valido treeeview
                if (tvProjeto.SelectedNode != null && tvProjeto.SelectedNode.Parent != null) {
                    string strFileName = tvProjeto.SelectedNode.Parent.Tag.ToString();
                    // The parent project is reread from its file, which replaces the shared
                    // projeto field.
                    projeto = LoadProjeto(strFileName);
                    foreach (Maquina m in projeto.Maquinas.Maquina) {
                        if (m.DscNomeMaquina.ToLower().Equals(e.Label.ToLower())) {
                            MessageDialogs.ShowWarning("Já existe outra máquina com esse nome!");

                            e.Cancel = true;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds two context menus, cmsProjeto for project nodes and cmsMaquina for machine nodes,
        /// which tvProjeto_MouseUp shows. Image 0 is the project icon and image 1 the machine icon,
        /// matching the ImageIndex values set when nodes are added. The panel docks only to the
        /// left and hides instead of closing.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dpProjeto));
            this.il = new System.Windows.Forms.ImageList(this.components);
            this.cmsProjeto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmNovaMaquina = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEditarDados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDefinirComoProjetoPrincipal = new System.Windows.Forms.ToolStripMenuItem();
            this.fecharProjetoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaquina = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmsDuplicar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmsRenomear = new System.Windows.Forms.ToolStripMenuItem();
            this.tvProjeto = new Vortex.GUI.UC.tvwCustom();
            this.cmsProjeto.SuspendLayout();
            this.cmsMaquina.SuspendLayout();
            this.SuspendLayout();
            // 
            // il
            // 
            this.il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il.ImageStream")));
            this.il.TransparentColor = System.Drawing.Color.Transparent;
            this.il.Images.SetKeyName(0, "icoProjeto.ico");
            this.il.Images.SetKeyName(1, "maquinas.png");
            // 
            // cmsProjeto
            // 
            this.cmsProjeto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNovaMaquina,
            this.tsmEditarDados,
            this.tsmDefinirComoProjetoPrincipal,
            this.fecharProjetoToolStripMenuItem});
            this.cmsProjeto.Name = "cmsProjeto";
            this.cmsProjeto.Size = new System.Drawing.Size(234, 92);
            // 
            // tsmNovaMaquina
            // 
            this.tsmNovaMaquina.Image = global::Vortex.GUI.Properties.Resources.maquinas;
            this.tsmNovaMaquina.Name = "tsmNovaMaquina";
            this.tsmNovaMaquina.Size = new System.Drawing.Size(233, 22);
            this.tsmNovaMaquina.Text = "Nova Máquina";
            this.tsmNovaMaquina.Click += new System.EventHandler(this.tsmNovaMaquina_Click);
            // 
            // tsmEditarDados
            // 
            this.tsmEditarDados.Image = ((System.Drawing.Image)(resources.GetObject("tsmEditarDados.Image")));
            this.tsmEditarDados.Name = "tsmEditarDados";
            this.tsmEditarDados.Size = new System.Drawing.Size(233, 22);
            this.tsmEditarDados.Text = "Propriedades";
            this.tsmEditarDados.Click += new System.EventHandler(this.tsmEditarDados_Click);
            // 
            // tsmDefinirComoProjetoPrincipal
            // 
            this.tsmDefinirComoProjetoPrincipal.Image = ((System.Drawing.Image)(resources.GetObject("tsmDefinirComoProjetoPrincipal.Image")));
            this.tsmDefinirComoProjetoPrincipal.Name = "tsmDefinirComoProjetoPrincipal";
            this.tsmDefinirComoProjetoPrincipal.Size = new System.Drawing.Size(233, 22);
            this.tsmDefinirComoProjetoPrincipal.Text = "Definir como Projeto Principal";
            this.tsmDefinirComoProjetoPrincipal.Click += new System.EventHandler(this.tsmDefinirComoProjetoPrincipal_Click);
            // 
            // fecharProjetoToolStripMenuItem
            // 
            this.fecharProjetoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fecharProjetoToolStripMenuItem.Image")));
            this.fecharProjetoToolStripMenuItem.Name = "fecharProjetoToolStripMenuItem";
            this.fecharProjetoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.fecharProjetoToolStripMenuItem.Text = "Fechar Projeto";
            this.fecharProjetoToolStripMenuItem.Click += new System.EventHandler(this.fecharProjetoToolStripMenuItem_Click);
            // 
            // cmsMaquina
            // 
            this.cmsMaquina.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExcluir,
            this.toolStripSeparator1,
            this.tmsDuplicar,
            this.toolStripSeparator2,
            this.tmsRenomear});
            this.cmsMaquina.Name = "cmsMaquina";
            this.cmsMaquina.Size = new System.Drawing.Size(129, 82);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.Image = ((System.Drawing.Image)(resources.GetObject("tsmExcluir.Image")));
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(128, 22);
            this.tsmExcluir.Text = "Excluir";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(125, 6);
            // 
            // tmsDuplicar
            // 
            this.tmsDuplicar.Image = global::Vortex.GUI.Properties.Resources.duplicar;
            this.tmsDuplicar.Name = "tmsDuplicar";
            this.tmsDuplicar.Size = new System.Drawing.Size(128, 22);
            this.tmsDuplicar.Text = "Duplicar";
            this.tmsDuplicar.Click += new System.EventHandler(this.tmsDuplicar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(125, 6);
            // 
            // tmsRenomear
            // 
            this.tmsRenomear.Image = global::Vortex.GUI.Properties.Resources.textfield_rename;
            this.tmsRenomear.Name = "tmsRenomear";
            this.tmsRenomear.Size = new System.Drawing.Size(128, 22);
            this.tmsRenomear.Text = "Renomear";
            this.tmsRenomear.Click += new System.EventHandler(this.tmsRenomear_Click);
            // 
            // tvProjeto
            // 
            this.tvProjeto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProjeto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.tvProjeto.HideSelection = false;
            this.tvProjeto.ImageIndex = 0;
            this.tvProjeto.ImageList = this.il;
            this.tvProjeto.LabelEdit = true;
            this.tvProjeto.Location = new System.Drawing.Point(0, 0);
            this.tvProjeto.Margin = new System.Windows.Forms.Padding(6);
            this.tvProjeto.Name = "tvProjeto";
            this.tvProjeto.SelectedImageIndex = 0;
            this.tvProjeto.Size = new System.Drawing.Size(192, 273);
            this.tvProjeto.TabIndex = 0;
            this.tvProjeto.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvProjeto_BeforeLabelEdit);
            this.tvProjeto.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvProjeto_AfterLabelEdit);
            this.tvProjeto.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProjeto_AfterSelect);
            this.tvProjeto.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvProjeto_NodeMouseClick);
            this.tvProjeto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvProjeto_KeyDown);
            this.tvProjeto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvProjeto_KeyPress);
            this.tvProjeto.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvProjeto_MouseDoubleClick);
            this.tvProjeto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvProjeto_MouseUp);
            // 
            // dpProjeto
            // 
            this.AllowEndUserDocking = false;
            this.AutoHidePortion = 0.15D;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(192, 273);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.ControlBox = false;
            this.Controls.Add(this.tvProjeto);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dpProjeto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Projetos";
            this.cmsProjeto.ResumeLayout(false);
            this.cmsMaquina.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Método de inicialização
        /// </summary>
        private void Init() {
        }
        #endregion

        #region "   Métodos  "
        /// <summary>
        /// Carrega todos os projetos no treeeview lendo, o tag é o arquivo salvo no documents do usuário.
        /// </summary>
        /// <param name="fileNames">Caminho dos projetos para serem carregados</param>
        /// <returns>Lista de projetos carregados</returns>
        private List<Vortex.Entidade.Projeto> LoadProjetos(string[] fileNames) {
            // Returns one project per file name, in the same order. An exception from LoadProjeto
            // stops the whole batch.
            List<Vortex.Entidade.Projeto> list = new List<Vortex.Entidade.Projeto>();

            foreach (string fileName in fileNames) {
                list.Add(LoadProjeto(fileName));
            }

            return list;
        }
        /// <summary>
        /// Carrega o projeto passado por parametro
        /// </summary>
        /// <param name="fileName">Arquivo salvo no documents do usuário</param>
        /// <returns>Projeto carregado</returns>
        public Vortex.Entidade.Projeto LoadProjeto(string fileName) {
            // FileName is set after deserializing, so later saves through projeto.FileName and
            // comparisons with projetoPrincipal.FileName use the path the file was read from.
            Vortex.Entidade.Projeto projeto = Facade.GetXml<Vortex.Entidade.Projeto>(fileName);
            projeto.FileName = fileName;

            return projeto;
        }
        /// <summary>
        /// Entrega o projeto às máquinas abertas, que são do projeto principal, para que salvem sobre ele e não
        /// sobre uma cópia antiga. Um projeto que não é o principal não é entregue.
        /// </summary>
        /// <param name="projeto">Projeto recém-salvo</param>
        private void DefineProjetoDasMaquinasAbertas(Vortex.Entidade.Projeto projeto) {
            // Projects are matched by file path, so projetoPrincipal must already be set before
            // this runs.
            if (projeto.FileName.Equals(projetoPrincipal.FileName)) {
                // Every open tab gets the same instance, so the tabs then share one project
                // object.
                foreach (FrmPosicaoMontagem frmPosicaoMontagem in vortexMdi.AllFrmPosicaoMontagem) {
                    frmPosicaoMontagem.Projeto = projeto;
                }
            }
        }
        /// <summary>
        /// Carrega todas os projetos e suas máquinas nativas da pasta local do usúario (documents/vortex)
        /// </summary>
        /// <param name="fileNames">Arquivos de projeto="/*.Vtx"</param>
        internal void LoadTreeView(string[] fileNames) {
            //Carrega todos os projetos na treeview passada por parametro
            List<Vortex.Entidade.Projeto> projetos = LoadProjetos(fileNames);

            TreeNode tn, projetoNode, maquinaNode;
            foreach (Vortex.Entidade.Projeto projeto in projetos) {
                // A project already in the tree is found by its file path through SearchTree and
                // skipped, so loading the same file twice adds only one node.
                tn = SearchTree(tvProjeto.Nodes, projeto.FileName);

                if (tn == null) {//Se não existe no tretview, então o adiciono
                    projetoNode = tvProjeto.Nodes.Add(projeto.NomeProjeto);
                    projetoNode.ImageIndex = 0;
                    projetoNode.SelectedImageIndex = 0;
                    projetoNode.Tag = projeto.FileName;
                    projetoNode.NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Regular);
                    // Only the first node added while no main project exists is made bold and
                    // main. Later nodes keep the regular font.
                    if (setProjetoPrincipal == false) {
                        projetoNode.NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Bold);
                        projetoNode.ToolTipText = projetoNode.Text + " definido como Projeto Principal";
                        setProjetoPrincipal = true;
                        projetoPrincipal = projeto;
                    }

                    // A machine named "Maquina 01" of series Vortex gets the text "Maquina
                    // 01(Vortex)" and the Tag "(Vortex)". Rename, delete and duplicate remove the
                    // Tag from the text to get the name back.
                    foreach (Vortex.Entidade.Maquina m in projeto.Maquinas.Maquina) {
                        maquinaNode = new TreeNode(
                            string.Format("{0}({1})", m.DscNomeMaquina, m.SerieMaquina.ToString()));
                        maquinaNode.ImageIndex = 1;
                        maquinaNode.SelectedImageIndex = 1;
                        maquinaNode.Tag = string.Format("({0})", m.SerieMaquina.ToString());
                        projetoNode.Nodes.Add(maquinaNode);
                    }

                }

            }
            //Expando todos os projetos
            tvProjeto.ExpandAll();
        }

        /// <summary>
        /// Adiciona o projeto no treeview onde o tag é o caminho do projeto no diretorio local.
        /// </summary>
        /// <param name="projeto">O projeto a ser adicionado</param>
        /// <param name="newProject">Se é um novo projeto, então escolho a série da primeira máquina</param>
        public void AddTreeview(Vortex.Entidade.Projeto projeto, bool newProject) {
            // A null project adds nothing and opens nothing.
            if (projeto != null) {
                TreeNode tn = tvProjeto.Nodes.Add(projeto.NomeProjeto);
                tn.ImageIndex = 0;
                tn.SelectedImageIndex = 0;
                tn.Tag = projeto.FileName;
                // Project nodes always get their own NodeFont, which the Bold checks below and in
                // tsmDefinirComoProjetoPrincipal_Click read.
                tn.NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Regular);

                frmEscolhaSerie frm = new frmEscolhaSerie();
                // When newProject is true, the project must already hold at least one machine. The
                // chosen series goes to the first machine, and the file is saved before the tree
                // is filled. Cancelling the series leaves the project out of the tree.
                if (newProject == true) {
                    if (frm.ShowDialog() != DialogResult.OK) {
                        tn.Remove();
                        return;
                    }
                    projeto.Maquinas.Maquina[0].SerieMaquina = frm.ModeloMaquina;
                    Facade.SetXml(projeto, projeto.FileName);
                }
                // All open assembly tabs are closed before this project's machines are shown and
                // its first machine is opened.
                vortexMdi.CloseAllToolStripMenuItem_Click(null, null);
                try {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    foreach (Vortex.Entidade.Maquina m in projeto.Maquinas.Maquina) {
                        //Adiciono a máquina na treeview
                        TreeNode tnMaquina = new TreeNode(
                            string.Format("{0}({1})", m.DscNomeMaquina, m.SerieMaquina.ToString()));
                        tnMaquina.ImageIndex = 1;
                        tnMaquina.SelectedImageIndex = 1;
                        // Tag holds the series suffix, as in LoadTreeView.
                        tnMaquina.Tag = string.Format("({0})", m.SerieMaquina.ToString());
                        tn.Nodes.Add(tnMaquina);
                        // The last machine node ends up selected, so the BeginEdit at the end
                        // starts renaming it.
                        tvProjeto.SelectedNode = tnMaquina;
                    }
                    //Carrego o projeto na variável
                    this.projeto = projeto;
                    //Por meio do TreeView "Projetos" defino o projetoprincipal através do último nó carregado no TreeView
                    projetoPrincipal = LoadProjeto(tvProjeto.Nodes[tvProjeto.Nodes.Count - 1].Tag.ToString());

                    //Abro a máquina carregada
                    OpenNewMaquina();

                    // After this, LoadTreeView no longer promotes any node it adds.
                    setProjetoPrincipal = true;//Defino esse projeto como projeto principal
                    //Tem que setar todos os outros projetos para normal
                    foreach (System.Windows.Forms.TreeNode projetoTreeNode in tvProjeto.Nodes) {
                        // Clears the bold font from whichever project was main before, so only the
                        // new node is bold.
                        if (projetoTreeNode.NodeFont.Bold == true) {
                            projetoTreeNode.NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                    ////Indico qual projeto esta como principal
                    tvProjeto.Nodes[tvProjeto.Nodes.Count - 1].NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Bold);
                    // The instance passed in replaces the copy reread above.
                    projetoPrincipal = projeto;

                    tvProjeto.ExpandAll();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    tvProjeto.BeginEdit();
                }
                catch {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    throw;
                }
            }
        }
        /// <summary>
        /// Alterar o texto selecionado na treeview para posterior identificação nos eventos dos métodos no DP-Principal
        /// </summary>
        /// <param name="oldText">Valor anterior</param>
        /// <param name="newText">Novo texto a ser colocado no node</param>
        public void ChangeText(string oldText, string newText) {
            // Matches machine node text exactly. The break stops only the inner loop, so the same
            // text under two projects is changed in both.
            foreach (TreeNode projeto in tvProjeto.Nodes) {
                foreach (TreeNode maquina in projeto.Nodes) {
                    if (maquina.Text.Equals(oldText)) {
                        maquina.Text = newText;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Abre a nova máquina no modo posição de montagem
        /// </summary>
        public void OpenNewMaquina() {
            // Passes true together with the first machine of projeto, so projeto must hold at
            // least one machine.
            vortexMdi.ShowDockContentPosicaoMontagem(true, projeto.Maquinas.Maquina[0]);
        }
        /// <summary>
        /// Procura o node na treeview por Tag
        /// </summary>
        /// <param name="nodes">Nodes inicias</param>
        /// <param name="searchtext">Texto</param>
        /// <returns>TreeeNode encontrado</returns>
        private TreeNode SearchTree(TreeNodeCollection nodes, string searchtext) {
            // Searches depth-first in pre-order and returns the first node whose Tag string equals
            // searchtext. It returns null when no node matches, including for an empty collection.
            TreeNode foundnode = null;

            //look for the node in the given leaf of a tree, and then apply the same method to all the nodes in that leaf.
            foreach (TreeNode tn in nodes) {
                if (tn.Tag != null) {
                    if (tn.Tag.ToString().Equals(searchtext)) {
                        foundnode = tn;
                    }
                }
                // A match found at this level or deeper stops the loop. A null result from the
                // recursive call lets the search go on to the next sibling.
                if (foundnode != null) break;
                else {
                    foundnode = SearchTree(tn.Nodes, searchtext);
                }
            }
            return foundnode; //return the found node
        }
        private void tvProjeto_MouseUp(object sender, MouseEventArgs e) {
            // A right click selects the node under the pointer before a menu is shown, so the menu
            // handlers act on SelectedNode. A click on empty space shows no menu.
            if (e.Button == MouseButtons.Right) {
                //Obtém o treeview node pela posição
                System.Drawing.Point point = new System.Drawing.Point(e.X, e.Y);
                TreeNode node = tvProjeto.GetNodeAt(point);

                if (node != null) {
                    if (node.Level == 0) {
                        tvProjeto.SelectedNode = node;
                        cmsProjeto.Show(tvProjeto, point);
                    }
                    else if (node.Level == 1) {
                        tvProjeto.SelectedNode = node;
                        cmsMaquina.Show(tvProjeto, point);
                    }
                }
            }
        }
        /// <summary>
        /// Exibe o formulario de dados do projeto em modo de edição
        /// </summary>
        private void tsmEditarDados_Click(object sender, EventArgs e) {
            // CdProjeto receives the project's file path. After the dialog closes, the node text
            // is taken from its name box whatever the dialog result.
            CdProjeto frm = new CdProjeto(tvProjeto.SelectedNode.Tag.ToString());
            frm.ShowDialog();
            //Se os nomes forem diferentes atualizo o node
            if (!frm.txtNomeprojeto.Text.Equals(tvProjeto.SelectedNode.Text))
                tvProjeto.SelectedNode.Text = frm.txtNomeprojeto.Text;
        }
        /// <summary>
        /// Carrega a máquina selecionada
        /// </summary>
        private void LoadMaquina() {
            // The cursor found on entry is restored in finally on every path.
            Cursor cur = System.Windows.Forms.Cursor.Current;
            try {
                //Verifico se a máquina está aberta, se estiver, jogo o focus para ela
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Must be called with a machine node selected, because the project path comes from
                // the parent's Tag.
                string fileName = tvProjeto.SelectedNode.Parent.Tag.ToString();
                projeto = LoadProjeto(fileName);

                // A machine is opened only when its project is the main one, compared by file
                // path. Otherwise the user is told which project to make main.
                if (projeto.FileName.Equals(projetoPrincipal.FileName)) {
                    // When no machine's "Name(Series)" equals the node text, this new empty
                    // Maquina is what gets opened.
                    Vortex.Entidade.Maquina maquina = new Vortex.Entidade.Maquina();
                    foreach (Vortex.Entidade.Maquina m in projeto.Maquinas.Maquina) {
                        // A node with the text "Maquina 02(VortexPro)" matches the machine named
                        // "Maquina 02" whose series is VortexPro.
                        if (string.Format("{0}({1})", m.DscNomeMaquina, m.SerieMaquina.ToString()).Equals(tvProjeto.SelectedNode.Text)) {
                            maquina = m;
                            break;
                        }
                    }

                    vortexMdi.ShowDockContentPosicaoMontagem(false, maquina);
                }
                else {
                    System.Windows.Forms.Cursor.Current = cur;//Volto o cursor
                    MessageDialogs.ShowInformation(
                        string.Format("Para abrir {0} defina {1} como projeto principal em \"{2}\"", tvProjeto.SelectedNode.Text, projeto.NomeProjeto, tsmDefinirComoProjetoPrincipal.Text));
                }
            }
            finally {
                System.Windows.Forms.Cursor.Current = cur;//Volto o cursor
            }
        }
        /// <summary>
        /// Evento gerado quando o usuario da um duplique no mouse, carregando a posição e montagem aberta com os dados das máquinas
        /// </summary>
        private void tvProjeto_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Acts only on machine nodes. Here the main project is identified by comparing the
            // parent's text with NomeProjeto rather than by file path.
            if (tvProjeto.SelectedNode != null && tvProjeto.SelectedNode.Parent != null) {
                if (tvProjeto.SelectedNode.Parent.Text.Equals(projetoPrincipal.NomeProjeto)) {
                    // SalvaEFecha runs first. The Pane is then checked again, because the tab may
                    // still be open afterwards.
                    if (vortexMdi.FrmPosicaoMontagem.Pane != null) {
                        vortexMdi.FrmPosicaoMontagem.SalvaEFecha();
                    }

                    if (vortexMdi.FrmPosicaoMontagem.Pane != null) {//Se estiver aberta, então dou o foco
                        bool carregaMaquinas = true;
                        foreach (DockContent content in vortexMdi.FrmPosicaoMontagem.Pane.Contents) {
                            // Titles are compared with "*" removed, so a tab whose title carries a
                            // "*" still matches its node and is focused instead of being loaded
                            // again.
                            if (content.Text.Replace("*", "").Equals(tvProjeto.SelectedNode.Text)) {
                                carregaMaquinas = false;
                                content.Focus();
                                break;
                            }
                        }

                        if (carregaMaquinas) {//Como não foi encontrada, então carrego as máquinas
                            LoadMaquina();
                        }
                    }
                    else {
                        LoadMaquina();
                    }
                }
                else {
                    MessageDialogs.ShowInformation(
                        string.Format("Para abrir {0} defina {1} como projeto principal em \"{2}\"", tvProjeto.SelectedNode.Text, tvProjeto.SelectedNode.Parent.Text, tsmDefinirComoProjetoPrincipal.Text));
                }
            }
        }
        /// <summary>
        /// Evento generico do formulario do usuario apertar enter em cima dos nodes de máquinas
        /// </summary>
        private void tvProjeto_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter ('\r') on a machine node follows the same flow as a double click. The
            // main-project check is left to LoadMaquina.
            if (tvProjeto.SelectedNode != null && tvProjeto.SelectedNode.Parent != null && e.KeyChar == '\r') {
                if (vortexMdi.FrmPosicaoMontagem.Pane != null) {
                    vortexMdi.FrmPosicaoMontagem.SalvaEFecha();
                }

                if (vortexMdi.FrmPosicaoMontagem.Pane != null) {//Se estiver aberta, então dou o foco
                    bool carregaMaquinas = true;
                    foreach (DockContent content in vortexMdi.FrmPosicaoMontagem.Pane.Contents) {
                        // Unlike the double-click path, titles are compared here without removing
                        // "*".
                        if (content.Text.Equals(tvProjeto.SelectedNode.Text)) {
                            carregaMaquinas = false;
                            content.Focus();
                            break;
                        }
                    }

                    if (carregaMaquinas) {//Como não foi encontrada, então carrego as máquinas
                        LoadMaquina();
                    }
                }
                else {
                    LoadMaquina();
                }
            }
        }
        /// <summary>
        /// Criar nova máquina dentro do projeto selecionado na treeview adicionando no  mesmo diretório do arquivo do projeto principal
        /// </summary>
        public void tsmNovaMaquina_Click(object sender, EventArgs e) {
            //Primeiro carrego o projeto novamente
            this.projeto = Facade.GetXml<Vortex.Entidade.Projeto>(tvProjeto.SelectedNode.Tag.ToString());
            // The project was reread from the file named in the selected project node's Tag, so
            // the new machine is appended to the saved state.
            Vortex.Entidade.Maquina maquina = new Vortex.Entidade.Maquina();

            frmEscolhaSerie frm = new frmEscolhaSerie();
            // Cancelling the series dialog leaves the project and the tree unchanged.
            if (frm.ShowDialog() != DialogResult.OK) {
                return;
            }
            try {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                maquina.SerieMaquina = frm.ModeloMaquina;
                // The next Id is the last listed machine's Id plus 1, or 1 for an empty list. For
                // example, a last Id of 7 gives 8 and the name "Maquina 08", because "00" pads to
                // two digits while 12 stays "12".
                long proxID = 1;
                if (projeto.Maquinas.Maquina.Count > 0) {
                    proxID = projeto.Maquinas.Maquina[projeto.Maquinas.Maquina.Count - 1].Id + 1;
                }
                maquina.DscNomeMaquina = "Maquina " + proxID.ToString("00");
                maquina.Id = proxID;
                maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
                maquina.Serpentina = new Vortex.Entidade.Serpentina();

                projeto.Maquinas.Maquina.Add(maquina);

                //Adiciono a máquina no tree view
                projeto.FileName = tvProjeto.SelectedNode.Tag.ToString();
                TreeNode tn = new TreeNode(
                    string.Format("{0}({1})", maquina.DscNomeMaquina, maquina.SerieMaquina.ToString()));
                tn.ImageIndex = 1;
                tn.SelectedImageIndex = 1;
                tn.Tag = string.Format("({0})", maquina.SerieMaquina.ToString());
                tvProjeto.SelectedNode.Nodes.Add(tn);
                tvProjeto.SelectedNode = tn;
                //Abro a máquina e a posição de montagem aberta
                if (projeto.FileName.Equals(projetoPrincipal.FileName)) {
                    if (vortexMdi.FrmPosicaoMontagem.Pane != null) {
                        vortexMdi.FrmPosicaoMontagem.SalvaEFecha();
                    }
                    vortexMdi.ShowDockContentPosicaoMontagem(false, maquina);
                }
                //Salvo no document o projeto
                Facade.SetXml(projeto, projeto.FileName);
                //Defino o projeto como novo projeto
                DefineProjetoDasMaquinasAbertas(projeto);

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // Starts renaming the new node, which was just selected.
                tvProjeto.BeginEdit();
            }
            catch {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                throw;
            }
        }
        /// <summary>
        /// Exclui a máquina selecionada no treeview.
        /// </summary>
        private void tsmExcluir_Click(object sender, EventArgs e) {
            if (tvProjeto.SelectedNode != null) {
                // A machine being edited in the open form is saved before the project file is
                // reread, so the removal works on up-to-date data.
                if (vortexMdi.FrmPosicaoMontagem != null) {
                    if (vortexMdi.FrmPosicaoMontagem.GetEditando()) {
                        vortexMdi.FrmPosicaoMontagem.Save(false);
                    }
                }

                // Expects a machine node selected, since the project path comes from its parent.
                string fileName = tvProjeto.SelectedNode.Parent.Tag.ToString();
                projeto = LoadProjeto(fileName);

                Vortex.Entidade.Maquina maquina = null;
                foreach (Vortex.Entidade.Maquina m in projeto.Maquinas.Maquina) {
                    // The name is recovered by removing the Tag from the text: "Maquina
                    // 03(Vortex)" minus "(Vortex)" gives "Maquina 03".
                    if (m.DscNomeMaquina.Equals(tvProjeto.SelectedNode.Text.Replace(tvProjeto.SelectedNode.Tag.ToString(), string.Empty))) {
                        maquina = m;
                        break;
                    }
                }

                // If no machine matches, a warning is shown and nothing is removed or saved.
                if (maquina == null) {
                    MessageDialogs.ShowWarning(string.Format("Máquina selecionada '{0}' não encontrada!", tvProjeto.SelectedNode.Text));
                    return;
                }

                projeto.Maquinas.Maquina.Remove(maquina);

                Maquina maquinaAtual = vortexMdi.FrmPosicaoMontagem.Maquina;


                // When no tab matches below, Close is called on this fresh DockContent instead.
                DockContent frmMaqAtual = new DockContent();
                if (maquina != null) {
                    foreach (DockContent content in vortexMdi.dcPanel.Contents) {
                        // A tab is chosen when the open form's project name equals the parent text
                        // of nodeSelecionado and the tab title starts with the machine's name.
                        if(vortexMdi.FrmPosicaoMontagem != null 
                            && vortexMdi.FrmPosicaoMontagem.Projeto != null
                                && !(string.IsNullOrEmpty(vortexMdi.FrmPosicaoMontagem.Projeto.NomeProjeto))
                                    && vortexMdi.FrmPosicaoMontagem.Projeto.NomeProjeto.Equals(nodeSelecionado.Parent.Text)
                                && content.Text.StartsWith(String.Format("{0}", maquina.DscNomeMaquina))) {
                            frmMaqAtual = content;
                            break;
                        }
                    }
                }

                frmMaqAtual.Close();

                // The project is saved to the path it was read from. The open tabs then get the
                // new copy, and the tree node is removed last.
                Facade.SetXml(projeto, fileName);
                DefineProjetoDasMaquinasAbertas(projeto);
                tvProjeto.SelectedNode.Remove();

            }
        }
        /// <summary>
        /// Esse método faz referencia na treeview definindo ele como projeto principal e removendo o projeto anteriormente com essa definição
        /// </summary>
        public void tsmDefinirComoProjetoPrincipal_Click(object sender, EventArgs e) {
            ////Primeiro defino todos os projetos como false:
            foreach (TreeNode projeto in tvProjeto.Nodes) {
                // A bold project node is reset to regular and all assembly tabs are closed. The
                // selected node is then made bold and projetoPrincipal is reread from its file.
                // These selected-node steps repeat for each root node that has a Tag, ending in
                // the same state. The close methods also call this with null arguments.
                if (projeto.Tag != null) {
                    if (projeto.NodeFont.Bold == true) {
                        projeto.NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Regular);
                        projetoPrincipalAnterior = LoadProjeto(tvProjeto.SelectedNode.Tag.ToString());
                        vortexMdi.ShowDockContentPosicaoMontagemClose();
                    }
                    //Defino o selecionado como principal
                    tvProjeto.SelectedNode.NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Bold);
                    tvProjeto.SelectedNode.ForeColor = System.Drawing.Color.Black;
                    projetoPrincipal = LoadProjeto(tvProjeto.SelectedNode.Tag.ToString());
                    tvProjeto.SelectedNode.ToolTipText = tvProjeto.SelectedNode.Text + " definido como Projeto Principal";
                }
            }
        }
        /// <summary>
        /// Evento gerado quando o usuario clica em um dos nodes
        /// </summary>
        private void tvProjeto_AfterSelect(object sender, TreeViewEventArgs e) {

        }

        private void fecharProjetoToolStripMenuItem_Click(object sender, EventArgs e) {
            // This local shadows the field. It records whether the closed project was the one
            // shown in the tabs, and it stays true when the tabs hold no project.
            bool projetoPrincipal = true;
            // The node is removed from the tree first. Its Text can still be read for the name
            // comparison below.
            nodeSelecionado.Remove();
            if (vortexMdi.FrmPosicaoMontagem.Projeto != null && vortexMdi.FrmPosicaoMontagem.Projeto.NomeProjeto != null) {
                //se estiver aberta uma máquina do projeto, fecho todas as máquinas
                if (vortexMdi.FrmPosicaoMontagem.Projeto.NomeProjeto.Equals(nodeSelecionado.Text)) {
                    // The tab list is cleared before the close-all command runs.
                    vortexMdi.AllFrmPosicaoMontagem.Clear();
                    vortexMdi.CloseAllToolStripMenuItem_Click(null, null);
                }
                else {
                    projetoPrincipal = false;//se não estiver aberto no frmPosicaoMontagem, então não sou o projeto principal que será agora o ultimo
                }
            }

            //Se tiver nodes, então o projeto que será defindo como principal é o ultimo.
            if (tvProjeto.Nodes.Count == 0) {
                vortexMdi.HabilitaDesabilitaBotoes(false);
                return;
            }
            // The last remaining root node is selected.
            NodeSelecionado = tvProjeto.Nodes[tvProjeto.Nodes.Count - 1];
            tvProjeto.SelectedNode = NodeSelecionado;
            // If the closed project held the tabs, the last node becomes main through the menu
            // handler. Otherwise it is only made bold, and the projetoPrincipal field is left
            // unchanged.
            if (projetoPrincipal) {
                tsmDefinirComoProjetoPrincipal_Click(null, null);
            }
            else {
                NodeSelecionado.NodeFont = new System.Drawing.Font(tvProjeto.Font, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Works like the menu handler above, but it picks the first remaining root node and always
        /// makes it main through tsmDefinirComoProjetoPrincipal_Click. It clears the tab list
        /// without calling the close-all command.
        /// </summary>
        public void fecharProjeto() {
            nodeSelecionado.Remove();
            if (vortexMdi.FrmPosicaoMontagem.Projeto != null)
            {
                if (vortexMdi.FrmPosicaoMontagem.Projeto.NomeProjeto.Equals(nodeSelecionado.Text))
                {
                    vortexMdi.AllFrmPosicaoMontagem.Clear();
                }
            }
            //Se tiver nodes, então o projeto que será defindo como principal é o primeiro.
            if (tvProjeto.Nodes.Count == 0) {
                vortexMdi.HabilitaDesabilitaBotoes(false);
                return;
            }
            NodeSelecionado = tvProjeto.Nodes[0];
            tvProjeto.SelectedNode = NodeSelecionado;

            tsmDefinirComoProjetoPrincipal_Click(null, null);
        }

        private void tvProjeto_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            // Records the node on any mouse button. The close and delete paths read this value.
            nodeSelecionado = e.Node;
        }

        /// <summary>
        /// Adds numMaquinasToAdd machines to the project whose node text equals
        /// projetoPrincipal.NomeProjeto, rereading and saving the file once per machine. A count of
        /// zero or less does nothing.
        /// </summary>
        public void AddMaqAuto(int numMaquinasToAdd) {
            for (int i = 0; i < numMaquinasToAdd; i++) {
                // The project node is searched for again on each pass because NodeSelecionado is
                // moved to the new machine node at the end of the pass. If no root text matches,
                // NodeSelecionado keeps its earlier value.
                foreach (System.Windows.Forms.TreeNode projetoTreeNode in tvProjeto.Nodes) {
                    if (projetoTreeNode.Text.Equals(projetoPrincipal.NomeProjeto)) {
                        NodeSelecionado = projetoTreeNode;
                        break;
                    }
                }

                this.projeto = Facade.GetXml<Vortex.Entidade.Projeto>(NodeSelecionado.Tag.ToString());
                Vortex.Entidade.Maquina maquina = new Vortex.Entidade.Maquina();
                // i / 2 is integer division done before the conversion to double, so division is 0
                // for i = 0 and i = 1, which gives Vortex, and nonzero from i = 2 on, which gives
                // VortexPro.
                double division = i / 2;
                maquina.SerieMaquina = (division == 0 ? Serie.Vortex : Serie.VortexPro);

                // Ids and names follow the same rule as tsmNovaMaquina_Click: the last Id plus 1,
                // or 1 for an empty list.
                long proxID = 1;
                if (projeto.Maquinas.Maquina.Count > 0) {
                    proxID = projeto.Maquinas.Maquina[projeto.Maquinas.Maquina.Count - 1].Id + 1;
                }
                maquina.DscNomeMaquina = "Maquina " + proxID.ToString("00");
                maquina.Id = proxID;
                maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
                maquina.Serpentina = new Vortex.Entidade.Serpentina();

                projeto.Maquinas.Maquina.Add(maquina);
                //Adiciono a máquina no tree view
                projeto.FileName = NodeSelecionado.Tag.ToString();
                TreeNode tn = new TreeNode(
                    string.Format("{0}({1})", maquina.DscNomeMaquina, maquina.SerieMaquina.ToString()));
                tn.ImageIndex = 1;
                tn.SelectedImageIndex = 1;
                tn.Tag = string.Format("({0})", maquina.SerieMaquina.ToString());
                NodeSelecionado.Nodes.Add(tn);
                NodeSelecionado = tn;
                //Abro a máquina e a posição de montagem aberta
                if (projeto.FileName.Equals(projetoPrincipal.FileName)) {
                    vortexMdi.ShowDockContentPosicaoMontagem(false, maquina);
                }
                //Salvo no document o projeto
                Facade.SetXml(projeto, projeto.FileName);
                //Defino o projeto como novo projeto
                DefineProjetoDasMaquinasAbertas(projeto);
            }
        }

        /// <summary>
        /// Duplica a máquina selecionada no treeview.
        /// </summary>
        private void tmsDuplicar_Click(object sender, EventArgs e) {
            try {
                if (tvProjeto.SelectedNode != null) {
                    //Verifica se a máquina atual da posição de montagem está sendo editada, se estiver salva antes de criar outra máquina
                    if (vortexMdi.FrmPosicaoMontagem != null) {
                        // A machine being edited in the open form is saved and closed before the
                        // source machine is read from disk.
                        if (vortexMdi.FrmPosicaoMontagem.GetEditando()) {
                            vortexMdi.FrmPosicaoMontagem.SalvaEFecha();
                        }
                    }

                    try {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        // Expects a machine node selected, since the project path comes from its
                        // parent.
                        string fileName = tvProjeto.SelectedNode.Parent.Tag.ToString();
                        projeto = LoadProjeto(fileName);

                        Vortex.Entidade.Maquina maq = null;
                        foreach (Vortex.Entidade.Maquina m in projeto.Maquinas.Maquina) {
                            // Machine nodes keep their series suffix in Tag. For a node without
                            // one the name is recovered by stripping "*" and the series suffix
                            // from the text.
                            if (tvProjeto.SelectedNode.Tag != null) {
                                if (m.DscNomeMaquina.Equals(tvProjeto.SelectedNode.Text.Replace(tvProjeto.SelectedNode.Tag.ToString(), string.Empty))) {
                                    maq = m;
                                    break;
                                }
                            }
                            else {
                                string nomeMaquina = tvProjeto.SelectedNode.Text.Replace("*", "");

                                // After "*" is removed, "Maquina 04(VortexPro)" becomes "Maquina
                                // 04".
                                if (nomeMaquina.EndsWith("(VortexPro)")) {
                                    nomeMaquina = nomeMaquina.Replace("(VortexPro)", "");
                                }

                                if (nomeMaquina.EndsWith("(Vortex)")) {
                                    nomeMaquina = nomeMaquina.Replace("(Vortex)", "");
                                }

                                if (m.DscNomeMaquina.Equals(nomeMaquina)) {
                                    maq = m;
                                    break;
                                }
                            }
                        }

                        if (maq == null) {
                            MessageDialogs.ShowWarning(string.Format("Máquina selecionada '{0}' não encontrada!", tvProjeto.SelectedNode.Text));
                            return;
                        }

                        //Duplico a máquina no projeto
                        long proxID = projeto.Maquinas.Maquina[projeto.Maquinas.Maquina.Count - 1].Id + 1;
                        // The XML round trip makes a deep copy, so the duplicate shares no objects
                        // with the source. It keeps the series and all other data, and only its
                        // name and Id change.
                        string sMaquina = Vortex.Common.Xml.Xml.Serializar(maq);
                        Vortex.Entidade.Maquina maquina = (Vortex.Entidade.Maquina)Vortex.Common.Xml.Xml.DesSerializar(sMaquina, typeof(Vortex.Entidade.Maquina));
                        maquina.DscNomeMaquina = "Maquina " + proxID.ToString("00");
                        maquina.Id = proxID;

                        projeto.Maquinas.Maquina.Add(maquina);
                        // The project is saved before the new node is added to the tree.
                        Facade.SetXml(projeto, projeto.FileName);

                        //Adiciono a máquina no tree view
                        TreeNode tn = new TreeNode(
                            string.Format("{0}({1})", maquina.DscNomeMaquina, maquina.SerieMaquina.ToString()));
                        tn.ImageIndex = 1;
                        tn.SelectedImageIndex = 1;
                        tn.Tag = string.Format("({0})", maquina.SerieMaquina.ToString());
                        // The new node is added under the same project and is selected, so the
                        // BeginEdit below renames it.
                        tvProjeto.SelectedNode.Parent.Nodes.Add(tn);
                        tvProjeto.SelectedNode = tn;
                        //Abro a máquina e a posição de montagem aberta
                        if (projeto.FileName.Equals(projetoPrincipal.FileName)) {
                            if (vortexMdi.FrmPosicaoMontagem.Pane != null) {
                                vortexMdi.FrmPosicaoMontagem.SalvaEFecha();
                            }
                            vortexMdi.ShowDockContentPosicaoMontagem(false, maquina);
                        }
                        //Defino o projeto como novo projeto
                        DefineProjetoDasMaquinasAbertas(projeto);

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        tvProjeto.BeginEdit();
                    }
                    catch {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        throw;
                    }
                }
            }
            catch (Exception ex) {
                // Catches errors from the search, the copy and the save, including those rethrown
                // by the inner catch, and shows them to the user.
                MessageDialogs.ShowError("Erro ao tentar duplicar máquina", ex);
            }
        }

        /// <summary>
        /// Runs after ValidateLabelEdit has let the edit through. A null Label means the edit was
        /// left unchanged.
        /// </summary>
        private void tvProjeto_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
            TreeNode selectedNode = e.Node;

            if (selectedNode != null && e.Label != null) {
                // A project rename is written to its file only when the name actually changed. The
                // node text is set here only when that project is the main one, and
                // projetoPrincipal is reread from the file.
                if (selectedNode.Level == 0 && selectedNode.Tag != null) {//Se o level é 0 então é o projeto (root)
                    Vortex.Entidade.Projeto lProjeto = LoadProjeto(selectedNode.Tag.ToString());

                    if (e.Label != lProjeto.NomeProjeto) {
                        lProjeto.NomeProjeto = e.Label;
                        Facade.SetXml(lProjeto, lProjeto.FileName);

                        if (projetoPrincipal.FileName.Equals(selectedNode.Tag.ToString())) {
                            projetoPrincipal = LoadProjeto(selectedNode.Tag.ToString());
                            selectedNode.Text = e.Label;
                        }
                    }
                }
                else if (selectedNode.Level == 1) {
                    try {
                        bool achou = false;
                        // When the machine is open in a tab (only the main project's machines
                        // open), the rename goes through MudaNome on the open form. The XML file
                        // is only written directly when no tab matches.
                        if (vortexMdi.FrmPosicaoMontagem.Pane != null && selectedNode.Parent.Tag.ToString().Equals(projetoPrincipal.FileName)) {
                            foreach (DockContent content in vortexMdi.FrmPosicaoMontagem.Pane.Contents) {
                                // BeforeLabelEdit moved the series suffix from Text into Tag, so
                                // both are joined again to match the tab title. For example,
                                // "Maquina 01" and "(Vortex)" give "Maquina 01(Vortex)".
                                if (content.Text.Replace("*", "").Equals(selectedNode.Text + selectedNode.Tag)) {
                                    achou = true;
                                    vortexMdi.FrmPosicaoMontagem.MudaNome(selectedNode.Text.Replace(selectedNode.Tag.ToString(), string.Empty), e.Label, selectedNode.Tag.ToString());
                                    break;
                                }
                            }
                        }

                        if (!achou) {
                            Vortex.Entidade.Projeto lProjeto = LoadProjeto(selectedNode.Parent.Tag.ToString());
                            foreach (Vortex.Entidade.Maquina maquina in lProjeto.Maquinas.Maquina) {
                                // Every machine whose name matches is renamed, and the file is
                                // written once per match.
                                if (maquina.DscNomeMaquina.Equals(selectedNode.Text.Replace(selectedNode.Tag.ToString(), string.Empty))) {
                                    maquina.DscNomeMaquina = e.Label;

                                    Facade.SetXml(lProjeto, lProjeto.FileName);
                                }
                            }
                            // The open tabs get the updated project.
                            // DefineProjetoDasMaquinasAbertas hands it over only when it is the
                            // main project.
                            DefineProjetoDasMaquinasAbertas(lProjeto);
                        }

                        // The series suffix is put back on the node text. For example, the label
                        // "Bomba" becomes "Bomba(Vortex)".
                        selectedNode.Text = e.Label + selectedNode.Tag;
                    }
                    catch (Exception ex) {
                        // A failure during the rename cancels the edit and reports the error.
                        e.CancelEdit = true;
                        MessageDialogs.ShowError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Moves a trailing "(Vortex)" or "(VortexPro)" from a machine node's text into its Tag, so
        /// the user edits only the bare name. AfterLabelEdit relies on that Tag to rebuild the
        /// text.
        /// </summary>
        private void tvProjeto_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e) {

            TreeNode selectedNode = e.Node;
            if (selectedNode != null) {
                if (selectedNode.Level == 1) {
                    string VORTEX = "(Vortex)";
                    string VORTEXPRO = "(VortexPro)";

                    if (selectedNode.Text.EndsWith(VORTEX)) {
                        selectedNode.Tag = VORTEX;
                        selectedNode.Text = selectedNode.Text.Replace(VORTEX, string.Empty);
                    }
                    else if (selectedNode.Text.EndsWith(VORTEXPRO)) {
                        selectedNode.Tag = VORTEXPRO;
                        selectedNode.Text = selectedNode.Text.Replace(VORTEXPRO, string.Empty);
                    }
                }
            }

        }

        private void tvProjeto_KeyDown(object sender, KeyEventArgs e) {
            if (tvProjeto.SelectedNode != null) {
                var key = e.KeyCode;
                // F2 starts renaming the selected node, which goes through the same label-edit
                // handlers as the Renomear menu item.
                if (key == Keys.F2) {
                    tvProjeto.BeginEdit();
                }
            }
        }

        private void tmsRenomear_Click(object sender, EventArgs e) {
            // Starts renaming the selected node, just as F2 does.
            tvProjeto.BeginEdit();
        }

        #endregion
    }

}
