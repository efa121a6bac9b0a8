namespace Vortex.GUI
{
    partial class FrmPosicaoMontagem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosicaoMontagem));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.cmsFF = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mudarPosiçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAquecimento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAtenuador = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.propriedadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mudarPosicaoAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tspVentilador = new System.Windows.Forms.ToolStripButton();
            this.tspSerpentina = new System.Windows.Forms.ToolStripButton();
            this.tsbCaixaMistura = new System.Windows.Forms.ToolStripButton();
            this.tspSerpentinaAgAq = new System.Windows.Forms.ToolStripButton();
            this.tspEqualizador = new System.Windows.Forms.ToolStripButton();
            this.tspModuloResistencia = new System.Windows.Forms.ToolStripButton();
            this.tspEqualizadorUmidificador = new System.Windows.Forms.ToolStripButton();
            this.tspAtenuador = new System.Windows.Forms.ToolStripButton();
            this.tspFiltroFino = new System.Windows.Forms.ToolStripButton();
            this.tspFiltroAbsoluto = new System.Windows.Forms.ToolStripButton();
            this.tspTransformaMontagem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tspAquecimento = new System.Windows.Forms.ToolStripButton();
            this.tspUmidificador = new System.Windows.Forms.ToolStripButton();
            this.tspResistencia = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picEqualizador8 = new System.Windows.Forms.PictureBox();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPropriedades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.picEqualizador7 = new System.Windows.Forms.PictureBox();
            this.picEqualizador6 = new System.Windows.Forms.PictureBox();
            this.picEqualizador5 = new System.Windows.Forms.PictureBox();
            this.picEqualizador4 = new System.Windows.Forms.PictureBox();
            this.picAtenuador5 = new System.Windows.Forms.PictureBox();
            this.picAtenuador4 = new System.Windows.Forms.PictureBox();
            this.picAtenuador3 = new System.Windows.Forms.PictureBox();
            this.picAtenuador2 = new System.Windows.Forms.PictureBox();
            this.picBtnVertical = new System.Windows.Forms.PictureBox();
            this.picBtnHorizontal = new System.Windows.Forms.PictureBox();
            this.picFiltroAbsolutoConeParaEsquerda = new System.Windows.Forms.PictureBox();
            this.picFiltroFinoConeParaEsquerda = new System.Windows.Forms.PictureBox();
            this.picEqualizador3 = new System.Windows.Forms.PictureBox();
            this.picEqualizadorUmidRes = new System.Windows.Forms.PictureBox();
            this.picEqualizador2 = new System.Windows.Forms.PictureBox();
            this.picModuloResistencia = new System.Windows.Forms.PictureBox();
            this.picEqualizadorUmidificador = new System.Windows.Forms.PictureBox();
            this.picSerpentinaAgAqFiltro = new System.Windows.Forms.PictureBox();
            this.picSerpentinaAgAq = new System.Windows.Forms.PictureBox();
            this.picCaixaMisturaComFiltro = new System.Windows.Forms.PictureBox();
            this.picSerpentinaSemFiltro = new System.Windows.Forms.PictureBox();
            this.picSerpentina = new System.Windows.Forms.PictureBox();
            this.picAtenuador = new System.Windows.Forms.PictureBox();
            this.picFiltroAbsoluto = new System.Windows.Forms.PictureBox();
            this.picFiltroFino = new System.Windows.Forms.PictureBox();
            this.picConjuntoMotorVentilador = new System.Windows.Forms.PictureBox();
            this.picEqualizador = new System.Windows.Forms.PictureBox();
            this.picCaixaMistura = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlDamper = new System.Windows.Forms.Panel();
            this.btnSelecionaDamper = new System.Windows.Forms.Button();
            this.cmbDamper = new System.Windows.Forms.ComboBox();
            this.picDamper = new System.Windows.Forms.PictureBox();
            this.pnlPosMontagem = new System.Windows.Forms.Panel();
            this.btnPosMontagem = new System.Windows.Forms.Button();
            this.cmbPosMontagem = new System.Windows.Forms.ComboBox();
            this.picPosVentilador = new System.Windows.Forms.PictureBox();
            this.tabAmbiente = new System.Windows.Forms.TabControl();
            this.tabPageAmbiente = new System.Windows.Forms.TabPage();
            this.lblAmbienteRetorno = new System.Windows.Forms.Label();
            this.lblAmbienteRenov = new System.Windows.Forms.Label();
            this.pnlAmbiente = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtAmbienteArRetorno = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAmbienteArRenovacao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.comAmbienteConcFluido = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAmbienteFluido = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtAmbienteConcFluido = new Partner.Framework.Windows.Controls.pText(this.components);
            this.picMaquinaSelecionada = new System.Windows.Forms.PictureBox();
            this.comAmbientePressaoExt = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtAmbientePressaoExt = new Partner.Framework.Windows.Controls.pText(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.comAmbienteFinc = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtAmbienteIncrustacao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.checkVelDescarga = new System.Windows.Forms.CheckBox();
            this.checkVelFace = new System.Windows.Forms.CheckBox();
            this.btnProcessoSelecao = new System.Windows.Forms.Button();
            this.comAmbientePressao = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAmbienteAltitudeLocal = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAmbienteVelDescarga = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAmbienteVelFace = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtAmbienteAltitudeLocal = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAmbientePressao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAmbienteVelDescarga = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAmbienteVelFace = new Partner.Framework.Windows.Controls.pText(this.components);
            this.comAmbienteCidade = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAmbienteRelacaoArMedida = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAmbienteVazao = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtAmbienteVazao02 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAmbienteVazao01 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAmbienteVazao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.lbl14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageResfriamento = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ucQtResf = new Vortex.GUI.UC.ucQtNominal();
            this.lblCargaNomInfResf = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnQtNomResf = new System.Windows.Forms.Button();
            this.lblResfRetorno = new System.Windows.Forms.Label();
            this.lblResfRenov = new System.Windows.Forms.Label();
            this.comResfRelArMedida = new System.Windows.Forms.ComboBox();
            this.txtResfArRenov = new System.Windows.Forms.TextBox();
            this.txtResfArRetorno = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rbDeltaTResf = new System.Windows.Forms.RadioButton();
            this.rbVazaoResf = new System.Windows.Forms.RadioButton();
            this.txtResfUr02 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfUr01 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfTbu02 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfTbu01 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfTbs02 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfTbs01 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.comResfMedidaVazao = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comResfUr = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comResfTbu = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comResfTbs = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtResfUr = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfTbs = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfTbu = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblResfUr = new System.Windows.Forms.Label();
            this.lblResfTbu = new System.Windows.Forms.Label();
            this.lblResfTbs = new System.Windows.Forms.Label();
            this.lblResfDadosEntrada = new System.Windows.Forms.Label();
            this.comMedidaNominalQ = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comResfMedidaDeltaT = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comResfMedidaEntrada = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtResfQNominal = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfEntrada = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfDeltaT = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtResfVazao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPageAquecimento = new System.Windows.Forms.TabPage();
            this.ucQtAquec = new Vortex.GUI.UC.ucQtNominal();
            this.lblCargaNomInfAquec = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnQtNomAquec = new System.Windows.Forms.Button();
            this.lblAquecRetorno = new System.Windows.Forms.Label();
            this.lblAquecRenov = new System.Windows.Forms.Label();
            this.comAquecRelArMedida = new System.Windows.Forms.ComboBox();
            this.txtAquecArRenov = new System.Windows.Forms.TextBox();
            this.txtAquecArRetorno = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.rbDeltaTAquec = new System.Windows.Forms.RadioButton();
            this.rbVazaoAquec = new System.Windows.Forms.RadioButton();
            this.txtAquecUr02 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecUr01 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecTbu02 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecTbu01 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecTbs02 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecTbs01 = new Partner.Framework.Windows.Controls.pText(this.components);
            this.comAquecMedidaVazao = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAquecUr = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAquecTbu = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAquecTbs = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtAquecUr = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecTbs = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecTbu = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblAquecUr = new System.Windows.Forms.Label();
            this.lblAquecTbu = new System.Windows.Forms.Label();
            this.lblAquecTbs = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblAquecDadosEntrada = new System.Windows.Forms.Label();
            this.comAquecMedidaNominalQ = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAquecMedidaDeltaT = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.comAquecMedidaEntrada = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAquecQNominal = new Partner.Framework.Windows.Controls.pText(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtAquecEntrada = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecVazao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtAquecDeltaT = new Partner.Framework.Windows.Controls.pText(this.components);
            this.pnlLadoMotor = new System.Windows.Forms.Panel();
            this.btnOkLadoMotor = new System.Windows.Forms.Button();
            this.cmbLadoMotor = new System.Windows.Forms.ComboBox();
            this.picLadoMotor = new System.Windows.Forms.PictureBox();
            this.proGrid = new System.Windows.Forms.PropertyGrid();
            this.cmsFF.SuspendLayout();
            this.cmsAquecimento.SuspendLayout();
            this.cmsAtenuador.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador8)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroAbsolutoConeParaEsquerda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroFinoConeParaEsquerda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizadorUmidRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModuloResistencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizadorUmidificador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentinaAgAqFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentinaAgAq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCaixaMisturaComFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentinaSemFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroAbsoluto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroFino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConjuntoMotorVentilador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCaixaMistura)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlDamper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDamper)).BeginInit();
            this.pnlPosMontagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPosVentilador)).BeginInit();
            this.tabAmbiente.SuspendLayout();
            this.tabPageAmbiente.SuspendLayout();
            this.pnlAmbiente.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMaquinaSelecionada)).BeginInit();
            this.tabPageResfriamento.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPageAquecimento.SuspendLayout();
            this.pnlLadoMotor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLadoMotor)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsFF
            // 
            this.cmsFF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mudarPosiçãoToolStripMenuItem,
            this.excluirToolStripMenuItem});
            this.cmsFF.Name = "cmsFF";
            this.cmsFF.Size = new System.Drawing.Size(153, 70);
            this.cmsFF.Opening += new System.ComponentModel.CancelEventHandler(this.cmsFF_Opening);
            // 
            // mudarPosiçãoToolStripMenuItem
            // 
            this.mudarPosiçãoToolStripMenuItem.Name = "mudarPosiçãoToolStripMenuItem";
            this.mudarPosiçãoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.mudarPosiçãoToolStripMenuItem.Text = "Propriedades";
            this.mudarPosiçãoToolStripMenuItem.Click += new System.EventHandler(this.tsmPropriedades_Click);
            // 
            // excluirToolStripMenuItem
            // 
            this.excluirToolStripMenuItem.Name = "excluirToolStripMenuItem";
            this.excluirToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.excluirToolStripMenuItem.Text = "Excluir";
            this.excluirToolStripMenuItem.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // cmsAquecimento
            // 
            this.cmsAquecimento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmsAquecimento.Name = "cmsAquecimento";
            this.cmsAquecimento.Size = new System.Drawing.Size(184, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(183, 22);
            this.toolStripMenuItem1.Text = "Propriedades";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(183, 22);
            this.toolStripMenuItem2.Text = "Excluir Aquecimento";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // cmsAtenuador
            // 
            this.cmsAtenuador.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propriedadesToolStripMenuItem,
            this.excluirToolStripMenuItem1,
            this.mudarPosicaoAToolStripMenuItem});
            this.cmsAtenuador.Name = "cmsAtenuador";
            this.cmsAtenuador.Size = new System.Drawing.Size(154, 70);
            this.cmsAtenuador.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAtenuador_Opening);
            // 
            // propriedadesToolStripMenuItem
            // 
            this.propriedadesToolStripMenuItem.Name = "propriedadesToolStripMenuItem";
            this.propriedadesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.propriedadesToolStripMenuItem.Text = "Propriedades";
            this.propriedadesToolStripMenuItem.Click += new System.EventHandler(this.tsmPropriedades_Click);
            // 
            // excluirToolStripMenuItem1
            // 
            this.excluirToolStripMenuItem1.Name = "excluirToolStripMenuItem1";
            this.excluirToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.excluirToolStripMenuItem1.Text = "Excluir";
            this.excluirToolStripMenuItem1.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // mudarPosicaoAToolStripMenuItem
            // 
            this.mudarPosicaoAToolStripMenuItem.Name = "mudarPosicaoAToolStripMenuItem";
            this.mudarPosicaoAToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.mudarPosicaoAToolStripMenuItem.Text = "Mudar Posicao";
            this.mudarPosicaoAToolStripMenuItem.Click += new System.EventHandler(this.mudarPosicaoAToolStripMenuItem_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(23, 23);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(875, 672);
            this.splitContainer1.SplitterDistance = 607;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(52, 52);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspVentilador,
            this.tspSerpentina,
            this.tsbCaixaMistura,
            this.tspSerpentinaAgAq,
            this.tspEqualizador,
            this.tspModuloResistencia,
            this.tspEqualizadorUmidificador,
            this.tspAtenuador,
            this.tspFiltroFino,
            this.tspFiltroAbsoluto,
            this.tspTransformaMontagem,
            this.toolStripButton2,
            this.tspAquecimento,
            this.tspUmidificador,
            this.tspResistencia});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(607, 59);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tspVentilador
            // 
            this.tspVentilador.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspVentilador.Image = ((System.Drawing.Image)(resources.GetObject("tspVentilador.Image")));
            this.tspVentilador.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspVentilador.Name = "tspVentilador";
            this.tspVentilador.Size = new System.Drawing.Size(56, 56);
            this.tspVentilador.Text = "Ventilador";
            this.tspVentilador.Visible = false;
            this.tspVentilador.Click += new System.EventHandler(this.tspVentilador_Click);
            // 
            // tspSerpentina
            // 
            this.tspSerpentina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspSerpentina.Image = ((System.Drawing.Image)(resources.GetObject("tspSerpentina.Image")));
            this.tspSerpentina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspSerpentina.Name = "tspSerpentina";
            this.tspSerpentina.Size = new System.Drawing.Size(56, 56);
            this.tspSerpentina.Text = "Serpentina";
            this.tspSerpentina.Visible = false;
            this.tspSerpentina.Click += new System.EventHandler(this.tspSerpentina_Click);
            // 
            // tsbCaixaMistura
            // 
            this.tsbCaixaMistura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCaixaMistura.Image = ((System.Drawing.Image)(resources.GetObject("tsbCaixaMistura.Image")));
            this.tsbCaixaMistura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCaixaMistura.Name = "tsbCaixaMistura";
            this.tsbCaixaMistura.Size = new System.Drawing.Size(56, 56);
            this.tsbCaixaMistura.Text = "Caixa de Mistura";
            this.tsbCaixaMistura.Click += new System.EventHandler(this.tsbCaixaMistura_Click);
            // 
            // tspSerpentinaAgAq
            // 
            this.tspSerpentinaAgAq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspSerpentinaAgAq.Image = ((System.Drawing.Image)(resources.GetObject("tspSerpentinaAgAq.Image")));
            this.tspSerpentinaAgAq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspSerpentinaAgAq.Name = "tspSerpentinaAgAq";
            this.tspSerpentinaAgAq.Size = new System.Drawing.Size(56, 56);
            this.tspSerpentinaAgAq.Text = "Serpentina Aquecimento";
            this.tspSerpentinaAgAq.Click += new System.EventHandler(this.tspSerpentinaAgAq_Click);
            // 
            // tspEqualizador
            // 
            this.tspEqualizador.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspEqualizador.Image = ((System.Drawing.Image)(resources.GetObject("tspEqualizador.Image")));
            this.tspEqualizador.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspEqualizador.Name = "tspEqualizador";
            this.tspEqualizador.Size = new System.Drawing.Size(56, 56);
            this.tspEqualizador.Text = "Equalizador";
            this.tspEqualizador.Click += new System.EventHandler(this.tspEqualizador_Click);
            // 
            // tspModuloResistencia
            // 
            this.tspModuloResistencia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspModuloResistencia.Image = ((System.Drawing.Image)(resources.GetObject("tspModuloResistencia.Image")));
            this.tspModuloResistencia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspModuloResistencia.Name = "tspModuloResistencia";
            this.tspModuloResistencia.Size = new System.Drawing.Size(56, 56);
            this.tspModuloResistencia.Text = "Módulo Resistência";
            this.tspModuloResistencia.Click += new System.EventHandler(this.tspModuloResistencia_Click);
            // 
            // tspEqualizadorUmidificador
            // 
            this.tspEqualizadorUmidificador.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspEqualizadorUmidificador.Image = ((System.Drawing.Image)(resources.GetObject("tspEqualizadorUmidificador.Image")));
            this.tspEqualizadorUmidificador.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspEqualizadorUmidificador.Name = "tspEqualizadorUmidificador";
            this.tspEqualizadorUmidificador.Size = new System.Drawing.Size(56, 56);
            this.tspEqualizadorUmidificador.Text = "Equalizador c/ Umidificador";
            this.tspEqualizadorUmidificador.Click += new System.EventHandler(this.tspEqualizadorUmidificador_Click);
            // 
            // tspAtenuador
            // 
            this.tspAtenuador.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspAtenuador.Image = ((System.Drawing.Image)(resources.GetObject("tspAtenuador.Image")));
            this.tspAtenuador.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspAtenuador.Name = "tspAtenuador";
            this.tspAtenuador.Size = new System.Drawing.Size(56, 56);
            this.tspAtenuador.Text = "Atenuador";
            this.tspAtenuador.Click += new System.EventHandler(this.tspAtenuador_Click);
            // 
            // tspFiltroFino
            // 
            this.tspFiltroFino.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspFiltroFino.Image = ((System.Drawing.Image)(resources.GetObject("tspFiltroFino.Image")));
            this.tspFiltroFino.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspFiltroFino.Name = "tspFiltroFino";
            this.tspFiltroFino.Size = new System.Drawing.Size(56, 56);
            this.tspFiltroFino.Text = "Filtro Fino";
            this.tspFiltroFino.Click += new System.EventHandler(this.tspFiltroFino_Click);
            // 
            // tspFiltroAbsoluto
            // 
            this.tspFiltroAbsoluto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspFiltroAbsoluto.Image = ((System.Drawing.Image)(resources.GetObject("tspFiltroAbsoluto.Image")));
            this.tspFiltroAbsoluto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspFiltroAbsoluto.Name = "tspFiltroAbsoluto";
            this.tspFiltroAbsoluto.Size = new System.Drawing.Size(56, 56);
            this.tspFiltroAbsoluto.Text = "Filtro Absoluto";
            this.tspFiltroAbsoluto.Click += new System.EventHandler(this.tspFiltroAbsoluto_Click);
            // 
            // tspTransformaMontagem
            // 
            this.tspTransformaMontagem.BackColor = System.Drawing.Color.DimGray;
            this.tspTransformaMontagem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspTransformaMontagem.Image = ((System.Drawing.Image)(resources.GetObject("tspTransformaMontagem.Image")));
            this.tspTransformaMontagem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspTransformaMontagem.Name = "tspTransformaMontagem";
            this.tspTransformaMontagem.Size = new System.Drawing.Size(56, 56);
            this.tspTransformaMontagem.Text = "Vertical";
            this.tspTransformaMontagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tspTransformaMontagem.Click += new System.EventHandler(this.tspTransformaMontagem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 56);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tspAquecimento
            // 
            this.tspAquecimento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspAquecimento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspAquecimento.Name = "tspAquecimento";
            this.tspAquecimento.Size = new System.Drawing.Size(23, 56);
            this.tspAquecimento.Text = " ";
            this.tspAquecimento.Visible = false;
            // 
            // tspUmidificador
            // 
            this.tspUmidificador.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspUmidificador.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspUmidificador.Name = "tspUmidificador";
            this.tspUmidificador.Size = new System.Drawing.Size(23, 56);
            this.tspUmidificador.Text = " ";
            this.tspUmidificador.Visible = false;
            // 
            // tspResistencia
            // 
            this.tspResistencia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspResistencia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspResistencia.Name = "tspResistencia";
            this.tspResistencia.Size = new System.Drawing.Size(23, 56);
            this.tspResistencia.Text = " ";
            this.tspResistencia.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 100);
            this.panel1.AutoScrollMinSize = new System.Drawing.Size(60, 60);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.picEqualizador8);
            this.panel1.Controls.Add(this.picEqualizador7);
            this.panel1.Controls.Add(this.picEqualizador6);
            this.panel1.Controls.Add(this.picEqualizador5);
            this.panel1.Controls.Add(this.picEqualizador4);
            this.panel1.Controls.Add(this.picAtenuador5);
            this.panel1.Controls.Add(this.picAtenuador4);
            this.panel1.Controls.Add(this.picAtenuador3);
            this.panel1.Controls.Add(this.picAtenuador2);
            this.panel1.Controls.Add(this.picBtnVertical);
            this.panel1.Controls.Add(this.picBtnHorizontal);
            this.panel1.Controls.Add(this.picFiltroAbsolutoConeParaEsquerda);
            this.panel1.Controls.Add(this.picFiltroFinoConeParaEsquerda);
            this.panel1.Controls.Add(this.picEqualizador3);
            this.panel1.Controls.Add(this.picEqualizadorUmidRes);
            this.panel1.Controls.Add(this.picEqualizador2);
            this.panel1.Controls.Add(this.picModuloResistencia);
            this.panel1.Controls.Add(this.picEqualizadorUmidificador);
            this.panel1.Controls.Add(this.picSerpentinaAgAqFiltro);
            this.panel1.Controls.Add(this.picSerpentinaAgAq);
            this.panel1.Controls.Add(this.picCaixaMisturaComFiltro);
            this.panel1.Controls.Add(this.picSerpentinaSemFiltro);
            this.panel1.Controls.Add(this.picSerpentina);
            this.panel1.Controls.Add(this.picAtenuador);
            this.panel1.Controls.Add(this.picFiltroAbsoluto);
            this.panel1.Controls.Add(this.picFiltroFino);
            this.panel1.Controls.Add(this.picConjuntoMotorVentilador);
            this.panel1.Controls.Add(this.picEqualizador);
            this.panel1.Controls.Add(this.picCaixaMistura);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.dockPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(607, 672);
            this.panel1.TabIndex = 2;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // picEqualizador8
            // 
            this.picEqualizador8.ContextMenuStrip = this.cms;
            this.picEqualizador8.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picEqualizador8.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador8.Image")));
            this.picEqualizador8.Location = new System.Drawing.Point(260, 488);
            this.picEqualizador8.Name = "picEqualizador8";
            this.picEqualizador8.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador8.TabIndex = 42;
            this.picEqualizador8.TabStop = false;
            this.picEqualizador8.Visible = false;
            this.picEqualizador8.Click += new System.EventHandler(this.picEqualizador8_Click);
            this.picEqualizador8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picEqualizador8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador8_MouseUp);
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPropriedades,
            this.tsmExcluir});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(144, 48);
            this.cms.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Opening);
            // 
            // tsmPropriedades
            // 
            this.tsmPropriedades.Image = ((System.Drawing.Image)(resources.GetObject("tsmPropriedades.Image")));
            this.tsmPropriedades.Name = "tsmPropriedades";
            this.tsmPropriedades.Size = new System.Drawing.Size(143, 22);
            this.tsmPropriedades.Text = "Propriedades";
            this.tsmPropriedades.Click += new System.EventHandler(this.tsmPropriedades_Click);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.Image = ((System.Drawing.Image)(resources.GetObject("tsmExcluir.Image")));
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(143, 22);
            this.tsmExcluir.Text = "Excluir";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // picEqualizador7
            // 
            this.picEqualizador7.ContextMenuStrip = this.cms;
            this.picEqualizador7.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picEqualizador7.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador7.Image")));
            this.picEqualizador7.Location = new System.Drawing.Point(322, 488);
            this.picEqualizador7.Name = "picEqualizador7";
            this.picEqualizador7.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador7.TabIndex = 41;
            this.picEqualizador7.TabStop = false;
            this.picEqualizador7.Visible = false;
            this.picEqualizador7.Click += new System.EventHandler(this.picEqualizador7_Click);
            this.picEqualizador7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picEqualizador7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador7_MouseUp);
            // 
            // picEqualizador6
            // 
            this.picEqualizador6.ContextMenuStrip = this.cms;
            this.picEqualizador6.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picEqualizador6.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador6.Image")));
            this.picEqualizador6.Location = new System.Drawing.Point(322, 430);
            this.picEqualizador6.Name = "picEqualizador6";
            this.picEqualizador6.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador6.TabIndex = 40;
            this.picEqualizador6.TabStop = false;
            this.picEqualizador6.Visible = false;
            this.picEqualizador6.Click += new System.EventHandler(this.picEqualizador6_Click);
            this.picEqualizador6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picEqualizador6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador6_MouseUp);
            // 
            // picEqualizador5
            // 
            this.picEqualizador5.ContextMenuStrip = this.cms;
            this.picEqualizador5.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picEqualizador5.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador5.Image")));
            this.picEqualizador5.Location = new System.Drawing.Point(384, 490);
            this.picEqualizador5.Name = "picEqualizador5";
            this.picEqualizador5.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador5.TabIndex = 39;
            this.picEqualizador5.TabStop = false;
            this.picEqualizador5.Visible = false;
            this.picEqualizador5.Click += new System.EventHandler(this.picEqualizador5_Click);
            this.picEqualizador5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picEqualizador5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador5_MouseUp);
            // 
            // picEqualizador4
            // 
            this.picEqualizador4.ContextMenuStrip = this.cms;
            this.picEqualizador4.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picEqualizador4.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador4.Image")));
            this.picEqualizador4.Location = new System.Drawing.Point(384, 430);
            this.picEqualizador4.Name = "picEqualizador4";
            this.picEqualizador4.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador4.TabIndex = 38;
            this.picEqualizador4.TabStop = false;
            this.picEqualizador4.Visible = false;
            this.picEqualizador4.Click += new System.EventHandler(this.picEqualizador4_Click);
            this.picEqualizador4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picEqualizador4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador4_MouseUp);
            // 
            // picAtenuador5
            // 
            this.picAtenuador5.ContextMenuStrip = this.cmsAtenuador;
            this.picAtenuador5.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picAtenuador5.Image = ((System.Drawing.Image)(resources.GetObject("picAtenuador5.Image")));
            this.picAtenuador5.Location = new System.Drawing.Point(12, 490);
            this.picAtenuador5.Name = "picAtenuador5";
            this.picAtenuador5.Size = new System.Drawing.Size(56, 56);
            this.picAtenuador5.TabIndex = 37;
            this.picAtenuador5.TabStop = false;
            this.picAtenuador5.Visible = false;
            this.picAtenuador5.Click += new System.EventHandler(this.picAtenuador5_Click);
            this.picAtenuador5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picAtenuador5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAtenuador5_MouseUp);
            // 
            // picAtenuador4
            // 
            this.picAtenuador4.ContextMenuStrip = this.cmsAtenuador;
            this.picAtenuador4.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picAtenuador4.Image = ((System.Drawing.Image)(resources.GetObject("picAtenuador4.Image")));
            this.picAtenuador4.Location = new System.Drawing.Point(12, 430);
            this.picAtenuador4.Name = "picAtenuador4";
            this.picAtenuador4.Size = new System.Drawing.Size(56, 56);
            this.picAtenuador4.TabIndex = 36;
            this.picAtenuador4.TabStop = false;
            this.picAtenuador4.Visible = false;
            this.picAtenuador4.Click += new System.EventHandler(this.picAtenuador4_Click);
            this.picAtenuador4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picAtenuador4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAtenuador4_MouseUp);
            // 
            // picAtenuador3
            // 
            this.picAtenuador3.ContextMenuStrip = this.cmsAtenuador;
            this.picAtenuador3.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picAtenuador3.Image = ((System.Drawing.Image)(resources.GetObject("picAtenuador3.Image")));
            this.picAtenuador3.Location = new System.Drawing.Point(12, 369);
            this.picAtenuador3.Name = "picAtenuador3";
            this.picAtenuador3.Size = new System.Drawing.Size(56, 56);
            this.picAtenuador3.TabIndex = 35;
            this.picAtenuador3.TabStop = false;
            this.picAtenuador3.Visible = false;
            this.picAtenuador3.Click += new System.EventHandler(this.picAtenuador3_Click);
            this.picAtenuador3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picAtenuador3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAtenuador3_MouseUp);
            // 
            // picAtenuador2
            // 
            this.picAtenuador2.ContextMenuStrip = this.cmsAtenuador;
            this.picAtenuador2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picAtenuador2.Image = ((System.Drawing.Image)(resources.GetObject("picAtenuador2.Image")));
            this.picAtenuador2.Location = new System.Drawing.Point(12, 307);
            this.picAtenuador2.Name = "picAtenuador2";
            this.picAtenuador2.Size = new System.Drawing.Size(56, 56);
            this.picAtenuador2.TabIndex = 34;
            this.picAtenuador2.TabStop = false;
            this.picAtenuador2.Visible = false;
            this.picAtenuador2.Click += new System.EventHandler(this.picAtenuador2_Click);
            this.picAtenuador2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picAtenuador2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAtenuador2_MouseUp);
            // 
            // picBtnVertical
            // 
            this.picBtnVertical.ContextMenuStrip = this.cms;
            this.picBtnVertical.Image = ((System.Drawing.Image)(resources.GetObject("picBtnVertical.Image")));
            this.picBtnVertical.Location = new System.Drawing.Point(446, 307);
            this.picBtnVertical.Name = "picBtnVertical";
            this.picBtnVertical.Size = new System.Drawing.Size(56, 56);
            this.picBtnVertical.TabIndex = 33;
            this.picBtnVertical.TabStop = false;
            this.picBtnVertical.Tag = "";
            this.picBtnVertical.Visible = false;
            // 
            // picBtnHorizontal
            // 
            this.picBtnHorizontal.ContextMenuStrip = this.cms;
            this.picBtnHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("picBtnHorizontal.Image")));
            this.picBtnHorizontal.Location = new System.Drawing.Point(446, 245);
            this.picBtnHorizontal.Name = "picBtnHorizontal";
            this.picBtnHorizontal.Size = new System.Drawing.Size(56, 56);
            this.picBtnHorizontal.TabIndex = 32;
            this.picBtnHorizontal.TabStop = false;
            this.picBtnHorizontal.Tag = "";
            this.picBtnHorizontal.Visible = false;
            // 
            // picFiltroAbsolutoConeParaEsquerda
            // 
            this.picFiltroAbsolutoConeParaEsquerda.ContextMenuStrip = this.cms;
            this.picFiltroAbsolutoConeParaEsquerda.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picFiltroAbsolutoConeParaEsquerda.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroAbsolutoConeParaEsquerda.Image")));
            this.picFiltroAbsolutoConeParaEsquerda.Location = new System.Drawing.Point(322, 368);
            this.picFiltroAbsolutoConeParaEsquerda.Name = "picFiltroAbsolutoConeParaEsquerda";
            this.picFiltroAbsolutoConeParaEsquerda.Size = new System.Drawing.Size(56, 56);
            this.picFiltroAbsolutoConeParaEsquerda.TabIndex = 29;
            this.picFiltroAbsolutoConeParaEsquerda.TabStop = false;
            this.picFiltroAbsolutoConeParaEsquerda.Visible = false;
            this.picFiltroAbsolutoConeParaEsquerda.Click += new System.EventHandler(this.picFiltroAbsolutoConeParaEsquerda_Click);
            this.picFiltroAbsolutoConeParaEsquerda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picFiltroAbsolutoConeParaEsquerda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picFiltroAbsolutoConeParaEsquerda_MouseUp);
            // 
            // picFiltroFinoConeParaEsquerda
            // 
            this.picFiltroFinoConeParaEsquerda.ContextMenuStrip = this.cmsFF;
            this.picFiltroFinoConeParaEsquerda.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picFiltroFinoConeParaEsquerda.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroFinoConeParaEsquerda.Image")));
            this.picFiltroFinoConeParaEsquerda.Location = new System.Drawing.Point(260, 369);
            this.picFiltroFinoConeParaEsquerda.Name = "picFiltroFinoConeParaEsquerda";
            this.picFiltroFinoConeParaEsquerda.Size = new System.Drawing.Size(56, 56);
            this.picFiltroFinoConeParaEsquerda.TabIndex = 27;
            this.picFiltroFinoConeParaEsquerda.TabStop = false;
            this.picFiltroFinoConeParaEsquerda.Visible = false;
            this.picFiltroFinoConeParaEsquerda.Click += new System.EventHandler(this.picFiltroFinoConeParaEsquerda_Click);
            this.picFiltroFinoConeParaEsquerda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picFiltroFinoConeParaEsquerda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picFiltroFinoConeParaEsquerda_MouseUp);
            // 
            // picEqualizador3
            // 
            this.picEqualizador3.ContextMenuStrip = this.cms;
            this.picEqualizador3.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador3.Image")));
            this.picEqualizador3.Location = new System.Drawing.Point(384, 368);
            this.picEqualizador3.Name = "picEqualizador3";
            this.picEqualizador3.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador3.TabIndex = 23;
            this.picEqualizador3.TabStop = false;
            this.picEqualizador3.Visible = false;
            this.picEqualizador3.Click += new System.EventHandler(this.picEqualizador3_Click);
            this.picEqualizador3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador3_MouseUp);
            // 
            // picEqualizadorUmidRes
            // 
            this.picEqualizadorUmidRes.ContextMenuStrip = this.cms;
            this.picEqualizadorUmidRes.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizadorUmidRes.Image")));
            this.picEqualizadorUmidRes.Location = new System.Drawing.Point(198, 370);
            this.picEqualizadorUmidRes.Name = "picEqualizadorUmidRes";
            this.picEqualizadorUmidRes.Size = new System.Drawing.Size(56, 56);
            this.picEqualizadorUmidRes.TabIndex = 22;
            this.picEqualizadorUmidRes.TabStop = false;
            this.picEqualizadorUmidRes.Visible = false;
            this.picEqualizadorUmidRes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizadorUmidRes_MouseUp);
            // 
            // picEqualizador2
            // 
            this.picEqualizador2.ContextMenuStrip = this.cms;
            this.picEqualizador2.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador2.Image")));
            this.picEqualizador2.Location = new System.Drawing.Point(384, 308);
            this.picEqualizador2.Name = "picEqualizador2";
            this.picEqualizador2.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador2.TabIndex = 21;
            this.picEqualizador2.TabStop = false;
            this.picEqualizador2.Visible = false;
            this.picEqualizador2.Click += new System.EventHandler(this.picEqualizador2_Click);
            this.picEqualizador2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador2_MouseUp);
            // 
            // picModuloResistencia
            // 
            this.picModuloResistencia.ContextMenuStrip = this.cms;
            this.picModuloResistencia.Image = ((System.Drawing.Image)(resources.GetObject("picModuloResistencia.Image")));
            this.picModuloResistencia.Location = new System.Drawing.Point(322, 307);
            this.picModuloResistencia.Name = "picModuloResistencia";
            this.picModuloResistencia.Size = new System.Drawing.Size(56, 56);
            this.picModuloResistencia.TabIndex = 20;
            this.picModuloResistencia.TabStop = false;
            this.picModuloResistencia.Visible = false;
            this.picModuloResistencia.VisibleChanged += new System.EventHandler(this.picModuloResistencia_VisibleChanged);
            this.picModuloResistencia.Click += new System.EventHandler(this.picModuloResistencia_Click);
            this.picModuloResistencia.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picModuloResistencia_MouseUp);
            // 
            // picEqualizadorUmidificador
            // 
            this.picEqualizadorUmidificador.ContextMenuStrip = this.cms;
            this.picEqualizadorUmidificador.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizadorUmidificador.Image")));
            this.picEqualizadorUmidificador.Location = new System.Drawing.Point(260, 308);
            this.picEqualizadorUmidificador.Name = "picEqualizadorUmidificador";
            this.picEqualizadorUmidificador.Size = new System.Drawing.Size(56, 56);
            this.picEqualizadorUmidificador.TabIndex = 19;
            this.picEqualizadorUmidificador.TabStop = false;
            this.picEqualizadorUmidificador.Visible = false;
            this.picEqualizadorUmidificador.Click += new System.EventHandler(this.picEqualizadorUmidificador_Click);
            this.picEqualizadorUmidificador.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizadorUmidificador_MouseUp);
            // 
            // picSerpentinaAgAqFiltro
            // 
            this.picSerpentinaAgAqFiltro.ContextMenuStrip = this.cmsAquecimento;
            this.picSerpentinaAgAqFiltro.Image = ((System.Drawing.Image)(resources.GetObject("picSerpentinaAgAqFiltro.Image")));
            this.picSerpentinaAgAqFiltro.Location = new System.Drawing.Point(198, 308);
            this.picSerpentinaAgAqFiltro.Name = "picSerpentinaAgAqFiltro";
            this.picSerpentinaAgAqFiltro.Size = new System.Drawing.Size(56, 56);
            this.picSerpentinaAgAqFiltro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSerpentinaAgAqFiltro.TabIndex = 18;
            this.picSerpentinaAgAqFiltro.TabStop = false;
            this.picSerpentinaAgAqFiltro.WaitOnLoad = true;
            this.picSerpentinaAgAqFiltro.Visible = false;
            this.picSerpentinaAgAqFiltro.Click += new System.EventHandler(this.picSerpentinaAgAqFiltro_Click);
            this.picSerpentinaAgAqFiltro.VisibleChanged += new System.EventHandler(this.picSerpentinaAgAqFiltro_VisibleChanged);
            this.picSerpentinaAgAqFiltro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSerpentinaAgAqFiltro_MouseUp);
            // 
            // picSerpentinaAgAq
            // 
            this.picSerpentinaAgAq.ContextMenuStrip = this.cmsAquecimento;
            this.picSerpentinaAgAq.Image = ((System.Drawing.Image)(resources.GetObject("picSerpentinaAgAq.Image")));
            this.picSerpentinaAgAq.Location = new System.Drawing.Point(136, 308);
            this.picSerpentinaAgAq.Name = "picSerpentinaAgAq";
            this.picSerpentinaAgAq.Size = new System.Drawing.Size(56, 56);
            this.picSerpentinaAgAq.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSerpentinaAgAq.TabIndex = 17;
            this.picSerpentinaAgAq.TabStop = false;
            this.picSerpentinaAgAq.WaitOnLoad = true;
            this.picSerpentinaAgAq.Visible = false;
            this.picSerpentinaAgAq.Click += new System.EventHandler(this.picSerpentinaAgAq_Click);
            this.picSerpentinaAgAq.VisibleChanged += new System.EventHandler(this.picSerpentinaAgAq_VisibleChanged);
            this.picSerpentinaAgAq.MouseHover += new System.EventHandler(this.picSerpentinaAgAq_MouseHover);
            this.picSerpentinaAgAq.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSerpentinaAgAq_MouseUp);
            // 
            // picCaixaMisturaComFiltro
            // 
            this.picCaixaMisturaComFiltro.ContextMenuStrip = this.cms;
            this.picCaixaMisturaComFiltro.Image = ((System.Drawing.Image)(resources.GetObject("picCaixaMisturaComFiltro.Image")));
            this.picCaixaMisturaComFiltro.Location = new System.Drawing.Point(136, 246);
            this.picCaixaMisturaComFiltro.Name = "picCaixaMisturaComFiltro";
            this.picCaixaMisturaComFiltro.Size = new System.Drawing.Size(56, 56);
            this.picCaixaMisturaComFiltro.TabIndex = 16;
            this.picCaixaMisturaComFiltro.TabStop = false;
            this.picCaixaMisturaComFiltro.Visible = false;
            this.picCaixaMisturaComFiltro.Click += new System.EventHandler(this.picCaixaMisturaComFiltro_Click);
            this.picCaixaMisturaComFiltro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCaixaMisturaComFiltro_MouseUp);
            // 
            // picSerpentinaSemFiltro
            // 
            this.picSerpentinaSemFiltro.ContextMenuStrip = this.cms;
            this.picSerpentinaSemFiltro.Image = ((System.Drawing.Image)(resources.GetObject("picSerpentinaSemFiltro.Image")));
            this.picSerpentinaSemFiltro.Location = new System.Drawing.Point(74, 308);
            this.picSerpentinaSemFiltro.Name = "picSerpentinaSemFiltro";
            this.picSerpentinaSemFiltro.Size = new System.Drawing.Size(56, 56);
            this.picSerpentinaSemFiltro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSerpentinaSemFiltro.TabIndex = 12;
            this.picSerpentinaSemFiltro.TabStop = false;
            this.picSerpentinaSemFiltro.WaitOnLoad = true;
            this.picSerpentinaSemFiltro.Visible = false;
            this.picSerpentinaSemFiltro.Click += new System.EventHandler(this.picSerpentinaSemFiltro_Click);
            this.picSerpentinaSemFiltro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSerpentinaSemFiltro_MouseUp);
            // 
            // picSerpentina
            // 
            this.picSerpentina.ContextMenuStrip = this.cms;
            this.picSerpentina.Image = ((System.Drawing.Image)(resources.GetObject("picSerpentina.Image")));
            this.picSerpentina.Location = new System.Drawing.Point(74, 368);
            this.picSerpentina.Name = "picSerpentina";
            this.picSerpentina.Size = new System.Drawing.Size(56, 56);
            this.picSerpentina.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSerpentina.TabIndex = 11;
            this.picSerpentina.TabStop = false;
            this.picSerpentina.WaitOnLoad = true;
            this.picSerpentina.Visible = false;
            this.picSerpentina.Click += new System.EventHandler(this.picSerpentina_Click);
            this.picSerpentina.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSerpentina_MouseUp);
            // 
            // picAtenuador
            // 
            this.picAtenuador.ContextMenuStrip = this.cmsAtenuador;
            this.picAtenuador.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picAtenuador.Image = ((System.Drawing.Image)(resources.GetObject("picAtenuador.Image")));
            this.picAtenuador.Location = new System.Drawing.Point(12, 246);
            this.picAtenuador.Name = "picAtenuador";
            this.picAtenuador.Size = new System.Drawing.Size(56, 56);
            this.picAtenuador.TabIndex = 3;
            this.picAtenuador.TabStop = false;
            this.picAtenuador.Visible = false;
            this.picAtenuador.Click += new System.EventHandler(this.picAtenuador_Click);
            this.picAtenuador.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picAtenuador.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAtenuador_MouseUp);
            // 
            // picFiltroAbsoluto
            // 
            this.picFiltroAbsoluto.ContextMenuStrip = this.cms;
            this.picFiltroAbsoluto.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picFiltroAbsoluto.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroAbsoluto.Image")));
            this.picFiltroAbsoluto.Location = new System.Drawing.Point(322, 246);
            this.picFiltroAbsoluto.Name = "picFiltroAbsoluto";
            this.picFiltroAbsoluto.Size = new System.Drawing.Size(56, 56);
            this.picFiltroAbsoluto.TabIndex = 8;
            this.picFiltroAbsoluto.TabStop = false;
            this.picFiltroAbsoluto.Visible = false;
            this.picFiltroAbsoluto.Click += new System.EventHandler(this.picFiltroAbsoluto_Click);
            this.picFiltroAbsoluto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picFiltroAbsoluto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picFiltroAbsoluto_MouseUp);
            // 
            // picFiltroFino
            // 
            this.picFiltroFino.ContextMenuStrip = this.cmsFF;
            this.picFiltroFino.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picFiltroFino.Image = ((System.Drawing.Image)(resources.GetObject("picFiltroFino.Image")));
            this.picFiltroFino.Location = new System.Drawing.Point(260, 246);
            this.picFiltroFino.Name = "picFiltroFino";
            this.picFiltroFino.Size = new System.Drawing.Size(56, 56);
            this.picFiltroFino.TabIndex = 7;
            this.picFiltroFino.TabStop = false;
            this.picFiltroFino.Visible = false;
            this.picFiltroFino.Click += new System.EventHandler(this.picFiltroFino_Click);
            this.picFiltroFino.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.picFiltroFino.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picFiltroFino_MouseUp);
            // 
            // picConjuntoMotorVentilador
            // 
            this.picConjuntoMotorVentilador.ContextMenuStrip = this.cms;
            this.picConjuntoMotorVentilador.Image = ((System.Drawing.Image)(resources.GetObject("picConjuntoMotorVentilador.Image")));
            this.picConjuntoMotorVentilador.Location = new System.Drawing.Point(198, 246);
            this.picConjuntoMotorVentilador.Name = "picConjuntoMotorVentilador";
            this.picConjuntoMotorVentilador.Size = new System.Drawing.Size(56, 56);
            this.picConjuntoMotorVentilador.TabIndex = 6;
            this.picConjuntoMotorVentilador.TabStop = false;
            this.picConjuntoMotorVentilador.Visible = false;
            this.picConjuntoMotorVentilador.Click += new System.EventHandler(this.picConjuntoMotorVentilador_Click);
            this.picConjuntoMotorVentilador.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picConjuntoMotorVentilador_MouseUp);
            // 
            // picEqualizador
            // 
            this.picEqualizador.ContextMenuStrip = this.cms;
            this.picEqualizador.Image = ((System.Drawing.Image)(resources.GetObject("picEqualizador.Image")));
            this.picEqualizador.Location = new System.Drawing.Point(384, 246);
            this.picEqualizador.Name = "picEqualizador";
            this.picEqualizador.Size = new System.Drawing.Size(56, 56);
            this.picEqualizador.TabIndex = 5;
            this.picEqualizador.TabStop = false;
            this.picEqualizador.Tag = "";
            this.picEqualizador.Visible = false;
            this.picEqualizador.VisibleChanged += new System.EventHandler(this.picEqualizador_VisibleChanged);
            this.picEqualizador.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEqualizador_MouseUp);
            // 
            // picCaixaMistura
            // 
            this.picCaixaMistura.AccessibleDescription = "";
            this.picCaixaMistura.AccessibleName = "";
            this.picCaixaMistura.ContextMenuStrip = this.cms;
            this.picCaixaMistura.Image = ((System.Drawing.Image)(resources.GetObject("picCaixaMistura.Image")));
            this.picCaixaMistura.Location = new System.Drawing.Point(74, 246);
            this.picCaixaMistura.Name = "picCaixaMistura";
            this.picCaixaMistura.Size = new System.Drawing.Size(56, 56);
            this.picCaixaMistura.TabIndex = 4;
            this.picCaixaMistura.TabStop = false;
            this.picCaixaMistura.Visible = false;
            this.picCaixaMistura.Click += new System.EventHandler(this.picCaixaMistura_Click);
            this.picCaixaMistura.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCaixaMistura_MouseUp);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.flowLayoutPanel2);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Location = new System.Drawing.Point(0, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(641, 137);
            this.panel3.TabIndex = 1;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AllowDrop = true;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(635, 63);
            this.flowLayoutPanel2.TabIndex = 28;
            this.flowLayoutPanel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_DragDrop);
            this.flowLayoutPanel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_DragEnter);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AllowDrop = true;
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 65);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(635, 63);
            this.flowLayoutPanel1.TabIndex = 27;
            this.flowLayoutPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_DragDrop);
            this.flowLayoutPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_DragEnter);
            // 
            // dockPanel1
            // 
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.Color.Transparent;
            this.dockPanel1.DockBottomPortion = 400D;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingSdi;
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(641, 655);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Theme = new Vortex.Stubs.TemaDocking();
            this.dockPanel1.TabIndex = 28;
            this.dockPanel1.Click += new System.EventHandler(this.dockPanel1_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.pnlDamper);
            this.panel2.Controls.Add(this.pnlPosMontagem);
            this.panel2.Controls.Add(this.tabAmbiente);
            this.panel2.Controls.Add(this.pnlLadoMotor);
            this.panel2.Controls.Add(this.proGrid);
            this.panel2.Location = new System.Drawing.Point(-1, 0);
            this.panel2.MaximumSize = new System.Drawing.Size(350, 1500);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(265, 672);
            this.panel2.TabIndex = 0;
            // 
            // pnlDamper
            // 
            this.pnlDamper.Controls.Add(this.btnSelecionaDamper);
            this.pnlDamper.Controls.Add(this.cmbDamper);
            this.pnlDamper.Controls.Add(this.picDamper);
            this.pnlDamper.Location = new System.Drawing.Point(25, 18);
            this.pnlDamper.Name = "pnlDamper";
            this.pnlDamper.Size = new System.Drawing.Size(217, 128);
            this.pnlDamper.TabIndex = 9;
            this.pnlDamper.Visible = false;
            // 
            // btnSelecionaDamper
            // 
            this.btnSelecionaDamper.Location = new System.Drawing.Point(183, 101);
            this.btnSelecionaDamper.Name = "btnSelecionaDamper";
            this.btnSelecionaDamper.Size = new System.Drawing.Size(32, 23);
            this.btnSelecionaDamper.TabIndex = 2;
            this.btnSelecionaDamper.Text = "OK";
            this.btnSelecionaDamper.UseVisualStyleBackColor = true;
            this.btnSelecionaDamper.Click += new System.EventHandler(this.btnSelecionaDamper_Click);
            // 
            // cmbDamper
            // 
            this.cmbDamper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDamper.FormattingEnabled = true;
            this.cmbDamper.Location = new System.Drawing.Point(3, 101);
            this.cmbDamper.Name = "cmbDamper";
            this.cmbDamper.Size = new System.Drawing.Size(180, 21);
            this.cmbDamper.TabIndex = 1;
            this.cmbDamper.SelectedIndexChanged += new System.EventHandler(this.cmbDamper_SelectedIndexChanged);
            // 
            // picDamper
            // 
            this.picDamper.Location = new System.Drawing.Point(3, 3);
            this.picDamper.Name = "picDamper";
            this.picDamper.Size = new System.Drawing.Size(205, 97);
            this.picDamper.TabIndex = 0;
            this.picDamper.TabStop = false;
            // 
            // pnlPosMontagem
            // 
            this.pnlPosMontagem.Controls.Add(this.btnPosMontagem);
            this.pnlPosMontagem.Controls.Add(this.cmbPosMontagem);
            this.pnlPosMontagem.Controls.Add(this.picPosVentilador);
            this.pnlPosMontagem.Location = new System.Drawing.Point(34, -16);
            this.pnlPosMontagem.Name = "pnlPosMontagem";
            this.pnlPosMontagem.Size = new System.Drawing.Size(177, 186);
            this.pnlPosMontagem.TabIndex = 24;
            this.pnlPosMontagem.Visible = false;
            // 
            // btnPosMontagem
            // 
            this.btnPosMontagem.Location = new System.Drawing.Point(115, 156);
            this.btnPosMontagem.Name = "btnPosMontagem";
            this.btnPosMontagem.Size = new System.Drawing.Size(34, 20);
            this.btnPosMontagem.TabIndex = 2;
            this.btnPosMontagem.Text = "OK";
            this.btnPosMontagem.UseVisualStyleBackColor = true;
            this.btnPosMontagem.Click += new System.EventHandler(this.btnPosMontagem_Click);
            // 
            // cmbPosMontagem
            // 
            this.cmbPosMontagem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosMontagem.FormattingEnabled = true;
            this.cmbPosMontagem.Location = new System.Drawing.Point(22, 155);
            this.cmbPosMontagem.Name = "cmbPosMontagem";
            this.cmbPosMontagem.Size = new System.Drawing.Size(90, 21);
            this.cmbPosMontagem.TabIndex = 1;
            this.cmbPosMontagem.SelectedIndexChanged += new System.EventHandler(this.cmbPosMontagem_SelectedIndexChanged);
            // 
            // picPosVentilador
            // 
            this.picPosVentilador.Location = new System.Drawing.Point(6, 3);
            this.picPosVentilador.Name = "picPosVentilador";
            this.picPosVentilador.Size = new System.Drawing.Size(164, 146);
            this.picPosVentilador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPosVentilador.TabIndex = 0;
            this.picPosVentilador.TabStop = false;
            this.picPosVentilador.WaitOnLoad = true;
            // 
            // tabAmbiente
            // 
            this.tabAmbiente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabAmbiente.Controls.Add(this.tabPageAmbiente);
            this.tabAmbiente.Controls.Add(this.tabPageResfriamento);
            this.tabAmbiente.Controls.Add(this.tabPageAquecimento);
            this.tabAmbiente.HotTrack = true;
            this.tabAmbiente.ItemSize = new System.Drawing.Size(20, 21);
            this.tabAmbiente.Location = new System.Drawing.Point(6, 171);
            this.tabAmbiente.Margin = new System.Windows.Forms.Padding(0);
            this.tabAmbiente.Name = "tabAmbiente";
            this.tabAmbiente.Padding = new System.Drawing.Point(4, 3);
            this.tabAmbiente.SelectedIndex = 0;
            this.tabAmbiente.Size = new System.Drawing.Size(259, 501);
            this.tabAmbiente.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabAmbiente.TabIndex = 4;
            // 
            // tabPageAmbiente
            // 
            this.tabPageAmbiente.Controls.Add(this.lblAmbienteRetorno);
            this.tabPageAmbiente.Controls.Add(this.lblAmbienteRenov);
            this.tabPageAmbiente.Controls.Add(this.pnlAmbiente);
            this.tabPageAmbiente.Location = new System.Drawing.Point(4, 25);
            this.tabPageAmbiente.Name = "tabPageAmbiente";
            this.tabPageAmbiente.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAmbiente.Size = new System.Drawing.Size(251, 472);
            this.tabPageAmbiente.TabIndex = 0;
            this.tabPageAmbiente.Text = "Ambiente";
            this.tabPageAmbiente.UseVisualStyleBackColor = true;
            // 
            // lblAmbienteRetorno
            // 
            this.lblAmbienteRetorno.AutoSize = true;
            this.lblAmbienteRetorno.Location = new System.Drawing.Point(115, -2);
            this.lblAmbienteRetorno.Name = "lblAmbienteRetorno";
            this.lblAmbienteRetorno.Size = new System.Drawing.Size(45, 13);
            this.lblAmbienteRetorno.TabIndex = 87;
            this.lblAmbienteRetorno.Text = "Retorno";
            // 
            // lblAmbienteRenov
            // 
            this.lblAmbienteRenov.AutoSize = true;
            this.lblAmbienteRenov.Location = new System.Drawing.Point(68, -2);
            this.lblAmbienteRenov.Name = "lblAmbienteRenov";
            this.lblAmbienteRenov.Size = new System.Drawing.Size(39, 13);
            this.lblAmbienteRenov.TabIndex = 86;
            this.lblAmbienteRenov.Text = "Renov";
            // 
            // pnlAmbiente
            // 
            this.pnlAmbiente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAmbiente.AutoScroll = true;
            this.pnlAmbiente.Controls.Add(this.panel4);
            this.pnlAmbiente.Location = new System.Drawing.Point(-1, 3);
            this.pnlAmbiente.Name = "pnlAmbiente";
            this.pnlAmbiente.Size = new System.Drawing.Size(253, 469);
            this.pnlAmbiente.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.txtAmbienteArRetorno);
            this.panel4.Controls.Add(this.txtAmbienteArRenovacao);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.comAmbienteConcFluido);
            this.panel4.Controls.Add(this.comAmbienteFluido);
            this.panel4.Controls.Add(this.txtAmbienteConcFluido);
            this.panel4.Controls.Add(this.picMaquinaSelecionada);
            this.panel4.Controls.Add(this.comAmbientePressaoExt);
            this.panel4.Controls.Add(this.txtAmbientePressaoExt);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.comAmbienteFinc);
            this.panel4.Controls.Add(this.txtAmbienteIncrustacao);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.checkVelDescarga);
            this.panel4.Controls.Add(this.checkVelFace);
            this.panel4.Controls.Add(this.btnProcessoSelecao);
            this.panel4.Controls.Add(this.comAmbientePressao);
            this.panel4.Controls.Add(this.comAmbienteAltitudeLocal);
            this.panel4.Controls.Add(this.comAmbienteVelDescarga);
            this.panel4.Controls.Add(this.comAmbienteVelFace);
            this.panel4.Controls.Add(this.txtAmbienteAltitudeLocal);
            this.panel4.Controls.Add(this.txtAmbientePressao);
            this.panel4.Controls.Add(this.txtAmbienteVelDescarga);
            this.panel4.Controls.Add(this.txtAmbienteVelFace);
            this.panel4.Controls.Add(this.comAmbienteCidade);
            this.panel4.Controls.Add(this.comAmbienteRelacaoArMedida);
            this.panel4.Controls.Add(this.comAmbienteVazao);
            this.panel4.Controls.Add(this.txtAmbienteVazao02);
            this.panel4.Controls.Add(this.txtAmbienteVazao01);
            this.panel4.Controls.Add(this.txtAmbienteVazao);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.lbl14);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(-4, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 384);
            this.panel4.TabIndex = 48;
            // 
            // txtAmbienteArRetorno
            // 
            this.txtAmbienteArRetorno.AutoTab = false;
            this.txtAmbienteArRetorno.EspacoUnico = false;
            this.txtAmbienteArRetorno.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteArRetorno.Location = new System.Drawing.Point(121, 5);
            this.txtAmbienteArRetorno.MaxLength = 8;
            this.txtAmbienteArRetorno.Milhar = false;
            this.txtAmbienteArRetorno.Name = "txtAmbienteArRetorno";
            this.txtAmbienteArRetorno.Negativo = false;
            this.txtAmbienteArRetorno.NumDecimais = ((ushort)(2));
            this.txtAmbienteArRetorno.PermiteNulo = true;
            this.txtAmbienteArRetorno.Requerido = false;
            this.txtAmbienteArRetorno.RequeridoMsg = "";
            this.txtAmbienteArRetorno.Size = new System.Drawing.Size(43, 20);
            this.txtAmbienteArRetorno.TabIndex = 75;
            this.txtAmbienteArRetorno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteArRetorno.TextoNumerico = true;
            this.txtAmbienteArRetorno.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteArRetorno.TxtNumEspacos = false;
            this.txtAmbienteArRetorno.Vlr = null;
            this.txtAmbienteArRetorno.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAmbienteArRetorno_IniciouEdicao);
            this.txtAmbienteArRetorno.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtAmbienteArRetorno_MouseClick);
            this.txtAmbienteArRetorno.TextChanged += new System.EventHandler(this.txtAmbienteArRetorno_TextChanged);
            this.txtAmbienteArRetorno.Leave += new System.EventHandler(this.txtAmbienteArRetorno_Leave);
            this.txtAmbienteArRetorno.Enter += new System.EventHandler(this.txtAmbienteArRetorno_Enter);
            // 
            // txtAmbienteArRenovacao
            // 
            this.txtAmbienteArRenovacao.AutoTab = false;
            this.txtAmbienteArRenovacao.EspacoUnico = false;
            this.txtAmbienteArRenovacao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteArRenovacao.Location = new System.Drawing.Point(73, 5);
            this.txtAmbienteArRenovacao.MaxLength = 5;
            this.txtAmbienteArRenovacao.Milhar = false;
            this.txtAmbienteArRenovacao.Name = "txtAmbienteArRenovacao";
            this.txtAmbienteArRenovacao.Negativo = false;
            this.txtAmbienteArRenovacao.NumDecimais = ((ushort)(2));
            this.txtAmbienteArRenovacao.PermiteNulo = true;
            this.txtAmbienteArRenovacao.Requerido = false;
            this.txtAmbienteArRenovacao.RequeridoMsg = "";
            this.txtAmbienteArRenovacao.Size = new System.Drawing.Size(43, 20);
            this.txtAmbienteArRenovacao.TabIndex = 74;
            this.txtAmbienteArRenovacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteArRenovacao.TextoNumerico = true;
            this.txtAmbienteArRenovacao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteArRenovacao.TxtNumEspacos = false;
            this.txtAmbienteArRenovacao.Vlr = null;
            this.txtAmbienteArRenovacao.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAmbienteArRenovacao_IniciouEdicao);
            this.txtAmbienteArRenovacao.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtAmbienteArRenovacao_MouseClick);
            this.txtAmbienteArRenovacao.TextChanged += new System.EventHandler(this.txtAmbienteArRenovacao_TextChanged);
            this.txtAmbienteArRenovacao.Enter += new System.EventHandler(this.txtAmbienteArRenovacao_Enter);
            this.txtAmbienteArRenovacao.Leave += new System.EventHandler(this.txtAmbienteArRenovacao_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 214);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 13);
            this.label21.TabIndex = 73;
            this.label21.Text = "Conc. Fluído:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(41, 190);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 72;
            this.label16.Text = "Fluído:";
            // 
            // comAmbienteConcFluido
            // 
            this.comAmbienteConcFluido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteConcFluido.FormattingEnabled = true;
            this.comAmbienteConcFluido.Location = new System.Drawing.Point(141, 211);
            this.comAmbienteConcFluido.Name = "comAmbienteConcFluido";
            this.comAmbienteConcFluido.Requerido = false;
            this.comAmbienteConcFluido.RequeridoMsg = "";
            this.comAmbienteConcFluido.Size = new System.Drawing.Size(60, 21);
            this.comAmbienteConcFluido.TabIndex = 70;
            this.comAmbienteConcFluido.Vlr = null;
            // 
            // comAmbienteFluido
            // 
            this.comAmbienteFluido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteFluido.FormattingEnabled = true;
            this.comAmbienteFluido.Location = new System.Drawing.Point(92, 187);
            this.comAmbienteFluido.Name = "comAmbienteFluido";
            this.comAmbienteFluido.Requerido = false;
            this.comAmbienteFluido.RequeridoMsg = "";
            this.comAmbienteFluido.Size = new System.Drawing.Size(109, 21);
            this.comAmbienteFluido.TabIndex = 69;
            this.comAmbienteFluido.Vlr = null;
            // 
            // txtAmbienteConcFluido
            // 
            this.txtAmbienteConcFluido.AutoTab = false;
            this.txtAmbienteConcFluido.EspacoUnico = false;
            this.txtAmbienteConcFluido.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteConcFluido.Location = new System.Drawing.Point(92, 212);
            this.txtAmbienteConcFluido.Milhar = false;
            this.txtAmbienteConcFluido.Name = "txtAmbienteConcFluido";
            this.txtAmbienteConcFluido.Negativo = false;
            this.txtAmbienteConcFluido.NumDecimais = ((ushort)(2));
            this.txtAmbienteConcFluido.PermiteNulo = true;
            this.txtAmbienteConcFluido.Requerido = false;
            this.txtAmbienteConcFluido.RequeridoMsg = "";
            this.txtAmbienteConcFluido.Size = new System.Drawing.Size(48, 20);
            this.txtAmbienteConcFluido.TabIndex = 67;
            this.txtAmbienteConcFluido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteConcFluido.TextoNumerico = false;
            this.txtAmbienteConcFluido.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteConcFluido.TxtNumEspacos = false;
            this.txtAmbienteConcFluido.Vlr = null;
            this.txtAmbienteConcFluido.TextChanged += new System.EventHandler(this.txtAmbienteConcFluido_TextChanged);
            this.txtAmbienteConcFluido.Validated += new System.EventHandler(this.txtAmbienteConcFluido_Validated);
            // 
            // picMaquinaSelecionada
            // 
            this.picMaquinaSelecionada.Location = new System.Drawing.Point(38, 313);
            this.picMaquinaSelecionada.Name = "picMaquinaSelecionada";
            this.picMaquinaSelecionada.Size = new System.Drawing.Size(163, 67);
            this.picMaquinaSelecionada.TabIndex = 65;
            this.picMaquinaSelecionada.TabStop = false;
            this.picMaquinaSelecionada.WaitOnLoad = true;
            // 
            // comAmbientePressaoExt
            // 
            this.comAmbientePressaoExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbientePressaoExt.FormattingEnabled = true;
            this.comAmbientePressaoExt.Location = new System.Drawing.Point(141, 164);
            this.comAmbientePressaoExt.Name = "comAmbientePressaoExt";
            this.comAmbientePressaoExt.Requerido = false;
            this.comAmbientePressaoExt.RequeridoMsg = "";
            this.comAmbientePressaoExt.Size = new System.Drawing.Size(60, 21);
            this.comAmbientePressaoExt.TabIndex = 64;
            this.comAmbientePressaoExt.Vlr = null;
            this.comAmbientePressaoExt.SelectionChangeCommitted += new System.EventHandler(this.comAmbientePressaoExt_SelectionChangeCommitted);
            // 
            // txtAmbientePressaoExt
            // 
            this.txtAmbientePressaoExt.AutoTab = false;
            this.txtAmbientePressaoExt.EspacoUnico = false;
            this.txtAmbientePressaoExt.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbientePressaoExt.Location = new System.Drawing.Point(92, 165);
            this.txtAmbientePressaoExt.MaxLength = 7;
            this.txtAmbientePressaoExt.Milhar = false;
            this.txtAmbientePressaoExt.Name = "txtAmbientePressaoExt";
            this.txtAmbientePressaoExt.Negativo = false;
            this.txtAmbientePressaoExt.NumDecimais = ((ushort)(2));
            this.txtAmbientePressaoExt.PermiteNulo = true;
            this.txtAmbientePressaoExt.Requerido = false;
            this.txtAmbientePressaoExt.RequeridoMsg = "";
            this.txtAmbientePressaoExt.Size = new System.Drawing.Size(48, 20);
            this.txtAmbientePressaoExt.TabIndex = 63;
            this.txtAmbientePressaoExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbientePressaoExt.TextoNumerico = true;
            this.txtAmbientePressaoExt.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbientePressaoExt.TxtNumEspacos = false;
            this.txtAmbientePressaoExt.Vlr = null;
            this.txtAmbientePressaoExt.TextChanged += new System.EventHandler(this.txtAmbientePressaoExt_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 167);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 62;
            this.label15.Text = "Pressão Ext:";
            // 
            // comAmbienteFinc
            // 
            this.comAmbienteFinc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteFinc.FormattingEnabled = true;
            this.comAmbienteFinc.Location = new System.Drawing.Point(141, 236);
            this.comAmbienteFinc.Name = "comAmbienteFinc";
            this.comAmbienteFinc.Requerido = false;
            this.comAmbienteFinc.RequeridoMsg = "";
            this.comAmbienteFinc.Size = new System.Drawing.Size(60, 21);
            this.comAmbienteFinc.TabIndex = 61;
            this.comAmbienteFinc.Vlr = null;
            // 
            // txtAmbienteIncrustacao
            // 
            this.txtAmbienteIncrustacao.AutoTab = false;
            this.txtAmbienteIncrustacao.EspacoUnico = false;
            this.txtAmbienteIncrustacao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteIncrustacao.Location = new System.Drawing.Point(92, 237);
            this.txtAmbienteIncrustacao.MaxLength = 7;
            this.txtAmbienteIncrustacao.Milhar = false;
            this.txtAmbienteIncrustacao.Name = "txtAmbienteIncrustacao";
            this.txtAmbienteIncrustacao.Negativo = false;
            this.txtAmbienteIncrustacao.NumDecimais = ((ushort)(4));
            this.txtAmbienteIncrustacao.PermiteNulo = true;
            this.txtAmbienteIncrustacao.Requerido = false;
            this.txtAmbienteIncrustacao.RequeridoMsg = "";
            this.txtAmbienteIncrustacao.Size = new System.Drawing.Size(48, 20);
            this.txtAmbienteIncrustacao.TabIndex = 60;
            this.txtAmbienteIncrustacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteIncrustacao.TextoNumerico = true;
            this.txtAmbienteIncrustacao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteIncrustacao.TxtNumEspacos = false;
            this.txtAmbienteIncrustacao.Vlr = null;
            this.txtAmbienteIncrustacao.TextChanged += new System.EventHandler(this.txtAmbienteIncrustacao_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 236);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 59;
            this.label10.Text = "F. Incrustação:";
            // 
            // checkVelDescarga
            // 
            this.checkVelDescarga.AutoSize = true;
            this.checkVelDescarga.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkVelDescarga.Location = new System.Drawing.Point(205, 100);
            this.checkVelDescarga.Name = "checkVelDescarga";
            this.checkVelDescarga.Size = new System.Drawing.Size(15, 14);
            this.checkVelDescarga.TabIndex = 58;
            this.checkVelDescarga.UseVisualStyleBackColor = true;
            // 
            // checkVelFace
            // 
            this.checkVelFace.AutoSize = true;
            this.checkVelFace.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkVelFace.Location = new System.Drawing.Point(205, 78);
            this.checkVelFace.Name = "checkVelFace";
            this.checkVelFace.Size = new System.Drawing.Size(15, 14);
            this.checkVelFace.TabIndex = 57;
            this.checkVelFace.UseVisualStyleBackColor = true;
            // 
            // btnProcessoSelecao
            // 
            this.btnProcessoSelecao.Location = new System.Drawing.Point(49, 284);
            this.btnProcessoSelecao.Name = "btnProcessoSelecao";
            this.btnProcessoSelecao.Size = new System.Drawing.Size(142, 23);
            this.btnProcessoSelecao.TabIndex = 29;
            this.btnProcessoSelecao.Text = "Processo de Seleção";
            this.btnProcessoSelecao.UseVisualStyleBackColor = true;
            this.btnProcessoSelecao.Click += new System.EventHandler(this.btnProcessoSelecao_Click);
            // 
            // comAmbientePressao
            // 
            this.comAmbientePressao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbientePressao.FormattingEnabled = true;
            this.comAmbientePressao.Location = new System.Drawing.Point(141, 140);
            this.comAmbientePressao.Name = "comAmbientePressao";
            this.comAmbientePressao.Requerido = false;
            this.comAmbientePressao.RequeridoMsg = "";
            this.comAmbientePressao.Size = new System.Drawing.Size(60, 21);
            this.comAmbientePressao.TabIndex = 28;
            this.comAmbientePressao.Vlr = null;
            this.comAmbientePressao.SelectionChangeCommitted += new System.EventHandler(this.comAmbientePressao_SelectionChangeCommitted);
            // 
            // comAmbienteAltitudeLocal
            // 
            this.comAmbienteAltitudeLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteAltitudeLocal.FormattingEnabled = true;
            this.comAmbienteAltitudeLocal.Location = new System.Drawing.Point(141, 118);
            this.comAmbienteAltitudeLocal.Name = "comAmbienteAltitudeLocal";
            this.comAmbienteAltitudeLocal.Requerido = false;
            this.comAmbienteAltitudeLocal.RequeridoMsg = "";
            this.comAmbienteAltitudeLocal.Size = new System.Drawing.Size(60, 21);
            this.comAmbienteAltitudeLocal.TabIndex = 26;
            this.comAmbienteAltitudeLocal.Vlr = null;
            this.comAmbienteAltitudeLocal.SelectionChangeCommitted += new System.EventHandler(this.comAmbienteAltitudeLocal_SelectionChangeCommitted);
            // 
            // comAmbienteVelDescarga
            // 
            this.comAmbienteVelDescarga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteVelDescarga.FormattingEnabled = true;
            this.comAmbienteVelDescarga.Location = new System.Drawing.Point(141, 96);
            this.comAmbienteVelDescarga.Name = "comAmbienteVelDescarga";
            this.comAmbienteVelDescarga.Requerido = false;
            this.comAmbienteVelDescarga.RequeridoMsg = "";
            this.comAmbienteVelDescarga.Size = new System.Drawing.Size(60, 21);
            this.comAmbienteVelDescarga.TabIndex = 24;
            this.comAmbienteVelDescarga.Vlr = null;
            this.comAmbienteVelDescarga.SelectionChangeCommitted += new System.EventHandler(this.comAmbienteVelDescarga_SelectionChangeCommitted);
            // 
            // comAmbienteVelFace
            // 
            this.comAmbienteVelFace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteVelFace.FormattingEnabled = true;
            this.comAmbienteVelFace.Location = new System.Drawing.Point(141, 74);
            this.comAmbienteVelFace.Name = "comAmbienteVelFace";
            this.comAmbienteVelFace.Requerido = false;
            this.comAmbienteVelFace.RequeridoMsg = "";
            this.comAmbienteVelFace.Size = new System.Drawing.Size(60, 21);
            this.comAmbienteVelFace.TabIndex = 22;
            this.comAmbienteVelFace.Vlr = null;
            this.comAmbienteVelFace.SelectionChangeCommitted += new System.EventHandler(this.comAmbienteVelFace_SelectionChangeCommitted);
            // 
            // txtAmbienteAltitudeLocal
            // 
            this.txtAmbienteAltitudeLocal.AutoTab = false;
            this.txtAmbienteAltitudeLocal.EspacoUnico = false;
            this.txtAmbienteAltitudeLocal.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteAltitudeLocal.Location = new System.Drawing.Point(92, 119);
            this.txtAmbienteAltitudeLocal.MaxLength = 7;
            this.txtAmbienteAltitudeLocal.Milhar = false;
            this.txtAmbienteAltitudeLocal.Name = "txtAmbienteAltitudeLocal";
            this.txtAmbienteAltitudeLocal.Negativo = false;
            this.txtAmbienteAltitudeLocal.NumDecimais = ((ushort)(2));
            this.txtAmbienteAltitudeLocal.PermiteNulo = true;
            this.txtAmbienteAltitudeLocal.Requerido = false;
            this.txtAmbienteAltitudeLocal.RequeridoMsg = "";
            this.txtAmbienteAltitudeLocal.Size = new System.Drawing.Size(48, 20);
            this.txtAmbienteAltitudeLocal.TabIndex = 25;
            this.txtAmbienteAltitudeLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteAltitudeLocal.TextoNumerico = true;
            this.txtAmbienteAltitudeLocal.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteAltitudeLocal.TxtNumEspacos = false;
            this.txtAmbienteAltitudeLocal.Vlr = null;
            this.txtAmbienteAltitudeLocal.TextChanged += new System.EventHandler(this.txtAmbienteAltitudeLocal_TextChanged);
            // 
            // txtAmbientePressao
            // 
            this.txtAmbientePressao.AutoTab = false;
            this.txtAmbientePressao.EspacoUnico = false;
            this.txtAmbientePressao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbientePressao.Location = new System.Drawing.Point(92, 141);
            this.txtAmbientePressao.MaxLength = 7;
            this.txtAmbientePressao.Milhar = false;
            this.txtAmbientePressao.Name = "txtAmbientePressao";
            this.txtAmbientePressao.Negativo = false;
            this.txtAmbientePressao.NumDecimais = ((ushort)(2));
            this.txtAmbientePressao.PermiteNulo = true;
            this.txtAmbientePressao.Requerido = false;
            this.txtAmbientePressao.RequeridoMsg = "";
            this.txtAmbientePressao.Size = new System.Drawing.Size(48, 20);
            this.txtAmbientePressao.TabIndex = 27;
            this.txtAmbientePressao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbientePressao.TextoNumerico = true;
            this.txtAmbientePressao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbientePressao.TxtNumEspacos = false;
            this.txtAmbientePressao.Vlr = null;
            this.txtAmbientePressao.TextChanged += new System.EventHandler(this.txtAmbientePressao_TextChanged);
            this.txtAmbientePressao.Leave += new System.EventHandler(this.txtAmbientePressao_Leave);
            // 
            // txtAmbienteVelDescarga
            // 
            this.txtAmbienteVelDescarga.AutoTab = false;
            this.txtAmbienteVelDescarga.EspacoUnico = false;
            this.txtAmbienteVelDescarga.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteVelDescarga.Location = new System.Drawing.Point(92, 97);
            this.txtAmbienteVelDescarga.MaxLength = 5;
            this.txtAmbienteVelDescarga.Milhar = false;
            this.txtAmbienteVelDescarga.Name = "txtAmbienteVelDescarga";
            this.txtAmbienteVelDescarga.Negativo = false;
            this.txtAmbienteVelDescarga.NumDecimais = ((ushort)(2));
            this.txtAmbienteVelDescarga.PermiteNulo = true;
            this.txtAmbienteVelDescarga.Requerido = false;
            this.txtAmbienteVelDescarga.RequeridoMsg = "";
            this.txtAmbienteVelDescarga.Size = new System.Drawing.Size(48, 20);
            this.txtAmbienteVelDescarga.TabIndex = 23;
            this.txtAmbienteVelDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteVelDescarga.TextoNumerico = true;
            this.txtAmbienteVelDescarga.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteVelDescarga.TxtNumEspacos = false;
            this.txtAmbienteVelDescarga.Vlr = null;
            this.txtAmbienteVelDescarga.TextChanged += new System.EventHandler(this.txtAmbienteVelDescarga_TextChanged);
            // 
            // txtAmbienteVelFace
            // 
            this.txtAmbienteVelFace.AutoTab = false;
            this.txtAmbienteVelFace.EspacoUnico = false;
            this.txtAmbienteVelFace.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteVelFace.Location = new System.Drawing.Point(92, 75);
            this.txtAmbienteVelFace.MaxLength = 5;
            this.txtAmbienteVelFace.Milhar = false;
            this.txtAmbienteVelFace.Name = "txtAmbienteVelFace";
            this.txtAmbienteVelFace.Negativo = false;
            this.txtAmbienteVelFace.NumDecimais = ((ushort)(2));
            this.txtAmbienteVelFace.PermiteNulo = true;
            this.txtAmbienteVelFace.Requerido = false;
            this.txtAmbienteVelFace.RequeridoMsg = "";
            this.txtAmbienteVelFace.Size = new System.Drawing.Size(48, 20);
            this.txtAmbienteVelFace.TabIndex = 21;
            this.txtAmbienteVelFace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteVelFace.TextoNumerico = true;
            this.txtAmbienteVelFace.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteVelFace.TxtNumEspacos = false;
            this.txtAmbienteVelFace.Vlr = null;
            this.txtAmbienteVelFace.TextChanged += new System.EventHandler(this.txtAmbienteVelFace_TextChanged);
            this.txtAmbienteVelFace.Validated += new System.EventHandler(this.txtAmbienteVelFace_Validated);
            // 
            // comAmbienteCidade
            // 
            this.comAmbienteCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteCidade.FormattingEnabled = true;
            this.comAmbienteCidade.Location = new System.Drawing.Point(92, 53);
            this.comAmbienteCidade.Name = "comAmbienteCidade";
            this.comAmbienteCidade.Requerido = false;
            this.comAmbienteCidade.RequeridoMsg = "";
            this.comAmbienteCidade.Size = new System.Drawing.Size(109, 21);
            this.comAmbienteCidade.TabIndex = 20;
            this.comAmbienteCidade.Vlr = null;
            this.comAmbienteCidade.SelectionChangeCommitted += new System.EventHandler(this.comAmbienteCidade_SelectionChangeCommitted);
            // 
            // comAmbienteRelacaoArMedida
            // 
            this.comAmbienteRelacaoArMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteRelacaoArMedida.FormattingEnabled = true;
            this.comAmbienteRelacaoArMedida.Location = new System.Drawing.Point(170, 5);
            this.comAmbienteRelacaoArMedida.Name = "comAmbienteRelacaoArMedida";
            this.comAmbienteRelacaoArMedida.Requerido = false;
            this.comAmbienteRelacaoArMedida.RequeridoMsg = "";
            this.comAmbienteRelacaoArMedida.Size = new System.Drawing.Size(50, 21);
            this.comAmbienteRelacaoArMedida.TabIndex = 3;
            this.comAmbienteRelacaoArMedida.Vlr = null;
            // 
            // comAmbienteVazao
            // 
            this.comAmbienteVazao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmbienteVazao.FormattingEnabled = true;
            this.comAmbienteVazao.Location = new System.Drawing.Point(170, 26);
            this.comAmbienteVazao.Name = "comAmbienteVazao";
            this.comAmbienteVazao.Requerido = false;
            this.comAmbienteVazao.RequeridoMsg = "";
            this.comAmbienteVazao.Size = new System.Drawing.Size(50, 21);
            this.comAmbienteVazao.TabIndex = 7;
            this.comAmbienteVazao.Vlr = null;
            this.comAmbienteVazao.SelectionChangeCommitted += new System.EventHandler(this.comAmbienteVazao_SelectionChangeCommitted);
            // 
            // txtAmbienteVazao02
            // 
            this.txtAmbienteVazao02.AutoTab = false;
            this.txtAmbienteVazao02.EspacoUnico = false;
            this.txtAmbienteVazao02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteVazao02.Location = new System.Drawing.Point(126, 27);
            this.txtAmbienteVazao02.MaxLength = 8;
            this.txtAmbienteVazao02.Milhar = false;
            this.txtAmbienteVazao02.Name = "txtAmbienteVazao02";
            this.txtAmbienteVazao02.Negativo = false;
            this.txtAmbienteVazao02.NumDecimais = ((ushort)(3));
            this.txtAmbienteVazao02.PermiteNulo = true;
            this.txtAmbienteVazao02.Requerido = false;
            this.txtAmbienteVazao02.RequeridoMsg = "";
            this.txtAmbienteVazao02.Size = new System.Drawing.Size(43, 20);
            this.txtAmbienteVazao02.TabIndex = 6;
            this.txtAmbienteVazao02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteVazao02.TextoNumerico = true;
            this.txtAmbienteVazao02.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteVazao02.TxtNumEspacos = false;
            this.txtAmbienteVazao02.Vlr = null;
            this.txtAmbienteVazao02.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAmbienteVazao02_IniciouEdicao);
            this.txtAmbienteVazao02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtAmbienteVazao02_MouseClick);
            this.txtAmbienteVazao02.TextChanged += new System.EventHandler(this.txtAmbienteVazao02_TextChanged);
            this.txtAmbienteVazao02.Enter += new System.EventHandler(this.txtAmbienteVazao02_Enter);
            this.txtAmbienteVazao02.Leave += new System.EventHandler(this.txtAmbienteVazao02_Leave);
            // 
            // txtAmbienteVazao01
            // 
            this.txtAmbienteVazao01.AutoTab = false;
            this.txtAmbienteVazao01.EspacoUnico = false;
            this.txtAmbienteVazao01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteVazao01.Location = new System.Drawing.Point(81, 27);
            this.txtAmbienteVazao01.MaxLength = 8;
            this.txtAmbienteVazao01.Milhar = false;
            this.txtAmbienteVazao01.Name = "txtAmbienteVazao01";
            this.txtAmbienteVazao01.Negativo = false;
            this.txtAmbienteVazao01.NumDecimais = ((ushort)(3));
            this.txtAmbienteVazao01.PermiteNulo = true;
            this.txtAmbienteVazao01.Requerido = false;
            this.txtAmbienteVazao01.RequeridoMsg = "";
            this.txtAmbienteVazao01.Size = new System.Drawing.Size(43, 20);
            this.txtAmbienteVazao01.TabIndex = 5;
            this.txtAmbienteVazao01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteVazao01.TextoNumerico = true;
            this.txtAmbienteVazao01.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteVazao01.TxtNumEspacos = false;
            this.txtAmbienteVazao01.Vlr = null;
            this.txtAmbienteVazao01.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAmbienteVazao01_IniciouEdicao);
            this.txtAmbienteVazao01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtAmbienteVazao01_MouseClick);
            this.txtAmbienteVazao01.TextChanged += new System.EventHandler(this.txtAmbienteVazao01_TextChanged);
            this.txtAmbienteVazao01.Enter += new System.EventHandler(this.txtAmbienteVazao01_Enter);
            this.txtAmbienteVazao01.Leave += new System.EventHandler(this.txtAmbienteVazao01_Leave);
            this.txtAmbienteVazao01.Validating += new System.ComponentModel.CancelEventHandler(this.txtAmbienteVazao01_Validating);
            // 
            // txtAmbienteVazao
            // 
            this.txtAmbienteVazao.AutoTab = false;
            this.txtAmbienteVazao.EspacoUnico = false;
            this.txtAmbienteVazao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAmbienteVazao.Location = new System.Drawing.Point(38, 26);
            this.txtAmbienteVazao.MaxLength = 8;
            this.txtAmbienteVazao.Milhar = false;
            this.txtAmbienteVazao.Name = "txtAmbienteVazao";
            this.txtAmbienteVazao.Negativo = false;
            this.txtAmbienteVazao.NumDecimais = ((ushort)(3));
            this.txtAmbienteVazao.PermiteNulo = true;
            this.txtAmbienteVazao.Requerido = false;
            this.txtAmbienteVazao.RequeridoMsg = "";
            this.txtAmbienteVazao.Size = new System.Drawing.Size(40, 20);
            this.txtAmbienteVazao.TabIndex = 4;
            this.txtAmbienteVazao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmbienteVazao.TextoNumerico = true;
            this.txtAmbienteVazao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAmbienteVazao.TxtNumEspacos = false;
            this.txtAmbienteVazao.Vlr = null;
            this.txtAmbienteVazao.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAmbienteVazao_IniciouEdicao);
            this.txtAmbienteVazao.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtAmbienteVazao_MouseClick);
            this.txtAmbienteVazao.TextChanged += new System.EventHandler(this.txtAmbienteVazao_TextChanged);
            this.txtAmbienteVazao.Enter += new System.EventHandler(this.txtAmbienteVazao_Enter);
            this.txtAmbienteVazao.Leave += new System.EventHandler(this.txtAmbienteVazao_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(33, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "Pressão:";
            // 
            // lbl14
            // 
            this.lbl14.AutoSize = true;
            this.lbl14.Location = new System.Drawing.Point(38, 56);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(43, 13);
            this.lbl14.TabIndex = 56;
            this.lbl14.Text = "Cidade:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 13);
            this.label12.TabIndex = 52;
            this.label12.Text = "Altitude Local:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 50;
            this.label11.Text = "Vel Descarga:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Vel Face:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "Vazão Real:";
            // 
            // tabPageResfriamento
            // 
            this.tabPageResfriamento.Controls.Add(this.panel5);
            this.tabPageResfriamento.Location = new System.Drawing.Point(4, 25);
            this.tabPageResfriamento.Name = "tabPageResfriamento";
            this.tabPageResfriamento.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResfriamento.Size = new System.Drawing.Size(251, 472);
            this.tabPageResfriamento.TabIndex = 1;
            this.tabPageResfriamento.Text = "Resfriamento";
            this.tabPageResfriamento.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.ucQtResf);
            this.panel5.Controls.Add(this.lblCargaNomInfResf);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.btnQtNomResf);
            this.panel5.Controls.Add(this.lblResfRetorno);
            this.panel5.Controls.Add(this.lblResfRenov);
            this.panel5.Controls.Add(this.comResfRelArMedida);
            this.panel5.Controls.Add(this.txtResfArRenov);
            this.panel5.Controls.Add(this.txtResfArRetorno);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.rbDeltaTResf);
            this.panel5.Controls.Add(this.rbVazaoResf);
            this.panel5.Controls.Add(this.txtResfUr02);
            this.panel5.Controls.Add(this.txtResfUr01);
            this.panel5.Controls.Add(this.txtResfTbu02);
            this.panel5.Controls.Add(this.txtResfTbu01);
            this.panel5.Controls.Add(this.txtResfTbs02);
            this.panel5.Controls.Add(this.txtResfTbs01);
            this.panel5.Controls.Add(this.comResfMedidaVazao);
            this.panel5.Controls.Add(this.comResfUr);
            this.panel5.Controls.Add(this.comResfTbu);
            this.panel5.Controls.Add(this.comResfTbs);
            this.panel5.Controls.Add(this.txtResfUr);
            this.panel5.Controls.Add(this.txtResfTbs);
            this.panel5.Controls.Add(this.txtResfTbu);
            this.panel5.Controls.Add(this.lblResfUr);
            this.panel5.Controls.Add(this.lblResfTbu);
            this.panel5.Controls.Add(this.lblResfTbs);
            this.panel5.Controls.Add(this.lblResfDadosEntrada);
            this.panel5.Controls.Add(this.comMedidaNominalQ);
            this.panel5.Controls.Add(this.comResfMedidaDeltaT);
            this.panel5.Controls.Add(this.comResfMedidaEntrada);
            this.panel5.Controls.Add(this.txtResfQNominal);
            this.panel5.Controls.Add(this.txtResfEntrada);
            this.panel5.Controls.Add(this.txtResfDeltaT);
            this.panel5.Controls.Add(this.txtResfVazao);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Location = new System.Drawing.Point(0, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(252, 475);
            this.panel5.TabIndex = 49;
            // 
            // ucQtResf
            // 
            this.ucQtResf.Location = new System.Drawing.Point(3, 287);
            this.ucQtResf.Name = "ucQtResf";
            this.ucQtResf.Size = new System.Drawing.Size(220, 128);
            this.ucQtResf.TabIndex = 110;
            this.ucQtResf.Aplicou += new Vortex.GUI.UC.ucQtNominal.AplicouEventHandler(this.ucQtResf_Aplicou);
            // 
            // lblCargaNomInfResf
            // 
            this.lblCargaNomInfResf.AutoSize = true;
            this.lblCargaNomInfResf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCargaNomInfResf.Location = new System.Drawing.Point(12, 268);
            this.lblCargaNomInfResf.Name = "lblCargaNomInfResf";
            this.lblCargaNomInfResf.Size = new System.Drawing.Size(128, 13);
            this.lblCargaNomInfResf.TabIndex = 109;
            this.lblCargaNomInfResf.Text = "Carga Nom. Informada: xx";
            this.lblCargaNomInfResf.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 270);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 108;
            this.label17.Text = "QT Nominal:";
            this.label17.Visible = false;
            // 
            // btnQtNomResf
            // 
            this.btnQtNomResf.Location = new System.Drawing.Point(81, 270);
            this.btnQtNomResf.Name = "btnQtNomResf";
            this.btnQtNomResf.Size = new System.Drawing.Size(42, 21);
            this.btnQtNomResf.TabIndex = 107;
            this.btnQtNomResf.Text = "...";
            this.btnQtNomResf.UseVisualStyleBackColor = true;
            this.btnQtNomResf.Visible = false;
            this.btnQtNomResf.Click += new System.EventHandler(this.btnQtNomResf_Click);
            // 
            // lblResfRetorno
            // 
            this.lblResfRetorno.AutoSize = true;
            this.lblResfRetorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResfRetorno.Location = new System.Drawing.Point(114, 31);
            this.lblResfRetorno.Name = "lblResfRetorno";
            this.lblResfRetorno.Size = new System.Drawing.Size(44, 13);
            this.lblResfRetorno.TabIndex = 106;
            this.lblResfRetorno.Text = "Retorno";
            // 
            // lblResfRenov
            // 
            this.lblResfRenov.AutoSize = true;
            this.lblResfRenov.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResfRenov.Location = new System.Drawing.Point(78, 31);
            this.lblResfRenov.Name = "lblResfRenov";
            this.lblResfRenov.Size = new System.Drawing.Size(38, 13);
            this.lblResfRenov.TabIndex = 105;
            this.lblResfRenov.Text = "Renov";
            // 
            // comResfRelArMedida
            // 
            this.comResfRelArMedida.FormattingEnabled = true;
            this.comResfRelArMedida.Location = new System.Drawing.Point(155, 49);
            this.comResfRelArMedida.Name = "comResfRelArMedida";
            this.comResfRelArMedida.Size = new System.Drawing.Size(50, 21);
            this.comResfRelArMedida.TabIndex = 104;
            // 
            // txtResfArRenov
            // 
            this.txtResfArRenov.Enabled = false;
            this.txtResfArRenov.Location = new System.Drawing.Point(79, 50);
            this.txtResfArRenov.MaxLength = 3;
            this.txtResfArRenov.Name = "txtResfArRenov";
            this.txtResfArRenov.Size = new System.Drawing.Size(37, 20);
            this.txtResfArRenov.TabIndex = 103;
            this.txtResfArRenov.Validated += new System.EventHandler(this.txtResfArRenov_Validated);
            // 
            // txtResfArRetorno
            // 
            this.txtResfArRetorno.Enabled = false;
            this.txtResfArRetorno.Location = new System.Drawing.Point(117, 50);
            this.txtResfArRetorno.MaxLength = 3;
            this.txtResfArRetorno.Name = "txtResfArRetorno";
            this.txtResfArRetorno.Size = new System.Drawing.Size(37, 20);
            this.txtResfArRetorno.TabIndex = 102;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(8, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 13);
            this.label9.TabIndex = 101;
            this.label9.Text = "Temperatuas de entrada do ar:";
            // 
            // rbDeltaTResf
            // 
            this.rbDeltaTResf.AutoSize = true;
            this.rbDeltaTResf.Location = new System.Drawing.Point(193, 227);
            this.rbDeltaTResf.Name = "rbDeltaTResf";
            this.rbDeltaTResf.Size = new System.Drawing.Size(14, 13);
            this.rbDeltaTResf.TabIndex = 100;
            this.rbDeltaTResf.UseVisualStyleBackColor = true;
            this.rbDeltaTResf.CheckedChanged += new System.EventHandler(this.rbDeltaT_CheckedChanged);
            // 
            // rbVazaoResf
            // 
            this.rbVazaoResf.AutoSize = true;
            this.rbVazaoResf.Checked = true;
            this.rbVazaoResf.Location = new System.Drawing.Point(193, 183);
            this.rbVazaoResf.Name = "rbVazaoResf";
            this.rbVazaoResf.Size = new System.Drawing.Size(14, 13);
            this.rbVazaoResf.TabIndex = 99;
            this.rbVazaoResf.TabStop = true;
            this.rbVazaoResf.UseVisualStyleBackColor = true;
            this.rbVazaoResf.CheckedChanged += new System.EventHandler(this.rbVazao_CheckedChanged);
            // 
            // txtResfUr02
            // 
            this.txtResfUr02.AutoTab = false;
            this.txtResfUr02.EspacoUnico = false;
            this.txtResfUr02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfUr02.Location = new System.Drawing.Point(117, 119);
            this.txtResfUr02.MaxLength = 6;
            this.txtResfUr02.Milhar = false;
            this.txtResfUr02.Name = "txtResfUr02";
            this.txtResfUr02.Negativo = true;
            this.txtResfUr02.NumDecimais = ((ushort)(2));
            this.txtResfUr02.PermiteNulo = false;
            this.txtResfUr02.Requerido = false;
            this.txtResfUr02.RequeridoMsg = "";
            this.txtResfUr02.Size = new System.Drawing.Size(37, 20);
            this.txtResfUr02.TabIndex = 95;
            this.txtResfUr02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfUr02.TextoNumerico = true;
            this.txtResfUr02.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfUr02.TxtNumEspacos = false;
            this.txtResfUr02.Vlr = null;
            this.txtResfUr02.TextChanged += new System.EventHandler(this.txtResfUr02_TextChanged);
            this.txtResfUr02.Enter += new System.EventHandler(this.txtResfUr02_Enter);
            this.txtResfUr02.Leave += new System.EventHandler(this.txtResfUr02_Leave);
            // 
            // txtResfUr01
            // 
            this.txtResfUr01.AutoTab = false;
            this.txtResfUr01.EspacoUnico = false;
            this.txtResfUr01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfUr01.Location = new System.Drawing.Point(79, 119);
            this.txtResfUr01.MaxLength = 6;
            this.txtResfUr01.Milhar = false;
            this.txtResfUr01.Name = "txtResfUr01";
            this.txtResfUr01.Negativo = true;
            this.txtResfUr01.NumDecimais = ((ushort)(2));
            this.txtResfUr01.PermiteNulo = false;
            this.txtResfUr01.Requerido = false;
            this.txtResfUr01.RequeridoMsg = "";
            this.txtResfUr01.Size = new System.Drawing.Size(37, 20);
            this.txtResfUr01.TabIndex = 0;
            this.txtResfUr01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfUr01.TextoNumerico = true;
            this.txtResfUr01.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfUr01.TxtNumEspacos = false;
            this.txtResfUr01.Vlr = null;
            this.txtResfUr01.TextChanged += new System.EventHandler(this.txtResfUr01_TextChanged);
            this.txtResfUr01.Enter += new System.EventHandler(this.txtResfUr01_Enter);
            this.txtResfUr01.Leave += new System.EventHandler(this.txtResfUr01_Leave);
            // 
            // txtResfTbu02
            // 
            this.txtResfTbu02.AutoTab = false;
            this.txtResfTbu02.EspacoUnico = false;
            this.txtResfTbu02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfTbu02.Location = new System.Drawing.Point(117, 98);
            this.txtResfTbu02.MaxLength = 8;
            this.txtResfTbu02.Milhar = false;
            this.txtResfTbu02.Name = "txtResfTbu02";
            this.txtResfTbu02.Negativo = true;
            this.txtResfTbu02.NumDecimais = ((ushort)(2));
            this.txtResfTbu02.PermiteNulo = false;
            this.txtResfTbu02.Requerido = false;
            this.txtResfTbu02.RequeridoMsg = "";
            this.txtResfTbu02.Size = new System.Drawing.Size(37, 20);
            this.txtResfTbu02.TabIndex = 93;
            this.txtResfTbu02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfTbu02.TextoNumerico = true;
            this.txtResfTbu02.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfTbu02.TxtNumEspacos = false;
            this.txtResfTbu02.Vlr = null;
            this.txtResfTbu02.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtResfTbu02_IniciouEdicao);
            this.txtResfTbu02.TextChanged += new System.EventHandler(this.txtResfTbu02_TextChanged);
            this.txtResfTbu02.Validated += new System.EventHandler(this.txtResfTbu02_Validated);
            // 
            // txtResfTbu01
            // 
            this.txtResfTbu01.AutoTab = false;
            this.txtResfTbu01.EspacoUnico = false;
            this.txtResfTbu01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfTbu01.Location = new System.Drawing.Point(79, 98);
            this.txtResfTbu01.MaxLength = 8;
            this.txtResfTbu01.Milhar = false;
            this.txtResfTbu01.Name = "txtResfTbu01";
            this.txtResfTbu01.Negativo = true;
            this.txtResfTbu01.NumDecimais = ((ushort)(2));
            this.txtResfTbu01.PermiteNulo = false;
            this.txtResfTbu01.Requerido = false;
            this.txtResfTbu01.RequeridoMsg = "";
            this.txtResfTbu01.Size = new System.Drawing.Size(37, 20);
            this.txtResfTbu01.TabIndex = 92;
            this.txtResfTbu01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfTbu01.TextoNumerico = true;
            this.txtResfTbu01.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfTbu01.TxtNumEspacos = false;
            this.txtResfTbu01.Vlr = null;
            this.txtResfTbu01.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtResfTbu01_IniciouEdicao);
            this.txtResfTbu01.TextChanged += new System.EventHandler(this.txtResfTbu01_TextChanged);
            this.txtResfTbu01.Validated += new System.EventHandler(this.txtResfTbu01_Validated);
            // 
            // txtResfTbs02
            // 
            this.txtResfTbs02.AutoTab = false;
            this.txtResfTbs02.EspacoUnico = false;
            this.txtResfTbs02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfTbs02.Location = new System.Drawing.Point(117, 76);
            this.txtResfTbs02.MaxLength = 8;
            this.txtResfTbs02.Milhar = false;
            this.txtResfTbs02.Name = "txtResfTbs02";
            this.txtResfTbs02.Negativo = true;
            this.txtResfTbs02.NumDecimais = ((ushort)(2));
            this.txtResfTbs02.PermiteNulo = false;
            this.txtResfTbs02.Requerido = false;
            this.txtResfTbs02.RequeridoMsg = "";
            this.txtResfTbs02.Size = new System.Drawing.Size(37, 20);
            this.txtResfTbs02.TabIndex = 91;
            this.txtResfTbs02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfTbs02.TextoNumerico = true;
            this.txtResfTbs02.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfTbs02.TxtNumEspacos = false;
            this.txtResfTbs02.Vlr = null;
            this.txtResfTbs02.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtResfTbs02_IniciouEdicao);
            this.txtResfTbs02.TextChanged += new System.EventHandler(this.txtResfTbs02_TextChanged);
            this.txtResfTbs02.Validated += new System.EventHandler(this.txtResfTbs02_Validated);
            // 
            // txtResfTbs01
            // 
            this.txtResfTbs01.AutoTab = false;
            this.txtResfTbs01.EspacoUnico = false;
            this.txtResfTbs01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfTbs01.Location = new System.Drawing.Point(79, 76);
            this.txtResfTbs01.MaxLength = 8;
            this.txtResfTbs01.Milhar = false;
            this.txtResfTbs01.Name = "txtResfTbs01";
            this.txtResfTbs01.Negativo = true;
            this.txtResfTbs01.NumDecimais = ((ushort)(2));
            this.txtResfTbs01.PermiteNulo = false;
            this.txtResfTbs01.Requerido = false;
            this.txtResfTbs01.RequeridoMsg = "";
            this.txtResfTbs01.Size = new System.Drawing.Size(37, 20);
            this.txtResfTbs01.TabIndex = 90;
            this.txtResfTbs01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfTbs01.TextoNumerico = true;
            this.txtResfTbs01.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfTbs01.TxtNumEspacos = false;
            this.txtResfTbs01.Vlr = null;
            this.txtResfTbs01.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtResfTbs01_IniciouEdicao);
            this.txtResfTbs01.TextChanged += new System.EventHandler(this.txtResfTbs01_TextChanged);
            this.txtResfTbs01.Validated += new System.EventHandler(this.txtResfTbs01_Validated);
            // 
            // comResfMedidaVazao
            // 
            this.comResfMedidaVazao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comResfMedidaVazao.FormattingEnabled = true;
            this.comResfMedidaVazao.Location = new System.Drawing.Point(131, 179);
            this.comResfMedidaVazao.Name = "comResfMedidaVazao";
            this.comResfMedidaVazao.Requerido = false;
            this.comResfMedidaVazao.RequeridoMsg = "";
            this.comResfMedidaVazao.Size = new System.Drawing.Size(60, 21);
            this.comResfMedidaVazao.TabIndex = 87;
            this.comResfMedidaVazao.Vlr = null;
            this.comResfMedidaVazao.SelectionChangeCommitted += new System.EventHandler(this.comResfMedidaVazao_SelectionChangeCommitted);
            // 
            // comResfUr
            // 
            this.comResfUr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comResfUr.FormattingEnabled = true;
            this.comResfUr.Location = new System.Drawing.Point(155, 119);
            this.comResfUr.Name = "comResfUr";
            this.comResfUr.Requerido = false;
            this.comResfUr.RequeridoMsg = "";
            this.comResfUr.Size = new System.Drawing.Size(50, 21);
            this.comResfUr.TabIndex = 80;
            this.comResfUr.Vlr = null;
            // 
            // comResfTbu
            // 
            this.comResfTbu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comResfTbu.FormattingEnabled = true;
            this.comResfTbu.Location = new System.Drawing.Point(155, 98);
            this.comResfTbu.Name = "comResfTbu";
            this.comResfTbu.Requerido = false;
            this.comResfTbu.RequeridoMsg = "";
            this.comResfTbu.Size = new System.Drawing.Size(50, 21);
            this.comResfTbu.TabIndex = 76;
            this.comResfTbu.Vlr = null;
            this.comResfTbu.SelectionChangeCommitted += new System.EventHandler(this.comResfTbu_SelectionChangeCommitted);
            // 
            // comResfTbs
            // 
            this.comResfTbs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comResfTbs.FormattingEnabled = true;
            this.comResfTbs.Location = new System.Drawing.Point(155, 76);
            this.comResfTbs.Name = "comResfTbs";
            this.comResfTbs.Requerido = false;
            this.comResfTbs.RequeridoMsg = "";
            this.comResfTbs.Size = new System.Drawing.Size(50, 21);
            this.comResfTbs.TabIndex = 72;
            this.comResfTbs.Vlr = null;
            this.comResfTbs.SelectionChangeCommitted += new System.EventHandler(this.comResfTbs_SelectionChangeCommitted);
            // 
            // txtResfUr
            // 
            this.txtResfUr.AutoTab = false;
            this.txtResfUr.Enabled = false;
            this.txtResfUr.EspacoUnico = false;
            this.txtResfUr.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfUr.Location = new System.Drawing.Point(41, 119);
            this.txtResfUr.MaxLength = 6;
            this.txtResfUr.Milhar = false;
            this.txtResfUr.Name = "txtResfUr";
            this.txtResfUr.Negativo = true;
            this.txtResfUr.NumDecimais = ((ushort)(2));
            this.txtResfUr.PermiteNulo = true;
            this.txtResfUr.Requerido = false;
            this.txtResfUr.RequeridoMsg = "";
            this.txtResfUr.Size = new System.Drawing.Size(37, 20);
            this.txtResfUr.TabIndex = 77;
            this.txtResfUr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfUr.TextoNumerico = true;
            this.txtResfUr.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfUr.TxtNumEspacos = false;
            this.txtResfUr.Vlr = null;
            this.txtResfUr.TextChanged += new System.EventHandler(this.txtResfUr_TextChanged);
            this.txtResfUr.Enter += new System.EventHandler(this.txtResfUr_Enter);
            this.txtResfUr.Leave += new System.EventHandler(this.txtResfUr_Leave);
            // 
            // txtResfTbs
            // 
            this.txtResfTbs.AutoTab = false;
            this.txtResfTbs.Enabled = false;
            this.txtResfTbs.EspacoUnico = false;
            this.txtResfTbs.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfTbs.Location = new System.Drawing.Point(41, 76);
            this.txtResfTbs.MaxLength = 8;
            this.txtResfTbs.Milhar = false;
            this.txtResfTbs.Name = "txtResfTbs";
            this.txtResfTbs.Negativo = true;
            this.txtResfTbs.NumDecimais = ((ushort)(2));
            this.txtResfTbs.PermiteNulo = true;
            this.txtResfTbs.Requerido = false;
            this.txtResfTbs.RequeridoMsg = "";
            this.txtResfTbs.Size = new System.Drawing.Size(37, 20);
            this.txtResfTbs.TabIndex = 69;
            this.txtResfTbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfTbs.TextoNumerico = true;
            this.txtResfTbs.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfTbs.TxtNumEspacos = false;
            this.txtResfTbs.Vlr = null;
            this.txtResfTbs.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtResfTbs_IniciouEdicao);
            this.txtResfTbs.TextChanged += new System.EventHandler(this.txtResfTbs_TextChanged);
            // 
            // txtResfTbu
            // 
            this.txtResfTbu.AutoTab = false;
            this.txtResfTbu.Enabled = false;
            this.txtResfTbu.EspacoUnico = false;
            this.txtResfTbu.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfTbu.Location = new System.Drawing.Point(41, 98);
            this.txtResfTbu.MaxLength = 8;
            this.txtResfTbu.Milhar = false;
            this.txtResfTbu.Name = "txtResfTbu";
            this.txtResfTbu.Negativo = true;
            this.txtResfTbu.NumDecimais = ((ushort)(2));
            this.txtResfTbu.PermiteNulo = true;
            this.txtResfTbu.Requerido = false;
            this.txtResfTbu.RequeridoMsg = "";
            this.txtResfTbu.Size = new System.Drawing.Size(37, 20);
            this.txtResfTbu.TabIndex = 73;
            this.txtResfTbu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfTbu.TextoNumerico = true;
            this.txtResfTbu.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfTbu.TxtNumEspacos = false;
            this.txtResfTbu.Vlr = null;
            this.txtResfTbu.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtResfTbu_IniciouEdicao);
            this.txtResfTbu.TextChanged += new System.EventHandler(this.txtResfTbu_TextChanged);
            // 
            // lblResfUr
            // 
            this.lblResfUr.AutoSize = true;
            this.lblResfUr.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResfUr.Location = new System.Drawing.Point(17, 122);
            this.lblResfUr.Name = "lblResfUr";
            this.lblResfUr.Size = new System.Drawing.Size(24, 13);
            this.lblResfUr.TabIndex = 83;
            this.lblResfUr.Text = "UR:";
            // 
            // lblResfTbu
            // 
            this.lblResfTbu.AutoSize = true;
            this.lblResfTbu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResfTbu.Location = new System.Drawing.Point(12, 101);
            this.lblResfTbu.Name = "lblResfTbu";
            this.lblResfTbu.Size = new System.Drawing.Size(29, 13);
            this.lblResfTbu.TabIndex = 82;
            this.lblResfTbu.Text = "TBU:";
            // 
            // lblResfTbs
            // 
            this.lblResfTbs.AutoSize = true;
            this.lblResfTbs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResfTbs.Location = new System.Drawing.Point(12, 79);
            this.lblResfTbs.Name = "lblResfTbs";
            this.lblResfTbs.Size = new System.Drawing.Size(29, 13);
            this.lblResfTbs.TabIndex = 81;
            this.lblResfTbs.Text = "TBS:";
            // 
            // lblResfDadosEntrada
            // 
            this.lblResfDadosEntrada.AutoSize = true;
            this.lblResfDadosEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResfDadosEntrada.ForeColor = System.Drawing.Color.Blue;
            this.lblResfDadosEntrada.Location = new System.Drawing.Point(8, 157);
            this.lblResfDadosEntrada.Name = "lblResfDadosEntrada";
            this.lblResfDadosEntrada.Size = new System.Drawing.Size(137, 13);
            this.lblResfDadosEntrada.TabIndex = 66;
            this.lblResfDadosEntrada.Text = "Dados de entrada da água:";
            // 
            // comMedidaNominalQ
            // 
            this.comMedidaNominalQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMedidaNominalQ.Enabled = false;
            this.comMedidaNominalQ.FormattingEnabled = true;
            this.comMedidaNominalQ.Location = new System.Drawing.Point(131, 246);
            this.comMedidaNominalQ.Name = "comMedidaNominalQ";
            this.comMedidaNominalQ.Requerido = false;
            this.comMedidaNominalQ.RequeridoMsg = "";
            this.comMedidaNominalQ.Size = new System.Drawing.Size(60, 21);
            this.comMedidaNominalQ.TabIndex = 37;
            this.comMedidaNominalQ.Visible = false;
            this.comMedidaNominalQ.Vlr = null;
            // 
            // comResfMedidaDeltaT
            // 
            this.comResfMedidaDeltaT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comResfMedidaDeltaT.Enabled = false;
            this.comResfMedidaDeltaT.FormattingEnabled = true;
            this.comResfMedidaDeltaT.Location = new System.Drawing.Point(131, 224);
            this.comResfMedidaDeltaT.Name = "comResfMedidaDeltaT";
            this.comResfMedidaDeltaT.Requerido = false;
            this.comResfMedidaDeltaT.RequeridoMsg = "";
            this.comResfMedidaDeltaT.Size = new System.Drawing.Size(60, 21);
            this.comResfMedidaDeltaT.TabIndex = 35;
            this.comResfMedidaDeltaT.Vlr = null;
            this.comResfMedidaDeltaT.SelectionChangeCommitted += new System.EventHandler(this.comResfMedidaDeltaT_SelectionChangeCommitted);
            // 
            // comResfMedidaEntrada
            // 
            this.comResfMedidaEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comResfMedidaEntrada.FormattingEnabled = true;
            this.comResfMedidaEntrada.Location = new System.Drawing.Point(131, 201);
            this.comResfMedidaEntrada.Name = "comResfMedidaEntrada";
            this.comResfMedidaEntrada.Requerido = false;
            this.comResfMedidaEntrada.RequeridoMsg = "";
            this.comResfMedidaEntrada.Size = new System.Drawing.Size(60, 21);
            this.comResfMedidaEntrada.TabIndex = 33;
            this.comResfMedidaEntrada.Vlr = null;
            this.comResfMedidaEntrada.SelectionChangeCommitted += new System.EventHandler(this.comResfMedidaEntrada_SelectionChangeCommitted);
            // 
            // txtResfQNominal
            // 
            this.txtResfQNominal.AutoTab = false;
            this.txtResfQNominal.Enabled = false;
            this.txtResfQNominal.EspacoUnico = false;
            this.txtResfQNominal.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfQNominal.Location = new System.Drawing.Point(79, 246);
            this.txtResfQNominal.MaxLength = 5;
            this.txtResfQNominal.Milhar = false;
            this.txtResfQNominal.Name = "txtResfQNominal";
            this.txtResfQNominal.Negativo = false;
            this.txtResfQNominal.NumDecimais = ((ushort)(2));
            this.txtResfQNominal.PermiteNulo = true;
            this.txtResfQNominal.Requerido = false;
            this.txtResfQNominal.RequeridoMsg = "";
            this.txtResfQNominal.Size = new System.Drawing.Size(48, 20);
            this.txtResfQNominal.TabIndex = 36;
            this.txtResfQNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfQNominal.TextoNumerico = true;
            this.txtResfQNominal.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfQNominal.TxtNumEspacos = false;
            this.txtResfQNominal.Visible = false;
            this.txtResfQNominal.Vlr = null;
            // 
            // txtResfEntrada
            // 
            this.txtResfEntrada.AutoTab = false;
            this.txtResfEntrada.EspacoUnico = false;
            this.txtResfEntrada.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfEntrada.Location = new System.Drawing.Point(79, 202);
            this.txtResfEntrada.MaxLength = 5;
            this.txtResfEntrada.Milhar = false;
            this.txtResfEntrada.Name = "txtResfEntrada";
            this.txtResfEntrada.Negativo = true;
            this.txtResfEntrada.NumDecimais = ((ushort)(2));
            this.txtResfEntrada.PermiteNulo = true;
            this.txtResfEntrada.Requerido = false;
            this.txtResfEntrada.RequeridoMsg = "";
            this.txtResfEntrada.Size = new System.Drawing.Size(48, 20);
            this.txtResfEntrada.TabIndex = 32;
            this.txtResfEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfEntrada.TextoNumerico = true;
            this.txtResfEntrada.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfEntrada.TxtNumEspacos = false;
            this.txtResfEntrada.Vlr = null;
            this.txtResfEntrada.TextChanged += new System.EventHandler(this.txtResfEntrada_TextChanged);
            // 
            // txtResfDeltaT
            // 
            this.txtResfDeltaT.AutoTab = false;
            this.txtResfDeltaT.Enabled = false;
            this.txtResfDeltaT.EspacoUnico = false;
            this.txtResfDeltaT.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfDeltaT.Location = new System.Drawing.Point(79, 224);
            this.txtResfDeltaT.MaxLength = 5;
            this.txtResfDeltaT.Milhar = false;
            this.txtResfDeltaT.Name = "txtResfDeltaT";
            this.txtResfDeltaT.Negativo = false;
            this.txtResfDeltaT.NumDecimais = ((ushort)(2));
            this.txtResfDeltaT.PermiteNulo = true;
            this.txtResfDeltaT.Requerido = false;
            this.txtResfDeltaT.RequeridoMsg = "";
            this.txtResfDeltaT.Size = new System.Drawing.Size(48, 20);
            this.txtResfDeltaT.TabIndex = 34;
            this.txtResfDeltaT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfDeltaT.TextoNumerico = true;
            this.txtResfDeltaT.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfDeltaT.TxtNumEspacos = false;
            this.txtResfDeltaT.Vlr = null;
            // 
            // txtResfVazao
            // 
            this.txtResfVazao.AutoTab = false;
            this.txtResfVazao.EspacoUnico = false;
            this.txtResfVazao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtResfVazao.Location = new System.Drawing.Point(79, 180);
            this.txtResfVazao.MaxLength = 10;
            this.txtResfVazao.Milhar = false;
            this.txtResfVazao.Name = "txtResfVazao";
            this.txtResfVazao.Negativo = false;
            this.txtResfVazao.NumDecimais = ((ushort)(3));
            this.txtResfVazao.PermiteNulo = true;
            this.txtResfVazao.Requerido = false;
            this.txtResfVazao.RequeridoMsg = "";
            this.txtResfVazao.Size = new System.Drawing.Size(48, 20);
            this.txtResfVazao.TabIndex = 30;
            this.txtResfVazao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResfVazao.TextoNumerico = true;
            this.txtResfVazao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtResfVazao.TxtNumEspacos = false;
            this.txtResfVazao.Vlr = null;
            this.txtResfVazao.TextChanged += new System.EventHandler(this.txtResfVazao_TextChanged);
            this.txtResfVazao.Leave += new System.EventHandler(this.txtResfVazao_Leave);
            this.txtResfVazao.Validated += new System.EventHandler(this.txtResfVazao_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 249);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Q Nominal:";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Delta T:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 205);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 63;
            this.label6.Text = "T Entrada:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(38, 182);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 47;
            this.label14.Text = "Vazão:";
            // 
            // tabPageAquecimento
            // 
            this.tabPageAquecimento.AutoScroll = true;
            this.tabPageAquecimento.Controls.Add(this.ucQtAquec);
            this.tabPageAquecimento.Controls.Add(this.lblCargaNomInfAquec);
            this.tabPageAquecimento.Controls.Add(this.label18);
            this.tabPageAquecimento.Controls.Add(this.btnQtNomAquec);
            this.tabPageAquecimento.Controls.Add(this.lblAquecRetorno);
            this.tabPageAquecimento.Controls.Add(this.lblAquecRenov);
            this.tabPageAquecimento.Controls.Add(this.comAquecRelArMedida);
            this.tabPageAquecimento.Controls.Add(this.txtAquecArRenov);
            this.tabPageAquecimento.Controls.Add(this.txtAquecArRetorno);
            this.tabPageAquecimento.Controls.Add(this.label24);
            this.tabPageAquecimento.Controls.Add(this.rbDeltaTAquec);
            this.tabPageAquecimento.Controls.Add(this.rbVazaoAquec);
            this.tabPageAquecimento.Controls.Add(this.txtAquecUr02);
            this.tabPageAquecimento.Controls.Add(this.txtAquecUr01);
            this.tabPageAquecimento.Controls.Add(this.txtAquecTbu02);
            this.tabPageAquecimento.Controls.Add(this.txtAquecTbu01);
            this.tabPageAquecimento.Controls.Add(this.txtAquecTbs02);
            this.tabPageAquecimento.Controls.Add(this.txtAquecTbs01);
            this.tabPageAquecimento.Controls.Add(this.comAquecMedidaVazao);
            this.tabPageAquecimento.Controls.Add(this.comAquecUr);
            this.tabPageAquecimento.Controls.Add(this.comAquecTbu);
            this.tabPageAquecimento.Controls.Add(this.comAquecTbs);
            this.tabPageAquecimento.Controls.Add(this.txtAquecUr);
            this.tabPageAquecimento.Controls.Add(this.txtAquecTbs);
            this.tabPageAquecimento.Controls.Add(this.txtAquecTbu);
            this.tabPageAquecimento.Controls.Add(this.lblAquecUr);
            this.tabPageAquecimento.Controls.Add(this.lblAquecTbu);
            this.tabPageAquecimento.Controls.Add(this.lblAquecTbs);
            this.tabPageAquecimento.Controls.Add(this.label27);
            this.tabPageAquecimento.Controls.Add(this.lblAquecDadosEntrada);
            this.tabPageAquecimento.Controls.Add(this.comAquecMedidaNominalQ);
            this.tabPageAquecimento.Controls.Add(this.comAquecMedidaDeltaT);
            this.tabPageAquecimento.Controls.Add(this.comAquecMedidaEntrada);
            this.tabPageAquecimento.Controls.Add(this.label8);
            this.tabPageAquecimento.Controls.Add(this.label7);
            this.tabPageAquecimento.Controls.Add(this.txtAquecQNominal);
            this.tabPageAquecimento.Controls.Add(this.label1);
            this.tabPageAquecimento.Controls.Add(this.txtAquecEntrada);
            this.tabPageAquecimento.Controls.Add(this.txtAquecVazao);
            this.tabPageAquecimento.Controls.Add(this.txtAquecDeltaT);
            this.tabPageAquecimento.Location = new System.Drawing.Point(4, 25);
            this.tabPageAquecimento.Name = "tabPageAquecimento";
            this.tabPageAquecimento.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAquecimento.Size = new System.Drawing.Size(251, 472);
            this.tabPageAquecimento.TabIndex = 2;
            this.tabPageAquecimento.Text = "Aquecimento";
            this.tabPageAquecimento.UseVisualStyleBackColor = true;
            // 
            // ucQtAquec
            // 
            this.ucQtAquec.Location = new System.Drawing.Point(3, 288);
            this.ucQtAquec.Name = "ucQtAquec";
            this.ucQtAquec.Size = new System.Drawing.Size(220, 128);
            this.ucQtAquec.TabIndex = 148;
            this.ucQtAquec.Aplicou += new Vortex.GUI.UC.ucQtNominal.AplicouEventHandler(this.ucQtAquec_Aplicou);
            // 
            // lblCargaNomInfAquec
            // 
            this.lblCargaNomInfAquec.AutoSize = true;
            this.lblCargaNomInfAquec.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCargaNomInfAquec.Location = new System.Drawing.Point(12, 269);
            this.lblCargaNomInfAquec.Name = "lblCargaNomInfAquec";
            this.lblCargaNomInfAquec.Size = new System.Drawing.Size(128, 13);
            this.lblCargaNomInfAquec.TabIndex = 147;
            this.lblCargaNomInfAquec.Text = "Carga Nom. Informada: xx";
            this.lblCargaNomInfAquec.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 274);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 13);
            this.label18.TabIndex = 146;
            this.label18.Text = "QT Nominal:";
            this.label18.Visible = false;
            // 
            // btnQtNomAquec
            // 
            this.btnQtNomAquec.Location = new System.Drawing.Point(78, 274);
            this.btnQtNomAquec.Name = "btnQtNomAquec";
            this.btnQtNomAquec.Size = new System.Drawing.Size(48, 23);
            this.btnQtNomAquec.TabIndex = 145;
            this.btnQtNomAquec.Text = "...";
            this.btnQtNomAquec.UseVisualStyleBackColor = true;
            this.btnQtNomAquec.Visible = false;
            this.btnQtNomAquec.Click += new System.EventHandler(this.btnQtNomAquec_Click);
            // 
            // lblAquecRetorno
            // 
            this.lblAquecRetorno.AutoSize = true;
            this.lblAquecRetorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAquecRetorno.Location = new System.Drawing.Point(115, 32);
            this.lblAquecRetorno.Name = "lblAquecRetorno";
            this.lblAquecRetorno.Size = new System.Drawing.Size(44, 13);
            this.lblAquecRetorno.TabIndex = 144;
            this.lblAquecRetorno.Text = "Retorno";
            // 
            // lblAquecRenov
            // 
            this.lblAquecRenov.AutoSize = true;
            this.lblAquecRenov.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAquecRenov.Location = new System.Drawing.Point(78, 32);
            this.lblAquecRenov.Name = "lblAquecRenov";
            this.lblAquecRenov.Size = new System.Drawing.Size(38, 13);
            this.lblAquecRenov.TabIndex = 143;
            this.lblAquecRenov.Text = "Renov";
            // 
            // comAquecRelArMedida
            // 
            this.comAquecRelArMedida.FormattingEnabled = true;
            this.comAquecRelArMedida.Location = new System.Drawing.Point(155, 50);
            this.comAquecRelArMedida.Name = "comAquecRelArMedida";
            this.comAquecRelArMedida.Size = new System.Drawing.Size(50, 21);
            this.comAquecRelArMedida.TabIndex = 142;
            // 
            // txtAquecArRenov
            // 
            this.txtAquecArRenov.Enabled = false;
            this.txtAquecArRenov.Location = new System.Drawing.Point(78, 51);
            this.txtAquecArRenov.MaxLength = 3;
            this.txtAquecArRenov.Name = "txtAquecArRenov";
            this.txtAquecArRenov.Size = new System.Drawing.Size(37, 20);
            this.txtAquecArRenov.TabIndex = 141;
            // 
            // txtAquecArRetorno
            // 
            this.txtAquecArRetorno.Enabled = false;
            this.txtAquecArRetorno.Location = new System.Drawing.Point(116, 51);
            this.txtAquecArRetorno.MaxLength = 3;
            this.txtAquecArRetorno.Name = "txtAquecArRetorno";
            this.txtAquecArRetorno.Size = new System.Drawing.Size(37, 20);
            this.txtAquecArRetorno.TabIndex = 140;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(8, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(151, 13);
            this.label24.TabIndex = 138;
            this.label24.Text = "Temperatura de entrada do ar:";
            // 
            // rbDeltaTAquec
            // 
            this.rbDeltaTAquec.AutoSize = true;
            this.rbDeltaTAquec.Location = new System.Drawing.Point(191, 229);
            this.rbDeltaTAquec.Name = "rbDeltaTAquec";
            this.rbDeltaTAquec.Size = new System.Drawing.Size(14, 13);
            this.rbDeltaTAquec.TabIndex = 137;
            this.rbDeltaTAquec.UseVisualStyleBackColor = true;
            this.rbDeltaTAquec.CheckedChanged += new System.EventHandler(this.rbDeltaTAquec_CheckedChanged);
            // 
            // rbVazaoAquec
            // 
            this.rbVazaoAquec.AutoSize = true;
            this.rbVazaoAquec.Checked = true;
            this.rbVazaoAquec.Location = new System.Drawing.Point(191, 187);
            this.rbVazaoAquec.Name = "rbVazaoAquec";
            this.rbVazaoAquec.Size = new System.Drawing.Size(14, 13);
            this.rbVazaoAquec.TabIndex = 136;
            this.rbVazaoAquec.TabStop = true;
            this.rbVazaoAquec.UseVisualStyleBackColor = true;
            this.rbVazaoAquec.CheckedChanged += new System.EventHandler(this.rbVazaoAquec_CheckedChanged);
            // 
            // txtAquecUr02
            // 
            this.txtAquecUr02.AutoTab = false;
            this.txtAquecUr02.EspacoUnico = false;
            this.txtAquecUr02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecUr02.Location = new System.Drawing.Point(116, 120);
            this.txtAquecUr02.MaxLength = 6;
            this.txtAquecUr02.Milhar = false;
            this.txtAquecUr02.Name = "txtAquecUr02";
            this.txtAquecUr02.Negativo = true;
            this.txtAquecUr02.NumDecimais = ((ushort)(2));
            this.txtAquecUr02.PermiteNulo = false;
            this.txtAquecUr02.Requerido = false;
            this.txtAquecUr02.RequeridoMsg = "";
            this.txtAquecUr02.Size = new System.Drawing.Size(37, 20);
            this.txtAquecUr02.TabIndex = 135;
            this.txtAquecUr02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecUr02.TextoNumerico = true;
            this.txtAquecUr02.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecUr02.TxtNumEspacos = false;
            this.txtAquecUr02.Vlr = null;
            this.txtAquecUr02.TextChanged += new System.EventHandler(this.txtAquecUr02_TextChanged);
            this.txtAquecUr02.Enter += new System.EventHandler(this.txtAquecUr02_Enter);
            this.txtAquecUr02.Leave += new System.EventHandler(this.txtAquecUr02_Leave);
            // 
            // txtAquecUr01
            // 
            this.txtAquecUr01.AutoTab = false;
            this.txtAquecUr01.EspacoUnico = false;
            this.txtAquecUr01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecUr01.Location = new System.Drawing.Point(78, 120);
            this.txtAquecUr01.MaxLength = 6;
            this.txtAquecUr01.Milhar = false;
            this.txtAquecUr01.Name = "txtAquecUr01";
            this.txtAquecUr01.Negativo = true;
            this.txtAquecUr01.NumDecimais = ((ushort)(2));
            this.txtAquecUr01.PermiteNulo = false;
            this.txtAquecUr01.Requerido = false;
            this.txtAquecUr01.RequeridoMsg = "";
            this.txtAquecUr01.Size = new System.Drawing.Size(37, 20);
            this.txtAquecUr01.TabIndex = 134;
            this.txtAquecUr01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecUr01.TextoNumerico = true;
            this.txtAquecUr01.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecUr01.TxtNumEspacos = false;
            this.txtAquecUr01.Vlr = null;
            this.txtAquecUr01.TextChanged += new System.EventHandler(this.txtAquecUr01_TextChanged);
            this.txtAquecUr01.Enter += new System.EventHandler(this.txtAquecUr01_Enter);
            this.txtAquecUr01.Leave += new System.EventHandler(this.txtAquecUr01_Leave);
            // 
            // txtAquecTbu02
            // 
            this.txtAquecTbu02.AutoTab = false;
            this.txtAquecTbu02.EspacoUnico = false;
            this.txtAquecTbu02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecTbu02.Location = new System.Drawing.Point(116, 99);
            this.txtAquecTbu02.MaxLength = 8;
            this.txtAquecTbu02.Milhar = false;
            this.txtAquecTbu02.Name = "txtAquecTbu02";
            this.txtAquecTbu02.Negativo = true;
            this.txtAquecTbu02.NumDecimais = ((ushort)(2));
            this.txtAquecTbu02.PermiteNulo = false;
            this.txtAquecTbu02.Requerido = false;
            this.txtAquecTbu02.RequeridoMsg = "";
            this.txtAquecTbu02.Size = new System.Drawing.Size(37, 20);
            this.txtAquecTbu02.TabIndex = 133;
            this.txtAquecTbu02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecTbu02.TextoNumerico = true;
            this.txtAquecTbu02.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecTbu02.TxtNumEspacos = false;
            this.txtAquecTbu02.Vlr = null;
            this.txtAquecTbu02.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAquecTbu02_IniciouEdicao);
            this.txtAquecTbu02.TextChanged += new System.EventHandler(this.txtAquecTbu02_TextChanged);
            this.txtAquecTbu02.Validated += new System.EventHandler(this.txtAquecTbu02_Validated);
            // 
            // txtAquecTbu01
            // 
            this.txtAquecTbu01.AutoTab = false;
            this.txtAquecTbu01.EspacoUnico = false;
            this.txtAquecTbu01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecTbu01.Location = new System.Drawing.Point(78, 99);
            this.txtAquecTbu01.MaxLength = 8;
            this.txtAquecTbu01.Milhar = false;
            this.txtAquecTbu01.Name = "txtAquecTbu01";
            this.txtAquecTbu01.Negativo = true;
            this.txtAquecTbu01.NumDecimais = ((ushort)(2));
            this.txtAquecTbu01.PermiteNulo = false;
            this.txtAquecTbu01.Requerido = false;
            this.txtAquecTbu01.RequeridoMsg = "";
            this.txtAquecTbu01.Size = new System.Drawing.Size(37, 20);
            this.txtAquecTbu01.TabIndex = 132;
            this.txtAquecTbu01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecTbu01.TextoNumerico = true;
            this.txtAquecTbu01.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecTbu01.TxtNumEspacos = false;
            this.txtAquecTbu01.Vlr = null;
            this.txtAquecTbu01.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAquecTbu01_IniciouEdicao);
            this.txtAquecTbu01.TextChanged += new System.EventHandler(this.txtAquecTbu01_TextChanged);
            this.txtAquecTbu01.Validated += new System.EventHandler(this.txtAquecTbu01_Validated);
            // 
            // txtAquecTbs02
            // 
            this.txtAquecTbs02.AutoTab = false;
            this.txtAquecTbs02.EspacoUnico = false;
            this.txtAquecTbs02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecTbs02.Location = new System.Drawing.Point(116, 77);
            this.txtAquecTbs02.MaxLength = 8;
            this.txtAquecTbs02.Milhar = false;
            this.txtAquecTbs02.Name = "txtAquecTbs02";
            this.txtAquecTbs02.Negativo = true;
            this.txtAquecTbs02.NumDecimais = ((ushort)(2));
            this.txtAquecTbs02.PermiteNulo = false;
            this.txtAquecTbs02.Requerido = false;
            this.txtAquecTbs02.RequeridoMsg = "";
            this.txtAquecTbs02.Size = new System.Drawing.Size(37, 20);
            this.txtAquecTbs02.TabIndex = 131;
            this.txtAquecTbs02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecTbs02.TextoNumerico = true;
            this.txtAquecTbs02.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecTbs02.TxtNumEspacos = false;
            this.txtAquecTbs02.Vlr = null;
            this.txtAquecTbs02.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAquecTbs02_IniciouEdicao);
            this.txtAquecTbs02.TextChanged += new System.EventHandler(this.txtAquecTbs02_TextChanged);
            this.txtAquecTbs02.Validated += new System.EventHandler(this.txtAquecTbs02_Validated);
            // 
            // txtAquecTbs01
            // 
            this.txtAquecTbs01.AutoTab = false;
            this.txtAquecTbs01.EspacoUnico = false;
            this.txtAquecTbs01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecTbs01.Location = new System.Drawing.Point(78, 77);
            this.txtAquecTbs01.MaxLength = 8;
            this.txtAquecTbs01.Milhar = false;
            this.txtAquecTbs01.Name = "txtAquecTbs01";
            this.txtAquecTbs01.Negativo = true;
            this.txtAquecTbs01.NumDecimais = ((ushort)(2));
            this.txtAquecTbs01.PermiteNulo = false;
            this.txtAquecTbs01.Requerido = false;
            this.txtAquecTbs01.RequeridoMsg = "";
            this.txtAquecTbs01.Size = new System.Drawing.Size(37, 20);
            this.txtAquecTbs01.TabIndex = 130;
            this.txtAquecTbs01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecTbs01.TextoNumerico = true;
            this.txtAquecTbs01.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecTbs01.TxtNumEspacos = false;
            this.txtAquecTbs01.Vlr = null;
            this.txtAquecTbs01.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAquecTbs01_IniciouEdicao);
            this.txtAquecTbs01.TextChanged += new System.EventHandler(this.txtAquecTbs01_TextChanged);
            this.txtAquecTbs01.Validated += new System.EventHandler(this.txtAquecTbs01_Validated);
            // 
            // comAquecMedidaVazao
            // 
            this.comAquecMedidaVazao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAquecMedidaVazao.FormattingEnabled = true;
            this.comAquecMedidaVazao.Location = new System.Drawing.Point(128, 180);
            this.comAquecMedidaVazao.Name = "comAquecMedidaVazao";
            this.comAquecMedidaVazao.Requerido = false;
            this.comAquecMedidaVazao.RequeridoMsg = "";
            this.comAquecMedidaVazao.Size = new System.Drawing.Size(60, 21);
            this.comAquecMedidaVazao.TabIndex = 127;
            this.comAquecMedidaVazao.Vlr = null;
            this.comAquecMedidaVazao.SelectionChangeCommitted += new System.EventHandler(this.comAquecMedidaVazao_SelectionChangeCommitted);
            // 
            // comAquecUr
            // 
            this.comAquecUr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAquecUr.FormattingEnabled = true;
            this.comAquecUr.Location = new System.Drawing.Point(155, 120);
            this.comAquecUr.Name = "comAquecUr";
            this.comAquecUr.Requerido = false;
            this.comAquecUr.RequeridoMsg = "";
            this.comAquecUr.Size = new System.Drawing.Size(50, 21);
            this.comAquecUr.TabIndex = 123;
            this.comAquecUr.Vlr = null;
            // 
            // comAquecTbu
            // 
            this.comAquecTbu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAquecTbu.FormattingEnabled = true;
            this.comAquecTbu.Location = new System.Drawing.Point(155, 99);
            this.comAquecTbu.Name = "comAquecTbu";
            this.comAquecTbu.Requerido = false;
            this.comAquecTbu.RequeridoMsg = "";
            this.comAquecTbu.Size = new System.Drawing.Size(50, 21);
            this.comAquecTbu.TabIndex = 121;
            this.comAquecTbu.Vlr = null;
            this.comAquecTbu.SelectionChangeCommitted += new System.EventHandler(this.comAquecTbu_SelectionChangeCommitted);
            // 
            // comAquecTbs
            // 
            this.comAquecTbs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAquecTbs.FormattingEnabled = true;
            this.comAquecTbs.Location = new System.Drawing.Point(155, 77);
            this.comAquecTbs.Name = "comAquecTbs";
            this.comAquecTbs.Requerido = false;
            this.comAquecTbs.RequeridoMsg = "";
            this.comAquecTbs.Size = new System.Drawing.Size(50, 21);
            this.comAquecTbs.TabIndex = 119;
            this.comAquecTbs.Vlr = null;
            this.comAquecTbs.SelectionChangeCommitted += new System.EventHandler(this.comAquecTbs_SelectionChangeCommitted);
            // 
            // txtAquecUr
            // 
            this.txtAquecUr.AutoTab = false;
            this.txtAquecUr.Enabled = false;
            this.txtAquecUr.EspacoUnico = false;
            this.txtAquecUr.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecUr.Location = new System.Drawing.Point(40, 120);
            this.txtAquecUr.MaxLength = 6;
            this.txtAquecUr.Milhar = false;
            this.txtAquecUr.Name = "txtAquecUr";
            this.txtAquecUr.Negativo = true;
            this.txtAquecUr.NumDecimais = ((ushort)(2));
            this.txtAquecUr.PermiteNulo = false;
            this.txtAquecUr.Requerido = false;
            this.txtAquecUr.RequeridoMsg = "";
            this.txtAquecUr.Size = new System.Drawing.Size(37, 20);
            this.txtAquecUr.TabIndex = 122;
            this.txtAquecUr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecUr.TextoNumerico = true;
            this.txtAquecUr.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecUr.TxtNumEspacos = false;
            this.txtAquecUr.Vlr = null;
            this.txtAquecUr.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAquecUr_IniciouEdicao);
            this.txtAquecUr.TextChanged += new System.EventHandler(this.txtAquecUr_TextChanged);
            this.txtAquecUr.Enter += new System.EventHandler(this.txtAquecUr_Enter);
            this.txtAquecUr.Leave += new System.EventHandler(this.txtAquecUr_Leave);
            // 
            // txtAquecTbs
            // 
            this.txtAquecTbs.AutoTab = false;
            this.txtAquecTbs.Enabled = false;
            this.txtAquecTbs.EspacoUnico = false;
            this.txtAquecTbs.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecTbs.Location = new System.Drawing.Point(40, 77);
            this.txtAquecTbs.MaxLength = 8;
            this.txtAquecTbs.Milhar = false;
            this.txtAquecTbs.Name = "txtAquecTbs";
            this.txtAquecTbs.Negativo = true;
            this.txtAquecTbs.NumDecimais = ((ushort)(2));
            this.txtAquecTbs.PermiteNulo = false;
            this.txtAquecTbs.Requerido = false;
            this.txtAquecTbs.RequeridoMsg = "";
            this.txtAquecTbs.Size = new System.Drawing.Size(37, 20);
            this.txtAquecTbs.TabIndex = 118;
            this.txtAquecTbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecTbs.TextoNumerico = true;
            this.txtAquecTbs.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecTbs.TxtNumEspacos = false;
            this.txtAquecTbs.Vlr = null;
            this.txtAquecTbs.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAquecTbs_IniciouEdicao);
            this.txtAquecTbs.TextChanged += new System.EventHandler(this.txtAquecTbs_TextChanged);
            // 
            // txtAquecTbu
            // 
            this.txtAquecTbu.AutoTab = false;
            this.txtAquecTbu.Enabled = false;
            this.txtAquecTbu.EspacoUnico = false;
            this.txtAquecTbu.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecTbu.Location = new System.Drawing.Point(40, 99);
            this.txtAquecTbu.MaxLength = 5;
            this.txtAquecTbu.Milhar = false;
            this.txtAquecTbu.Name = "txtAquecTbu";
            this.txtAquecTbu.Negativo = true;
            this.txtAquecTbu.NumDecimais = ((ushort)(2));
            this.txtAquecTbu.PermiteNulo = false;
            this.txtAquecTbu.Requerido = false;
            this.txtAquecTbu.RequeridoMsg = "";
            this.txtAquecTbu.Size = new System.Drawing.Size(37, 20);
            this.txtAquecTbu.TabIndex = 120;
            this.txtAquecTbu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecTbu.TextoNumerico = true;
            this.txtAquecTbu.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecTbu.TxtNumEspacos = false;
            this.txtAquecTbu.Vlr = null;
            this.txtAquecTbu.IniciouEdicao += new Partner.Framework.Windows.Controls.pText.IniciouEdicaoEventHandler(this.txtAquecTbu_IniciouEdicao);
            this.txtAquecTbu.TextChanged += new System.EventHandler(this.txtAquecTbu_TextChanged);
            // 
            // lblAquecUr
            // 
            this.lblAquecUr.AutoSize = true;
            this.lblAquecUr.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAquecUr.Location = new System.Drawing.Point(15, 124);
            this.lblAquecUr.Name = "lblAquecUr";
            this.lblAquecUr.Size = new System.Drawing.Size(24, 13);
            this.lblAquecUr.TabIndex = 126;
            this.lblAquecUr.Text = "UR:";
            // 
            // lblAquecTbu
            // 
            this.lblAquecTbu.AutoSize = true;
            this.lblAquecTbu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAquecTbu.Location = new System.Drawing.Point(10, 103);
            this.lblAquecTbu.Name = "lblAquecTbu";
            this.lblAquecTbu.Size = new System.Drawing.Size(29, 13);
            this.lblAquecTbu.TabIndex = 125;
            this.lblAquecTbu.Text = "TBU:";
            // 
            // lblAquecTbs
            // 
            this.lblAquecTbs.AutoSize = true;
            this.lblAquecTbs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAquecTbs.Location = new System.Drawing.Point(11, 81);
            this.lblAquecTbs.Name = "lblAquecTbs";
            this.lblAquecTbs.Size = new System.Drawing.Size(29, 13);
            this.lblAquecTbs.TabIndex = 124;
            this.lblAquecTbs.Text = "TBS:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(37, 184);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 13);
            this.label27.TabIndex = 117;
            this.label27.Text = "Vazão:";
            // 
            // lblAquecDadosEntrada
            // 
            this.lblAquecDadosEntrada.AutoSize = true;
            this.lblAquecDadosEntrada.ForeColor = System.Drawing.Color.Red;
            this.lblAquecDadosEntrada.Location = new System.Drawing.Point(8, 157);
            this.lblAquecDadosEntrada.Name = "lblAquecDadosEntrada";
            this.lblAquecDadosEntrada.Size = new System.Drawing.Size(137, 13);
            this.lblAquecDadosEntrada.TabIndex = 78;
            this.lblAquecDadosEntrada.Text = "Dados de entrada da água:";
            // 
            // comAquecMedidaNominalQ
            // 
            this.comAquecMedidaNominalQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAquecMedidaNominalQ.FormattingEnabled = true;
            this.comAquecMedidaNominalQ.Location = new System.Drawing.Point(128, 248);
            this.comAquecMedidaNominalQ.Name = "comAquecMedidaNominalQ";
            this.comAquecMedidaNominalQ.Requerido = false;
            this.comAquecMedidaNominalQ.RequeridoMsg = "";
            this.comAquecMedidaNominalQ.Size = new System.Drawing.Size(60, 21);
            this.comAquecMedidaNominalQ.TabIndex = 73;
            this.comAquecMedidaNominalQ.Visible = false;
            this.comAquecMedidaNominalQ.Vlr = null;
            // 
            // comAquecMedidaDeltaT
            // 
            this.comAquecMedidaDeltaT.AllowDrop = true;
            this.comAquecMedidaDeltaT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAquecMedidaDeltaT.Enabled = false;
            this.comAquecMedidaDeltaT.FormattingEnabled = true;
            this.comAquecMedidaDeltaT.Location = new System.Drawing.Point(128, 226);
            this.comAquecMedidaDeltaT.Name = "comAquecMedidaDeltaT";
            this.comAquecMedidaDeltaT.Requerido = false;
            this.comAquecMedidaDeltaT.RequeridoMsg = "";
            this.comAquecMedidaDeltaT.Size = new System.Drawing.Size(60, 21);
            this.comAquecMedidaDeltaT.TabIndex = 71;
            this.comAquecMedidaDeltaT.Vlr = null;
            this.comAquecMedidaDeltaT.SelectionChangeCommitted += new System.EventHandler(this.comAquecMedidaDeltaT_SelectionChangeCommitted);
            // 
            // comAquecMedidaEntrada
            // 
            this.comAquecMedidaEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAquecMedidaEntrada.FormattingEnabled = true;
            this.comAquecMedidaEntrada.Location = new System.Drawing.Point(128, 203);
            this.comAquecMedidaEntrada.Name = "comAquecMedidaEntrada";
            this.comAquecMedidaEntrada.Requerido = false;
            this.comAquecMedidaEntrada.RequeridoMsg = "";
            this.comAquecMedidaEntrada.Size = new System.Drawing.Size(60, 21);
            this.comAquecMedidaEntrada.TabIndex = 69;
            this.comAquecMedidaEntrada.Vlr = null;
            this.comAquecMedidaEntrada.SelectionChangeCommitted += new System.EventHandler(this.comAquecMedidaEntrada_SelectionChangeCommitted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "T Entrada:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 76;
            this.label7.Text = "Delta T:";
            // 
            // txtAquecQNominal
            // 
            this.txtAquecQNominal.AutoTab = false;
            this.txtAquecQNominal.EspacoUnico = false;
            this.txtAquecQNominal.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecQNominal.Location = new System.Drawing.Point(78, 248);
            this.txtAquecQNominal.MaxLength = 5;
            this.txtAquecQNominal.Milhar = false;
            this.txtAquecQNominal.Name = "txtAquecQNominal";
            this.txtAquecQNominal.Negativo = false;
            this.txtAquecQNominal.NumDecimais = ((ushort)(2));
            this.txtAquecQNominal.PermiteNulo = true;
            this.txtAquecQNominal.Requerido = false;
            this.txtAquecQNominal.RequeridoMsg = "";
            this.txtAquecQNominal.Size = new System.Drawing.Size(48, 20);
            this.txtAquecQNominal.TabIndex = 72;
            this.txtAquecQNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecQNominal.TextoNumerico = true;
            this.txtAquecQNominal.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecQNominal.TxtNumEspacos = false;
            this.txtAquecQNominal.Visible = false;
            this.txtAquecQNominal.Vlr = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Q Nominal:";
            this.label1.Visible = false;
            // 
            // txtAquecEntrada
            // 
            this.txtAquecEntrada.AutoTab = false;
            this.txtAquecEntrada.EspacoUnico = false;
            this.txtAquecEntrada.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecEntrada.Location = new System.Drawing.Point(78, 204);
            this.txtAquecEntrada.MaxLength = 5;
            this.txtAquecEntrada.Milhar = false;
            this.txtAquecEntrada.Name = "txtAquecEntrada";
            this.txtAquecEntrada.Negativo = true;
            this.txtAquecEntrada.NumDecimais = ((ushort)(2));
            this.txtAquecEntrada.PermiteNulo = true;
            this.txtAquecEntrada.Requerido = false;
            this.txtAquecEntrada.RequeridoMsg = "";
            this.txtAquecEntrada.Size = new System.Drawing.Size(48, 20);
            this.txtAquecEntrada.TabIndex = 68;
            this.txtAquecEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecEntrada.TextoNumerico = true;
            this.txtAquecEntrada.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecEntrada.TxtNumEspacos = false;
            this.txtAquecEntrada.Vlr = null;
            this.txtAquecEntrada.TextChanged += new System.EventHandler(this.txtAquecEntrada_TextChanged);
            // 
            // txtAquecVazao
            // 
            this.txtAquecVazao.AutoTab = false;
            this.txtAquecVazao.EspacoUnico = false;
            this.txtAquecVazao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecVazao.Location = new System.Drawing.Point(78, 182);
            this.txtAquecVazao.MaxLength = 10;
            this.txtAquecVazao.Milhar = false;
            this.txtAquecVazao.Name = "txtAquecVazao";
            this.txtAquecVazao.Negativo = false;
            this.txtAquecVazao.NumDecimais = ((ushort)(3));
            this.txtAquecVazao.PermiteNulo = true;
            this.txtAquecVazao.Requerido = false;
            this.txtAquecVazao.RequeridoMsg = "";
            this.txtAquecVazao.Size = new System.Drawing.Size(48, 20);
            this.txtAquecVazao.TabIndex = 66;
            this.txtAquecVazao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecVazao.TextoNumerico = true;
            this.txtAquecVazao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecVazao.TxtNumEspacos = false;
            this.txtAquecVazao.Vlr = null;
            this.txtAquecVazao.TextChanged += new System.EventHandler(this.txtAquecVazao_TextChanged);
            this.txtAquecVazao.Leave += new System.EventHandler(this.txtAquecVazao_Leave);
            this.txtAquecVazao.Validated += new System.EventHandler(this.txtAquecVazao_Validated);
            // 
            // txtAquecDeltaT
            // 
            this.txtAquecDeltaT.AutoTab = false;
            this.txtAquecDeltaT.Enabled = false;
            this.txtAquecDeltaT.EspacoUnico = false;
            this.txtAquecDeltaT.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Direita;
            this.txtAquecDeltaT.Location = new System.Drawing.Point(78, 226);
            this.txtAquecDeltaT.MaxLength = 5;
            this.txtAquecDeltaT.Milhar = false;
            this.txtAquecDeltaT.Name = "txtAquecDeltaT";
            this.txtAquecDeltaT.Negativo = false;
            this.txtAquecDeltaT.NumDecimais = ((ushort)(2));
            this.txtAquecDeltaT.PermiteNulo = true;
            this.txtAquecDeltaT.Requerido = false;
            this.txtAquecDeltaT.RequeridoMsg = "";
            this.txtAquecDeltaT.Size = new System.Drawing.Size(48, 20);
            this.txtAquecDeltaT.TabIndex = 70;
            this.txtAquecDeltaT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAquecDeltaT.TextoNumerico = true;
            this.txtAquecDeltaT.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Numerico;
            this.txtAquecDeltaT.TxtNumEspacos = false;
            this.txtAquecDeltaT.Vlr = null;
            this.txtAquecDeltaT.TextChanged += new System.EventHandler(this.txtAquecDeltaT_TextChanged);
            // 
            // pnlLadoMotor
            // 
            this.pnlLadoMotor.Controls.Add(this.btnOkLadoMotor);
            this.pnlLadoMotor.Controls.Add(this.cmbLadoMotor);
            this.pnlLadoMotor.Controls.Add(this.picLadoMotor);
            this.pnlLadoMotor.Location = new System.Drawing.Point(34, 12);
            this.pnlLadoMotor.Name = "pnlLadoMotor";
            this.pnlLadoMotor.Size = new System.Drawing.Size(171, 210);
            this.pnlLadoMotor.TabIndex = 28;
            this.pnlLadoMotor.Visible = false;
            // 
            // btnOkLadoMotor
            // 
            this.btnOkLadoMotor.Location = new System.Drawing.Point(118, 183);
            this.btnOkLadoMotor.Name = "btnOkLadoMotor";
            this.btnOkLadoMotor.Size = new System.Drawing.Size(50, 25);
            this.btnOkLadoMotor.TabIndex = 2;
            this.btnOkLadoMotor.Text = "OK";
            this.btnOkLadoMotor.UseVisualStyleBackColor = true;
            this.btnOkLadoMotor.Click += new System.EventHandler(this.btnOkLadoMotor_Click);
            // 
            // cmbLadoMotor
            // 
            this.cmbLadoMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLadoMotor.FormattingEnabled = true;
            this.cmbLadoMotor.Location = new System.Drawing.Point(3, 183);
            this.cmbLadoMotor.Name = "cmbLadoMotor";
            this.cmbLadoMotor.Size = new System.Drawing.Size(112, 21);
            this.cmbLadoMotor.TabIndex = 3;
            this.cmbLadoMotor.SelectedIndexChanged += new System.EventHandler(this.cmbLadoMotor_SelectedIndexChanged);
            // 
            // picLadoMotor
            // 
            this.picLadoMotor.Location = new System.Drawing.Point(3, 6);
            this.picLadoMotor.Name = "picLadoMotor";
            this.picLadoMotor.Size = new System.Drawing.Size(165, 175);
            this.picLadoMotor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLadoMotor.TabIndex = 0;
            this.picLadoMotor.TabStop = false;
            this.picLadoMotor.WaitOnLoad = true;
            // 
            // proGrid
            // 
            this.proGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.proGrid.CommandsDisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.proGrid.HelpVisible = false;
            this.proGrid.Location = new System.Drawing.Point(6, 1);
            this.proGrid.Name = "proGrid";
            this.proGrid.Size = new System.Drawing.Size(242, 162);
            this.proGrid.TabIndex = 2;
            this.proGrid.ToolbarVisible = false;
            this.proGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.proGrid_PropertyValueChanged);
            this.proGrid.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.proGrid_SelectedGridItemChanged);
            this.proGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.proGrid_MouseClick);
            // 
            // FrmPosicaoMontagem
            // 
            this.AllowEndUserDocking = false;
            this.AutoHidePortion = 0.15D;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(875, 672);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmPosicaoMontagem";
            this.Text = "FrmPosicaoMontagem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPosicaoMontagem_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPosicaoMontagem_FormClosed);
            this.Load += new System.EventHandler(this.FrmPosicaoMontagem_Load);
            this.Resize += new System.EventHandler(this.FrmPosicaoMontagem_Resize);
            this.cmsFF.ResumeLayout(false);
            this.cmsAquecimento.ResumeLayout(false);
            this.cmsAtenuador.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador8)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroAbsolutoConeParaEsquerda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroFinoConeParaEsquerda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizadorUmidRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModuloResistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizadorUmidificador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentinaAgAqFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentinaAgAq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCaixaMisturaComFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentinaSemFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerpentina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtenuador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroAbsoluto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiltroFino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConjuntoMotorVentilador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEqualizador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCaixaMistura)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlDamper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDamper)).EndInit();
            this.pnlPosMontagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPosVentilador)).EndInit();
            this.tabAmbiente.ResumeLayout(false);
            this.tabPageAmbiente.ResumeLayout(false);
            this.tabPageAmbiente.PerformLayout();
            this.pnlAmbiente.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMaquinaSelecionada)).EndInit();
            this.tabPageResfriamento.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPageAquecimento.ResumeLayout(false);
            this.tabPageAquecimento.PerformLayout();
            this.pnlLadoMotor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLadoMotor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsFF;
        private System.Windows.Forms.ToolStripMenuItem mudarPosiçãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excluirToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsAquecimento;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip cmsAtenuador;
        private System.Windows.Forms.ToolStripMenuItem propriedadesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excluirToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mudarPosicaoAToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tspVentilador;
        private System.Windows.Forms.ToolStripButton tspSerpentina;
        private System.Windows.Forms.ToolStripButton tsbCaixaMistura;
        private System.Windows.Forms.ToolStripButton tspSerpentinaAgAq;
        private System.Windows.Forms.ToolStripButton tspEqualizador;
        private System.Windows.Forms.ToolStripButton tspModuloResistencia;
        private System.Windows.Forms.ToolStripButton tspEqualizadorUmidificador;
        private System.Windows.Forms.ToolStripButton tspAtenuador;
        private System.Windows.Forms.ToolStripButton tspFiltroFino;
        private System.Windows.Forms.ToolStripButton tspFiltroAbsoluto;
        private System.Windows.Forms.ToolStripButton tspTransformaMontagem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton tspAquecimento;
        private System.Windows.Forms.ToolStripButton tspUmidificador;
        private System.Windows.Forms.ToolStripButton tspResistencia;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picEqualizador8;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem tsmPropriedades;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
        private System.Windows.Forms.PictureBox picEqualizador7;
        private System.Windows.Forms.PictureBox picEqualizador6;
        private System.Windows.Forms.PictureBox picEqualizador5;
        private System.Windows.Forms.PictureBox picEqualizador4;
        private System.Windows.Forms.PictureBox picAtenuador5;
        private System.Windows.Forms.PictureBox picAtenuador4;
        private System.Windows.Forms.PictureBox picAtenuador3;
        private System.Windows.Forms.PictureBox picAtenuador2;
        private System.Windows.Forms.PictureBox picBtnVertical;
        private System.Windows.Forms.PictureBox picBtnHorizontal;
        private System.Windows.Forms.PictureBox picFiltroAbsolutoConeParaEsquerda;
        private System.Windows.Forms.PictureBox picFiltroFinoConeParaEsquerda;
        private System.Windows.Forms.PictureBox picEqualizador3;
        private System.Windows.Forms.PictureBox picEqualizadorUmidRes;
        private System.Windows.Forms.PictureBox picEqualizador2;
        private System.Windows.Forms.PictureBox picModuloResistencia;
        private System.Windows.Forms.PictureBox picEqualizadorUmidificador;
        private System.Windows.Forms.PictureBox picSerpentinaAgAqFiltro;
        private System.Windows.Forms.PictureBox picSerpentinaAgAq;
        private System.Windows.Forms.PictureBox picCaixaMisturaComFiltro;
        private System.Windows.Forms.PictureBox picSerpentinaSemFiltro;
        private System.Windows.Forms.PictureBox picSerpentina;
        private System.Windows.Forms.PictureBox picAtenuador;
        private System.Windows.Forms.PictureBox picFiltroAbsoluto;
        private System.Windows.Forms.PictureBox picFiltroFino;
        private System.Windows.Forms.PictureBox picConjuntoMotorVentilador;
        private System.Windows.Forms.PictureBox picEqualizador;
        private System.Windows.Forms.PictureBox picCaixaMistura;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlDamper;
        private System.Windows.Forms.Button btnSelecionaDamper;
        private System.Windows.Forms.ComboBox cmbDamper;
        private System.Windows.Forms.PictureBox picDamper;
        private System.Windows.Forms.Panel pnlPosMontagem;
        private System.Windows.Forms.Button btnPosMontagem;
        private System.Windows.Forms.ComboBox cmbPosMontagem;
        private System.Windows.Forms.PictureBox picPosVentilador;
        private System.Windows.Forms.TabControl tabAmbiente;
        private System.Windows.Forms.TabPage tabPageAmbiente;
        private System.Windows.Forms.Label lblAmbienteRetorno;
        private System.Windows.Forms.Label lblAmbienteRenov;
        private System.Windows.Forms.Panel pnlAmbiente;
        private System.Windows.Forms.Panel panel4;
        private Partner.Framework.Windows.Controls.pText txtAmbienteArRetorno;
        private Partner.Framework.Windows.Controls.pText txtAmbienteArRenovacao;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteConcFluido;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteFluido;
        private Partner.Framework.Windows.Controls.pText txtAmbienteConcFluido;
        private System.Windows.Forms.PictureBox picMaquinaSelecionada;
        private Partner.Framework.Windows.Controls.pCombo comAmbientePressaoExt;
        private Partner.Framework.Windows.Controls.pText txtAmbientePressaoExt;
        private System.Windows.Forms.Label label15;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteFinc;
        private Partner.Framework.Windows.Controls.pText txtAmbienteIncrustacao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkVelDescarga;
        private System.Windows.Forms.CheckBox checkVelFace;
        private System.Windows.Forms.Button btnProcessoSelecao;
        private Partner.Framework.Windows.Controls.pCombo comAmbientePressao;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteAltitudeLocal;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteVelDescarga;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteVelFace;
        private Partner.Framework.Windows.Controls.pText txtAmbienteAltitudeLocal;
        private Partner.Framework.Windows.Controls.pText txtAmbientePressao;
        private Partner.Framework.Windows.Controls.pText txtAmbienteVelDescarga;
        private Partner.Framework.Windows.Controls.pText txtAmbienteVelFace;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteCidade;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteRelacaoArMedida;
        private Partner.Framework.Windows.Controls.pCombo comAmbienteVazao;
        private Partner.Framework.Windows.Controls.pText txtAmbienteVazao02;
        private Partner.Framework.Windows.Controls.pText txtAmbienteVazao01;
        private Partner.Framework.Windows.Controls.pText txtAmbienteVazao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPageResfriamento;
        private System.Windows.Forms.Panel panel5;
        private Vortex.GUI.UC.ucQtNominal ucQtResf;
        private System.Windows.Forms.Label lblCargaNomInfResf;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnQtNomResf;
        private System.Windows.Forms.Label lblResfRetorno;
        private System.Windows.Forms.Label lblResfRenov;
        private System.Windows.Forms.ComboBox comResfRelArMedida;
        private System.Windows.Forms.TextBox txtResfArRenov;
        private System.Windows.Forms.TextBox txtResfArRetorno;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rbDeltaTResf;
        private System.Windows.Forms.RadioButton rbVazaoResf;
        private Partner.Framework.Windows.Controls.pText txtResfUr02;
        private Partner.Framework.Windows.Controls.pText txtResfUr01;
        private Partner.Framework.Windows.Controls.pText txtResfTbu02;
        private Partner.Framework.Windows.Controls.pText txtResfTbu01;
        private Partner.Framework.Windows.Controls.pText txtResfTbs02;
        private Partner.Framework.Windows.Controls.pText txtResfTbs01;
        private Partner.Framework.Windows.Controls.pCombo comResfMedidaVazao;
        private Partner.Framework.Windows.Controls.pCombo comResfUr;
        private Partner.Framework.Windows.Controls.pCombo comResfTbu;
        private Partner.Framework.Windows.Controls.pCombo comResfTbs;
        private Partner.Framework.Windows.Controls.pText txtResfUr;
        private Partner.Framework.Windows.Controls.pText txtResfTbs;
        private Partner.Framework.Windows.Controls.pText txtResfTbu;
        private System.Windows.Forms.Label lblResfUr;
        private System.Windows.Forms.Label lblResfTbu;
        private System.Windows.Forms.Label lblResfTbs;
        private System.Windows.Forms.Label lblResfDadosEntrada;
        private Partner.Framework.Windows.Controls.pCombo comMedidaNominalQ;
        private Partner.Framework.Windows.Controls.pCombo comResfMedidaDeltaT;
        private Partner.Framework.Windows.Controls.pCombo comResfMedidaEntrada;
        private Partner.Framework.Windows.Controls.pText txtResfQNominal;
        private Partner.Framework.Windows.Controls.pText txtResfEntrada;
        private Partner.Framework.Windows.Controls.pText txtResfDeltaT;
        private Partner.Framework.Windows.Controls.pText txtResfVazao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPageAquecimento;
        private Vortex.GUI.UC.ucQtNominal ucQtAquec;
        private System.Windows.Forms.Label lblCargaNomInfAquec;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnQtNomAquec;
        private System.Windows.Forms.Label lblAquecRetorno;
        private System.Windows.Forms.Label lblAquecRenov;
        private System.Windows.Forms.ComboBox comAquecRelArMedida;
        private System.Windows.Forms.TextBox txtAquecArRenov;
        private System.Windows.Forms.TextBox txtAquecArRetorno;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.RadioButton rbDeltaTAquec;
        private System.Windows.Forms.RadioButton rbVazaoAquec;
        private Partner.Framework.Windows.Controls.pText txtAquecUr02;
        private Partner.Framework.Windows.Controls.pText txtAquecUr01;
        private Partner.Framework.Windows.Controls.pText txtAquecTbu02;
        private Partner.Framework.Windows.Controls.pText txtAquecTbu01;
        private Partner.Framework.Windows.Controls.pText txtAquecTbs02;
        private Partner.Framework.Windows.Controls.pText txtAquecTbs01;
        private Partner.Framework.Windows.Controls.pCombo comAquecMedidaVazao;
        private Partner.Framework.Windows.Controls.pCombo comAquecUr;
        private Partner.Framework.Windows.Controls.pCombo comAquecTbu;
        private Partner.Framework.Windows.Controls.pCombo comAquecTbs;
        private Partner.Framework.Windows.Controls.pText txtAquecUr;
        private Partner.Framework.Windows.Controls.pText txtAquecTbs;
        private Partner.Framework.Windows.Controls.pText txtAquecTbu;
        private System.Windows.Forms.Label lblAquecUr;
        private System.Windows.Forms.Label lblAquecTbu;
        private System.Windows.Forms.Label lblAquecTbs;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblAquecDadosEntrada;
        private Partner.Framework.Windows.Controls.pCombo comAquecMedidaNominalQ;
        private Partner.Framework.Windows.Controls.pCombo comAquecMedidaDeltaT;
        private Partner.Framework.Windows.Controls.pCombo comAquecMedidaEntrada;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Partner.Framework.Windows.Controls.pText txtAquecQNominal;
        private System.Windows.Forms.Label label1;
        private Partner.Framework.Windows.Controls.pText txtAquecEntrada;
        private Partner.Framework.Windows.Controls.pText txtAquecVazao;
        private Partner.Framework.Windows.Controls.pText txtAquecDeltaT;
        private System.Windows.Forms.Panel pnlLadoMotor;
        private System.Windows.Forms.Button btnOkLadoMotor;
        private System.Windows.Forms.ComboBox cmbLadoMotor;
        private System.Windows.Forms.PictureBox picLadoMotor;
        private System.Windows.Forms.PropertyGrid proGrid;
    }
}
