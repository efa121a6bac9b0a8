namespace Vortex.GUI
{
    partial class VortexMdi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VortexMdi));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maquinaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelatorio = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.caracteristicasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbNovo = new System.Windows.Forms.ToolStripButton();
            this.tsbAbrir = new System.Windows.Forms.ToolStripButton();
            this.tsbFecharTodos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbRelatorio = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCaracteristicas = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progessBar = new System.Windows.Forms.ToolStripProgressBar();
            this.dcPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.maquinaMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeAllToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(61, 20);
            this.fileMenu.Text = "&Arquivo";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsbNovo.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.newToolStripMenuItem.Text = "&Novo Projeto";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.NewFile_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsbAbrir.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openToolStripMenuItem.Text = "&Abrir Projeto";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.closeAllToolStripMenuItem.Text = "&Fechar Todos";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(189, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.exitToolStripMenuItem.Text = "&Sair";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // maquinaMenu
            // 
            this.maquinaMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPreview,
            this.tsmRelatorio});
            this.maquinaMenu.Name = "maquinaMenu";
            this.maquinaMenu.Size = new System.Drawing.Size(65, 20);
            this.maquinaMenu.Text = "&Máquina";
            // 
            // tsmPreview
            // 
            this.tsmPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsbPreview.Image")));
            this.tsmPreview.Name = "tsmPreview";
            this.tsmPreview.Size = new System.Drawing.Size(152, 22);
            this.tsmPreview.Text = "&Preview";
            this.tsmPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tsmRelatorio
            // 
            this.tsmRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("tsbRelatorio.Image")));
            this.tsmRelatorio.Name = "tsmRelatorio";
            this.tsmRelatorio.Size = new System.Drawing.Size(152, 22);
            this.tsmRelatorio.Text = "&Relatório";
            this.tsmRelatorio.Click += new System.EventHandler(this.tsbRelatorio_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.caracteristicasToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(50, 20);
            this.helpMenu.Text = "Aj&uda";
            // 
            // caracteristicasToolStripMenuItem
            // 
            this.caracteristicasToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsbCaracteristicas.Image")));
            this.caracteristicasToolStripMenuItem.Name = "caracteristicasToolStripMenuItem";
            this.caracteristicasToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.caracteristicasToolStripMenuItem.Text = "&Características";
            this.caracteristicasToolStripMenuItem.Click += new System.EventHandler(this.CaracteristicasToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNovo,
            this.tsbAbrir,
            this.tsbFecharTodos,
            this.toolStripSeparator3,
            this.tsbPreview,
            this.tsbRelatorio,
            this.toolStripSeparator4,
            this.tsbCaracteristicas});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // tsbNovo
            // 
            this.tsbNovo.Image = ((System.Drawing.Image)(resources.GetObject("tsbNovo.Image")));
            this.tsbNovo.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbNovo.Name = "tsbNovo";
            this.tsbNovo.Size = new System.Drawing.Size(56, 22);
            this.tsbNovo.Text = "Novo";
            this.tsbNovo.ToolTipText = "Novo Projeto";
            this.tsbNovo.Click += new System.EventHandler(this.NewFile_Click);
            // 
            // tsbAbrir
            // 
            this.tsbAbrir.Image = ((System.Drawing.Image)(resources.GetObject("tsbAbrir.Image")));
            this.tsbAbrir.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbAbrir.Name = "tsbAbrir";
            this.tsbAbrir.Size = new System.Drawing.Size(53, 22);
            this.tsbAbrir.Text = "Abrir";
            this.tsbAbrir.ToolTipText = "Abrir Projeto";
            this.tsbAbrir.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // tsbFecharTodos
            // 
            this.tsbFecharTodos.Image = ((System.Drawing.Image)(resources.GetObject("tsbFecharTodos.Image")));
            this.tsbFecharTodos.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFecharTodos.Name = "tsbFecharTodos";
            this.tsbFecharTodos.Size = new System.Drawing.Size(93, 22);
            this.tsbFecharTodos.Text = "Fechar Todos";
            this.tsbFecharTodos.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPreview
            // 
            this.tsbPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsbPreview.Image")));
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(68, 22);
            this.tsbPreview.Text = "Preview";
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tsbRelatorio
            // 
            this.tsbRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("tsbRelatorio.Image")));
            this.tsbRelatorio.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbRelatorio.Name = "tsbRelatorio";
            this.tsbRelatorio.Size = new System.Drawing.Size(74, 22);
            this.tsbRelatorio.Text = "Relatório";
            this.tsbRelatorio.Click += new System.EventHandler(this.tsbRelatorio_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCaracteristicas
            // 
            this.tsbCaracteristicas.Image = ((System.Drawing.Image)(resources.GetObject("tsbCaracteristicas.Image")));
            this.tsbCaracteristicas.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbCaracteristicas.Name = "tsbCaracteristicas";
            this.tsbCaracteristicas.Size = new System.Drawing.Size(101, 22);
            this.tsbCaracteristicas.Text = "Características";
            this.tsbCaracteristicas.Click += new System.EventHandler(this.CaracteristicasToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.progessBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 712);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Ready";
            // 
            // progessBar
            // 
            this.progessBar.Name = "progessBar";
            this.progessBar.Size = new System.Drawing.Size(200, 16);
            this.progessBar.Visible = false;
            // 
            // dcPanel
            // 
            this.dcPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dcPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dcPanel.Location = new System.Drawing.Point(0, 49);
            this.dcPanel.Name = "dcPanel";
            this.dcPanel.Size = new System.Drawing.Size(1016, 663);
            this.dcPanel.TabIndex = 3;
            this.dcPanel.Theme = new Vortex.Stubs.TemaDocking();
            this.dcPanel.ActiveDocumentChanged += new System.EventHandler(this.dcPanel_ActiveDocumentChanged);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Vortex";
            // 
            // VortexMdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.dcPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "VortexMdi";
            this.Text = "Vortex";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.VortexMdi_Load);
            this.Shown += new System.EventHandler(this.VortexMdi_Shown);
            this.Disposed += new System.EventHandler(this.VortexMdi_Disposed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maquinaMenu;
        public System.Windows.Forms.ToolStripMenuItem tsmPreview;
        public System.Windows.Forms.ToolStripMenuItem tsmRelatorio;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem caracteristicasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbNovo;
        private System.Windows.Forms.ToolStripButton tsbAbrir;
        private System.Windows.Forms.ToolStripButton tsbFecharTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsbPreview;
        public System.Windows.Forms.ToolStripButton tsbRelatorio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbCaracteristicas;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        public System.Windows.Forms.ToolStripProgressBar progessBar;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dcPanel;
        private System.Windows.Forms.NotifyIcon notifyIcon;
    }
}
