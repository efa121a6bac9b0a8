namespace Vortex.GUI
{
    partial class FrmProcessoSelecaoUmModulo
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbSerpentinas = new System.Windows.Forms.GroupBox();
            this.lblUnidadesEmVermelho = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabResfriamento = new System.Windows.Forms.TabPage();
            this.gridSerpentinaResfriamento = new System.Windows.Forms.DataGridView();
            this.tabAquecimento = new System.Windows.Forms.TabPage();
            this.gridSerpentinaAquecimento = new System.Windows.Forms.DataGridView();
            this.gbVentilador = new System.Windows.Forms.GroupBox();
            this.cmbTensaoMotor = new System.Windows.Forms.ComboBox();
            this.txtPoliaMotor = new System.Windows.Forms.TextBox();
            this.lblPoliaMotor = new System.Windows.Forms.Label();
            this.txtPoliaVentilador = new System.Windows.Forms.TextBox();
            this.lblPoliaVentilador = new System.Windows.Forms.Label();
            this.comMotor = new System.Windows.Forms.ComboBox();
            this.txtRotacao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.txtmodeloVentilador = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblVentiladorMotor = new System.Windows.Forms.Label();
            this.lblVentiladorRotacao = new System.Windows.Forms.Label();
            this.lblVentiladorModelo = new System.Windows.Forms.Label();
            this.gbMaquina = new System.Windows.Forms.GroupBox();
            this.txtVazaoAgua = new System.Windows.Forms.TextBox();
            this.lblVazaoAgua = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVazaoAr = new System.Windows.Forms.TextBox();
            this.lblMaquinaVelFace = new System.Windows.Forms.Label();
            this.txtVelocidadeFace = new System.Windows.Forms.TextBox();
            this.cmbTensaoResistencia = new System.Windows.Forms.ComboBox();
            this.cmbTensaoUmidificador = new System.Windows.Forms.ComboBox();
            this.cmbUmidificador = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.lblMaquinaUmidificador = new System.Windows.Forms.Label();
            this.lblMaquinaResistencia = new System.Windows.Forms.Label();
            this.cmbResistencia = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.txtDPTotal = new System.Windows.Forms.TextBox();
            this.lblMaquinaPerdaCargaTotal = new System.Windows.Forms.Label();
            this.comCapacidade = new System.Windows.Forms.ComboBox();
            this.lblMaquinaModelo = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cmsUnidadesPressao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.emPAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emKPAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emATMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emMBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emInH2OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emKgfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emMH2OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emMmH2OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emMmHgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emPSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUnidadesTemperatura = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.emºCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emºFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUnidadesPotencia = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.emKWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emBtuhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emCVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emKCalhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emTRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDicasUtilizacao = new System.Windows.Forms.Label();
            this.comTipoVentilador = new System.Windows.Forms.ComboBox();
            this.lblTipoVentilador = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).BeginInit();
            this.gbSerpentinas.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabResfriamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSerpentinaResfriamento)).BeginInit();
            this.tabAquecimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSerpentinaAquecimento)).BeginInit();
            this.gbVentilador.SuspendLayout();
            this.gbMaquina.SuspendLayout();
            this.cmsUnidadesPressao.SuspendLayout();
            this.cmsUnidadesTemperatura.SuspendLayout();
            this.cmsUnidadesPotencia.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSerpentinas
            // 
            this.gbSerpentinas.Controls.Add(this.lblUnidadesEmVermelho);
            this.gbSerpentinas.Controls.Add(this.tabControl1);
            this.gbSerpentinas.Location = new System.Drawing.Point(8, 191);
            this.gbSerpentinas.Name = "gbSerpentinas";
            this.gbSerpentinas.Size = new System.Drawing.Size(673, 311);
            this.gbSerpentinas.TabIndex = 12;
            this.gbSerpentinas.TabStop = false;
            this.gbSerpentinas.Text = "Serpentinas";
            // 
            // lblUnidadesEmVermelho
            // 
            this.lblUnidadesEmVermelho.AutoSize = true;
            this.lblUnidadesEmVermelho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidadesEmVermelho.ForeColor = System.Drawing.Color.Red;
            this.lblUnidadesEmVermelho.Location = new System.Drawing.Point(430, 20);
            this.lblUnidadesEmVermelho.Name = "lblUnidadesEmVermelho";
            this.lblUnidadesEmVermelho.Size = new System.Drawing.Size(233, 13);
            this.lblUnidadesEmVermelho.TabIndex = 1;
            this.lblUnidadesEmVermelho.Text = "*Unidades em vermelho não são recomendadas";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabResfriamento);
            this.tabControl1.Controls.Add(this.tabAquecimento);
            this.tabControl1.Location = new System.Drawing.Point(9, 23);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(658, 282);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabResfriamento
            // 
            this.tabResfriamento.Controls.Add(this.gridSerpentinaResfriamento);
            this.tabResfriamento.Location = new System.Drawing.Point(4, 22);
            this.tabResfriamento.Name = "tabResfriamento";
            this.tabResfriamento.Padding = new System.Windows.Forms.Padding(3);
            this.tabResfriamento.Size = new System.Drawing.Size(650, 256);
            this.tabResfriamento.TabIndex = 0;
            this.tabResfriamento.Text = "Resfriamento";
            this.tabResfriamento.UseVisualStyleBackColor = true;
            // 
            // gridSerpentinaResfriamento
            // 
            this.gridSerpentinaResfriamento.AllowUserToAddRows = false;
            this.gridSerpentinaResfriamento.AllowUserToDeleteRows = false;
            this.gridSerpentinaResfriamento.AllowUserToOrderColumns = true;
            this.gridSerpentinaResfriamento.AllowUserToResizeColumns = false;
            this.gridSerpentinaResfriamento.AllowUserToResizeRows = false;
            this.gridSerpentinaResfriamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSerpentinaResfriamento.Location = new System.Drawing.Point(5, 6);
            this.gridSerpentinaResfriamento.MultiSelect = false;
            this.gridSerpentinaResfriamento.Name = "gridSerpentinaResfriamento";
            this.gridSerpentinaResfriamento.ReadOnly = true;
            this.gridSerpentinaResfriamento.RowHeadersVisible = false;
            this.gridSerpentinaResfriamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSerpentinaResfriamento.Size = new System.Drawing.Size(639, 244);
            this.gridSerpentinaResfriamento.TabIndex = 1;
            this.gridSerpentinaResfriamento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSerpentinaResfriamento_CellClick);
            this.gridSerpentinaResfriamento.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSerpentinaResfriamento_CellDoubleClick);
            this.gridSerpentinaResfriamento.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridSepentinaResfriamento_CellFormatting);
            this.gridSerpentinaResfriamento.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSerpentinaResfriamento_CellMouseUp);
            this.gridSerpentinaResfriamento.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSerpentinaResfriamento_ColumnHeaderMouseClick);
            // 
            // tabAquecimento
            // 
            this.tabAquecimento.Controls.Add(this.gridSerpentinaAquecimento);
            this.tabAquecimento.Location = new System.Drawing.Point(4, 22);
            this.tabAquecimento.Name = "tabAquecimento";
            this.tabAquecimento.Padding = new System.Windows.Forms.Padding(3);
            this.tabAquecimento.Size = new System.Drawing.Size(650, 256);
            this.tabAquecimento.TabIndex = 1;
            this.tabAquecimento.Text = "Aquecimento";
            this.tabAquecimento.UseVisualStyleBackColor = true;
            // 
            // gridSerpentinaAquecimento
            // 
            this.gridSerpentinaAquecimento.AllowUserToAddRows = false;
            this.gridSerpentinaAquecimento.AllowUserToDeleteRows = false;
            this.gridSerpentinaAquecimento.AllowUserToOrderColumns = true;
            this.gridSerpentinaAquecimento.AllowUserToResizeColumns = false;
            this.gridSerpentinaAquecimento.AllowUserToResizeRows = false;
            this.gridSerpentinaAquecimento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSerpentinaAquecimento.Location = new System.Drawing.Point(6, 3);
            this.gridSerpentinaAquecimento.MultiSelect = false;
            this.gridSerpentinaAquecimento.Name = "gridSerpentinaAquecimento";
            this.gridSerpentinaAquecimento.ReadOnly = true;
            this.gridSerpentinaAquecimento.RowHeadersVisible = false;
            this.gridSerpentinaAquecimento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSerpentinaAquecimento.Size = new System.Drawing.Size(640, 249);
            this.gridSerpentinaAquecimento.TabIndex = 1;
            this.gridSerpentinaAquecimento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSerpentinaAquecimento_CellClick);
            this.gridSerpentinaAquecimento.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSerpentinaAquecimento_CellDoubleClick);
            this.gridSerpentinaAquecimento.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridSepentinaAquecimento_CellFormatting);
            this.gridSerpentinaAquecimento.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSerpentinaAquecimento_CellMouseUp);
            this.gridSerpentinaAquecimento.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSerpentinaAquecimento_ColumnHeaderMouseClick);
            this.gridSerpentinaAquecimento.Paint += new System.Windows.Forms.PaintEventHandler(this.gridSerpentinaAquecimento_Paint);
            // 
            // gbVentilador
            // 
            this.gbVentilador.Controls.Add(this.cmbTensaoMotor);
            this.gbVentilador.Controls.Add(this.txtPoliaMotor);
            this.gbVentilador.Controls.Add(this.lblPoliaMotor);
            this.gbVentilador.Controls.Add(this.txtPoliaVentilador);
            this.gbVentilador.Controls.Add(this.lblPoliaVentilador);
            this.gbVentilador.Controls.Add(this.comMotor);
            this.gbVentilador.Controls.Add(this.txtRotacao);
            this.gbVentilador.Controls.Add(this.txtmodeloVentilador);
            this.gbVentilador.Controls.Add(this.lblVentiladorMotor);
            this.gbVentilador.Controls.Add(this.lblVentiladorRotacao);
            this.gbVentilador.Controls.Add(this.lblVentiladorModelo);
            this.gbVentilador.Location = new System.Drawing.Point(389, 28);
            this.gbVentilador.Name = "gbVentilador";
            this.gbVentilador.Size = new System.Drawing.Size(292, 160);
            this.gbVentilador.TabIndex = 11;
            this.gbVentilador.TabStop = false;
            this.gbVentilador.Text = "Ventilador";
            // 
            // cmbTensaoMotor
            // 
            this.cmbTensaoMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTensaoMotor.Enabled = false;
            this.cmbTensaoMotor.FormattingEnabled = true;
            this.cmbTensaoMotor.Location = new System.Drawing.Point(232, 65);
            this.cmbTensaoMotor.Name = "cmbTensaoMotor";
            this.cmbTensaoMotor.Size = new System.Drawing.Size(50, 21);
            this.cmbTensaoMotor.TabIndex = 16;
            // 
            // txtPoliaMotor
            // 
            this.txtPoliaMotor.BackColor = System.Drawing.SystemColors.Window;
            this.txtPoliaMotor.Enabled = false;
            this.txtPoliaMotor.Location = new System.Drawing.Point(106, 130);
            this.txtPoliaMotor.Name = "txtPoliaMotor";
            this.txtPoliaMotor.ReadOnly = true;
            this.txtPoliaMotor.Size = new System.Drawing.Size(178, 20);
            this.txtPoliaMotor.TabIndex = 15;
            // 
            // lblPoliaMotor
            // 
            this.lblPoliaMotor.AutoSize = true;
            this.lblPoliaMotor.Location = new System.Drawing.Point(6, 133);
            this.lblPoliaMotor.Name = "lblPoliaMotor";
            this.lblPoliaMotor.Size = new System.Drawing.Size(78, 13);
            this.lblPoliaMotor.TabIndex = 14;
            this.lblPoliaMotor.Text = "Polia do Motor:";
            // 
            // txtPoliaVentilador
            // 
            this.txtPoliaVentilador.BackColor = System.Drawing.SystemColors.Window;
            this.txtPoliaVentilador.Enabled = false;
            this.txtPoliaVentilador.Location = new System.Drawing.Point(106, 105);
            this.txtPoliaVentilador.Name = "txtPoliaVentilador";
            this.txtPoliaVentilador.ReadOnly = true;
            this.txtPoliaVentilador.Size = new System.Drawing.Size(178, 20);
            this.txtPoliaVentilador.TabIndex = 13;
            // 
            // lblPoliaVentilador
            // 
            this.lblPoliaVentilador.AutoSize = true;
            this.lblPoliaVentilador.Location = new System.Drawing.Point(6, 112);
            this.lblPoliaVentilador.Name = "lblPoliaVentilador";
            this.lblPoliaVentilador.Size = new System.Drawing.Size(98, 13);
            this.lblPoliaVentilador.TabIndex = 12;
            this.lblPoliaVentilador.Text = "Polia do Ventilador:";
            // 
            // comMotor
            // 
            this.comMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMotor.Enabled = false;
            this.comMotor.FormattingEnabled = true;
            this.comMotor.Location = new System.Drawing.Point(67, 65);
            this.comMotor.Name = "comMotor";
            this.comMotor.Size = new System.Drawing.Size(162, 21);
            this.comMotor.TabIndex = 9;
            this.comMotor.SelectionChangeCommitted += new System.EventHandler(this.comMotor_SelectionChangeCommitted);
            // 
            // txtRotacao
            // 
            this.txtRotacao.AutoTab = false;
            this.txtRotacao.Enabled = false;
            this.txtRotacao.EspacoUnico = false;
            this.txtRotacao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.SomenteParaEntrada;
            this.txtRotacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRotacao.Location = new System.Drawing.Point(66, 40);
            this.txtRotacao.Milhar = false;
            this.txtRotacao.Name = "txtRotacao";
            this.txtRotacao.Negativo = false;
            this.txtRotacao.NumDecimais = ((ushort)(4));
            this.txtRotacao.PermiteNulo = true;
            this.txtRotacao.Requerido = false;
            this.txtRotacao.RequeridoMsg = "";
            this.txtRotacao.Size = new System.Drawing.Size(218, 20);
            this.txtRotacao.TabIndex = 11;
            this.txtRotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRotacao.TextoNumerico = false;
            this.txtRotacao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.NumericoPonto;
            this.txtRotacao.TxtNumEspacos = false;
            this.txtRotacao.Vlr = null;
            // 
            // txtmodeloVentilador
            // 
            this.txtmodeloVentilador.AutoTab = false;
            this.txtmodeloVentilador.Enabled = false;
            this.txtmodeloVentilador.EspacoUnico = false;
            this.txtmodeloVentilador.Foco = Partner.Framework.Windows.Controls.pText.eFoco.SomenteParaEntrada;
            this.txtmodeloVentilador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmodeloVentilador.Location = new System.Drawing.Point(66, 14);
            this.txtmodeloVentilador.Milhar = false;
            this.txtmodeloVentilador.Name = "txtmodeloVentilador";
            this.txtmodeloVentilador.Negativo = false;
            this.txtmodeloVentilador.NumDecimais = ((ushort)(2));
            this.txtmodeloVentilador.PermiteNulo = true;
            this.txtmodeloVentilador.Requerido = false;
            this.txtmodeloVentilador.RequeridoMsg = "";
            this.txtmodeloVentilador.Size = new System.Drawing.Size(218, 20);
            this.txtmodeloVentilador.TabIndex = 9;
            this.txtmodeloVentilador.TextoNumerico = false;
            this.txtmodeloVentilador.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.TextoLivre;
            this.txtmodeloVentilador.TxtNumEspacos = false;
            this.txtmodeloVentilador.Vlr = null;
            // 
            // lblVentiladorMotor
            // 
            this.lblVentiladorMotor.AutoSize = true;
            this.lblVentiladorMotor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVentiladorMotor.Location = new System.Drawing.Point(6, 73);
            this.lblVentiladorMotor.Name = "lblVentiladorMotor";
            this.lblVentiladorMotor.Size = new System.Drawing.Size(37, 13);
            this.lblVentiladorMotor.TabIndex = 5;
            this.lblVentiladorMotor.Text = "Motor:";
            // 
            // lblVentiladorRotacao
            // 
            this.lblVentiladorRotacao.AutoSize = true;
            this.lblVentiladorRotacao.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVentiladorRotacao.Location = new System.Drawing.Point(6, 47);
            this.lblVentiladorRotacao.Name = "lblVentiladorRotacao";
            this.lblVentiladorRotacao.Size = new System.Drawing.Size(51, 13);
            this.lblVentiladorRotacao.TabIndex = 4;
            this.lblVentiladorRotacao.Text = "Rotação:";
            // 
            // lblVentiladorModelo
            // 
            this.lblVentiladorModelo.AutoSize = true;
            this.lblVentiladorModelo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVentiladorModelo.Location = new System.Drawing.Point(6, 22);
            this.lblVentiladorModelo.Name = "lblVentiladorModelo";
            this.lblVentiladorModelo.Size = new System.Drawing.Size(45, 13);
            this.lblVentiladorModelo.TabIndex = 3;
            this.lblVentiladorModelo.Text = "Modelo:";
            // 
            // gbMaquina
            // 
            this.gbMaquina.Controls.Add(this.txtVazaoAgua);
            this.gbMaquina.Controls.Add(this.lblVazaoAgua);
            this.gbMaquina.Controls.Add(this.label1);
            this.gbMaquina.Controls.Add(this.txtVazaoAr);
            this.gbMaquina.Controls.Add(this.lblMaquinaVelFace);
            this.gbMaquina.Controls.Add(this.txtVelocidadeFace);
            this.gbMaquina.Controls.Add(this.cmbTensaoResistencia);
            this.gbMaquina.Controls.Add(this.cmbTensaoUmidificador);
            this.gbMaquina.Controls.Add(this.cmbUmidificador);
            this.gbMaquina.Controls.Add(this.lblMaquinaUmidificador);
            this.gbMaquina.Controls.Add(this.lblMaquinaResistencia);
            this.gbMaquina.Controls.Add(this.cmbResistencia);
            this.gbMaquina.Controls.Add(this.txtDPTotal);
            this.gbMaquina.Controls.Add(this.lblMaquinaPerdaCargaTotal);
            this.gbMaquina.Controls.Add(this.comCapacidade);
            this.gbMaquina.Controls.Add(this.lblMaquinaModelo);
            this.gbMaquina.Location = new System.Drawing.Point(8, 28);
            this.gbMaquina.Name = "gbMaquina";
            this.gbMaquina.Size = new System.Drawing.Size(375, 160);
            this.gbMaquina.TabIndex = 10;
            this.gbMaquina.TabStop = false;
            this.gbMaquina.Text = "Máquina";
            // 
            // txtVazaoAgua
            // 
            this.txtVazaoAgua.BackColor = System.Drawing.SystemColors.Control;
            this.txtVazaoAgua.Enabled = false;
            this.txtVazaoAgua.Location = new System.Drawing.Point(93, 133);
            this.txtVazaoAgua.Name = "txtVazaoAgua";
            this.txtVazaoAgua.Size = new System.Drawing.Size(72, 20);
            this.txtVazaoAgua.TabIndex = 22;
            // 
            // lblVazaoAgua
            // 
            this.lblVazaoAgua.AutoSize = true;
            this.lblVazaoAgua.Location = new System.Drawing.Point(6, 137);
            this.lblVazaoAgua.Name = "lblVazaoAgua";
            this.lblVazaoAgua.Size = new System.Drawing.Size(83, 13);
            this.lblVazaoAgua.TabIndex = 21;
            this.lblVazaoAgua.Text = "Vazão de Água:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vazão de Ar:";
            // 
            // txtVazaoAr
            // 
            this.txtVazaoAr.BackColor = System.Drawing.SystemColors.Control;
            this.txtVazaoAr.Enabled = false;
            this.txtVazaoAr.Location = new System.Drawing.Point(93, 111);
            this.txtVazaoAr.Name = "txtVazaoAr";
            this.txtVazaoAr.Size = new System.Drawing.Size(72, 20);
            this.txtVazaoAr.TabIndex = 1;
            // 
            // lblMaquinaVelFace
            // 
            this.lblMaquinaVelFace.AutoSize = true;
            this.lblMaquinaVelFace.Location = new System.Drawing.Point(173, 112);
            this.lblMaquinaVelFace.Name = "lblMaquinaVelFace";
            this.lblMaquinaVelFace.Size = new System.Drawing.Size(105, 13);
            this.lblMaquinaVelFace.TabIndex = 20;
            this.lblMaquinaVelFace.Text = "Velocidade de Face:";
            // 
            // txtVelocidadeFace
            // 
            this.txtVelocidadeFace.Enabled = false;
            this.txtVelocidadeFace.Location = new System.Drawing.Point(281, 111);
            this.txtVelocidadeFace.Name = "txtVelocidadeFace";
            this.txtVelocidadeFace.ReadOnly = true;
            this.txtVelocidadeFace.Size = new System.Drawing.Size(88, 20);
            this.txtVelocidadeFace.TabIndex = 19;
            // 
            // cmbTensaoResistencia
            // 
            this.cmbTensaoResistencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTensaoResistencia.Enabled = false;
            this.cmbTensaoResistencia.FormattingEnabled = true;
            this.cmbTensaoResistencia.Location = new System.Drawing.Point(298, 70);
            this.cmbTensaoResistencia.Name = "cmbTensaoResistencia";
            this.cmbTensaoResistencia.Size = new System.Drawing.Size(50, 21);
            this.cmbTensaoResistencia.TabIndex = 18;
            // 
            // cmbTensaoUmidificador
            // 
            this.cmbTensaoUmidificador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTensaoUmidificador.Enabled = false;
            this.cmbTensaoUmidificador.FormattingEnabled = true;
            this.cmbTensaoUmidificador.Location = new System.Drawing.Point(298, 43);
            this.cmbTensaoUmidificador.Name = "cmbTensaoUmidificador";
            this.cmbTensaoUmidificador.Size = new System.Drawing.Size(50, 21);
            this.cmbTensaoUmidificador.TabIndex = 17;
            // 
            // cmbUmidificador
            // 
            this.cmbUmidificador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUmidificador.Enabled = false;
            this.cmbUmidificador.FormattingEnabled = true;
            this.cmbUmidificador.Location = new System.Drawing.Point(91, 43);
            this.cmbUmidificador.Name = "cmbUmidificador";
            this.cmbUmidificador.Requerido = false;
            this.cmbUmidificador.RequeridoMsg = "";
            this.cmbUmidificador.Size = new System.Drawing.Size(201, 21);
            this.cmbUmidificador.TabIndex = 16;
            this.cmbUmidificador.Vlr = null;
            // 
            // lblMaquinaUmidificador
            // 
            this.lblMaquinaUmidificador.AutoSize = true;
            this.lblMaquinaUmidificador.Location = new System.Drawing.Point(15, 47);
            this.lblMaquinaUmidificador.Name = "lblMaquinaUmidificador";
            this.lblMaquinaUmidificador.Size = new System.Drawing.Size(68, 13);
            this.lblMaquinaUmidificador.TabIndex = 15;
            this.lblMaquinaUmidificador.Text = "Umidificador:";
            // 
            // lblMaquinaResistencia
            // 
            this.lblMaquinaResistencia.AutoSize = true;
            this.lblMaquinaResistencia.Location = new System.Drawing.Point(15, 72);
            this.lblMaquinaResistencia.Name = "lblMaquinaResistencia";
            this.lblMaquinaResistencia.Size = new System.Drawing.Size(65, 13);
            this.lblMaquinaResistencia.TabIndex = 14;
            this.lblMaquinaResistencia.Text = "Resistência:";
            // 
            // cmbResistencia
            // 
            this.cmbResistencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResistencia.Enabled = false;
            this.cmbResistencia.FormattingEnabled = true;
            this.cmbResistencia.Location = new System.Drawing.Point(91, 70);
            this.cmbResistencia.Name = "cmbResistencia";
            this.cmbResistencia.Requerido = false;
            this.cmbResistencia.RequeridoMsg = "";
            this.cmbResistencia.Size = new System.Drawing.Size(201, 21);
            this.cmbResistencia.TabIndex = 14;
            this.cmbResistencia.Vlr = null;
            // 
            // txtDPTotal
            // 
            this.txtDPTotal.Enabled = false;
            this.txtDPTotal.Location = new System.Drawing.Point(281, 133);
            this.txtDPTotal.Name = "txtDPTotal";
            this.txtDPTotal.ReadOnly = true;
            this.txtDPTotal.Size = new System.Drawing.Size(88, 20);
            this.txtDPTotal.TabIndex = 12;
            this.txtDPTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMaquinaPerdaCargaTotal
            // 
            this.lblMaquinaPerdaCargaTotal.AutoSize = true;
            this.lblMaquinaPerdaCargaTotal.Location = new System.Drawing.Point(167, 136);
            this.lblMaquinaPerdaCargaTotal.Name = "lblMaquinaPerdaCargaTotal";
            this.lblMaquinaPerdaCargaTotal.Size = new System.Drawing.Size(111, 13);
            this.lblMaquinaPerdaCargaTotal.TabIndex = 10;
            this.lblMaquinaPerdaCargaTotal.Text = "Perda de Carga Total:";
            // 
            // comCapacidade
            // 
            this.comCapacidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCapacidade.FormattingEnabled = true;
            this.comCapacidade.Location = new System.Drawing.Point(91, 18);
            this.comCapacidade.Name = "comCapacidade";
            this.comCapacidade.Size = new System.Drawing.Size(151, 21);
            this.comCapacidade.TabIndex = 8;
            this.comCapacidade.SelectedIndexChanged += new System.EventHandler(this.comCapacidade_SelectedIndexChanged);
            this.comCapacidade.SelectionChangeCommitted += new System.EventHandler(this.comCapacidade_SelectionChangeCommitted);
            // 
            // lblMaquinaModelo
            // 
            this.lblMaquinaModelo.AutoSize = true;
            this.lblMaquinaModelo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMaquinaModelo.Location = new System.Drawing.Point(15, 22);
            this.lblMaquinaModelo.Name = "lblMaquinaModelo";
            this.lblMaquinaModelo.Size = new System.Drawing.Size(45, 13);
            this.lblMaquinaModelo.TabIndex = 8;
            this.lblMaquinaModelo.Text = "Modelo:";
            // 
            // cmsUnidadesPressao
            // 
            this.cmsUnidadesPressao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emPAToolStripMenuItem,
            this.emKPAToolStripMenuItem,
            this.emATMToolStripMenuItem,
            this.emBarToolStripMenuItem,
            this.emMBarToolStripMenuItem,
            this.emInH2OToolStripMenuItem,
            this.emKgfToolStripMenuItem,
            this.emMH2OToolStripMenuItem,
            this.emMmH2OToolStripMenuItem,
            this.emMmHgToolStripMenuItem,
            this.emPSIToolStripMenuItem});
            this.cmsUnidadesPressao.Name = "cmsUnidades";
            this.cmsUnidadesPressao.ShowImageMargin = false;
            this.cmsUnidadesPressao.Size = new System.Drawing.Size(116, 246);
            // 
            // emPAToolStripMenuItem
            // 
            this.emPAToolStripMenuItem.Name = "emPAToolStripMenuItem";
            this.emPAToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emPAToolStripMenuItem.Text = "em Pa";
            this.emPAToolStripMenuItem.Click += new System.EventHandler(this.emPAToolStripMenuItem_Click);
            // 
            // emKPAToolStripMenuItem
            // 
            this.emKPAToolStripMenuItem.Name = "emKPAToolStripMenuItem";
            this.emKPAToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emKPAToolStripMenuItem.Text = "em kPa";
            this.emKPAToolStripMenuItem.Click += new System.EventHandler(this.emKPAToolStripMenuItem_Click);
            // 
            // emATMToolStripMenuItem
            // 
            this.emATMToolStripMenuItem.Name = "emATMToolStripMenuItem";
            this.emATMToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emATMToolStripMenuItem.Text = "em ATM";
            this.emATMToolStripMenuItem.Click += new System.EventHandler(this.emATMToolStripMenuItem_Click);
            // 
            // emBarToolStripMenuItem
            // 
            this.emBarToolStripMenuItem.Name = "emBarToolStripMenuItem";
            this.emBarToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emBarToolStripMenuItem.Text = "em bar";
            this.emBarToolStripMenuItem.Click += new System.EventHandler(this.emBarToolStripMenuItem_Click);
            // 
            // emMBarToolStripMenuItem
            // 
            this.emMBarToolStripMenuItem.Name = "emMBarToolStripMenuItem";
            this.emMBarToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emMBarToolStripMenuItem.Text = "em mBar";
            this.emMBarToolStripMenuItem.Click += new System.EventHandler(this.emMBarToolStripMenuItem_Click);
            // 
            // emInH2OToolStripMenuItem
            // 
            this.emInH2OToolStripMenuItem.Name = "emInH2OToolStripMenuItem";
            this.emInH2OToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emInH2OToolStripMenuItem.Text = "em inH2O";
            this.emInH2OToolStripMenuItem.Click += new System.EventHandler(this.emInH2OToolStripMenuItem_Click);
            // 
            // emKgfToolStripMenuItem
            // 
            this.emKgfToolStripMenuItem.Name = "emKgfToolStripMenuItem";
            this.emKgfToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emKgfToolStripMenuItem.Text = "em kgf/cm²";
            this.emKgfToolStripMenuItem.Click += new System.EventHandler(this.emKgfToolStripMenuItem_Click);
            // 
            // emMH2OToolStripMenuItem
            // 
            this.emMH2OToolStripMenuItem.Name = "emMH2OToolStripMenuItem";
            this.emMH2OToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emMH2OToolStripMenuItem.Text = "em mH2O";
            this.emMH2OToolStripMenuItem.Click += new System.EventHandler(this.emMH2OToolStripMenuItem_Click);
            // 
            // emMmH2OToolStripMenuItem
            // 
            this.emMmH2OToolStripMenuItem.Name = "emMmH2OToolStripMenuItem";
            this.emMmH2OToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emMmH2OToolStripMenuItem.Text = "em mmH2O";
            this.emMmH2OToolStripMenuItem.Click += new System.EventHandler(this.emMmH2OToolStripMenuItem_Click);
            // 
            // emMmHgToolStripMenuItem
            // 
            this.emMmHgToolStripMenuItem.Name = "emMmHgToolStripMenuItem";
            this.emMmHgToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emMmHgToolStripMenuItem.Text = "em mmHg";
            this.emMmHgToolStripMenuItem.Click += new System.EventHandler(this.emMmHgToolStripMenuItem_Click);
            // 
            // emPSIToolStripMenuItem
            // 
            this.emPSIToolStripMenuItem.Name = "emPSIToolStripMenuItem";
            this.emPSIToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.emPSIToolStripMenuItem.Text = "em PSI";
            this.emPSIToolStripMenuItem.Click += new System.EventHandler(this.emPSIToolStripMenuItem_Click);
            // 
            // cmsUnidadesTemperatura
            // 
            this.cmsUnidadesTemperatura.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emºCToolStripMenuItem,
            this.emºFToolStripMenuItem});
            this.cmsUnidadesTemperatura.Name = "cmsUnidadesTemperatura";
            this.cmsUnidadesTemperatura.ShowImageMargin = false;
            this.cmsUnidadesTemperatura.Size = new System.Drawing.Size(83, 48);
            // 
            // emºCToolStripMenuItem
            // 
            this.emºCToolStripMenuItem.Name = "emºCToolStripMenuItem";
            this.emºCToolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.emºCToolStripMenuItem.Text = "em ºC";
            this.emºCToolStripMenuItem.Click += new System.EventHandler(this.emºCToolStripMenuItem_Click);
            // 
            // emºFToolStripMenuItem
            // 
            this.emºFToolStripMenuItem.Name = "emºFToolStripMenuItem";
            this.emºFToolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.emºFToolStripMenuItem.Text = "em ºF";
            this.emºFToolStripMenuItem.Click += new System.EventHandler(this.emºFToolStripMenuItem_Click);
            // 
            // cmsUnidadesPotencia
            // 
            this.cmsUnidadesPotencia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emKWToolStripMenuItem,
            this.emWToolStripMenuItem,
            this.emBtuhToolStripMenuItem,
            this.emCVToolStripMenuItem,
            this.emKCalhToolStripMenuItem,
            this.emTRToolStripMenuItem});
            this.cmsUnidadesPotencia.Name = "cmsUnidadesPotencia";
            this.cmsUnidadesPotencia.ShowImageMargin = false;
            this.cmsUnidadesPotencia.Size = new System.Drawing.Size(105, 136);
            // 
            // emKWToolStripMenuItem
            // 
            this.emKWToolStripMenuItem.Name = "emKWToolStripMenuItem";
            this.emKWToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.emKWToolStripMenuItem.Text = "em kW";
            this.emKWToolStripMenuItem.Click += new System.EventHandler(this.emKWToolStripMenuItem_Click);
            // 
            // emWToolStripMenuItem
            // 
            this.emWToolStripMenuItem.Name = "emWToolStripMenuItem";
            this.emWToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.emWToolStripMenuItem.Text = "em W";
            this.emWToolStripMenuItem.Click += new System.EventHandler(this.emWToolStripMenuItem_Click);
            // 
            // emBtuhToolStripMenuItem
            // 
            this.emBtuhToolStripMenuItem.Name = "emBtuhToolStripMenuItem";
            this.emBtuhToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.emBtuhToolStripMenuItem.Text = "em Btu/h";
            this.emBtuhToolStripMenuItem.Click += new System.EventHandler(this.emBtuhToolStripMenuItem_Click);
            // 
            // emCVToolStripMenuItem
            // 
            this.emCVToolStripMenuItem.Name = "emCVToolStripMenuItem";
            this.emCVToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.emCVToolStripMenuItem.Text = "em CV";
            this.emCVToolStripMenuItem.Click += new System.EventHandler(this.emCVToolStripMenuItem_Click);
            // 
            // emKCalhToolStripMenuItem
            // 
            this.emKCalhToolStripMenuItem.Name = "emKCalhToolStripMenuItem";
            this.emKCalhToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.emKCalhToolStripMenuItem.Text = "em kCal/h";
            this.emKCalhToolStripMenuItem.Click += new System.EventHandler(this.emKCalhToolStripMenuItem_Click);
            // 
            // emTRToolStripMenuItem
            // 
            this.emTRToolStripMenuItem.Name = "emTRToolStripMenuItem";
            this.emTRToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.emTRToolStripMenuItem.Text = "em TR";
            this.emTRToolStripMenuItem.Click += new System.EventHandler(this.emTRToolStripMenuItem_Click);
            // 
            // lblDicasUtilizacao
            // 
            this.lblDicasUtilizacao.AutoSize = true;
            this.lblDicasUtilizacao.Location = new System.Drawing.Point(41, 504);
            this.lblDicasUtilizacao.Name = "lblDicasUtilizacao";
            this.lblDicasUtilizacao.Size = new System.Drawing.Size(593, 13);
            this.lblDicasUtilizacao.TabIndex = 13;
            this.lblDicasUtilizacao.Text = "Para trocar a Unidade dos Dados das Serpentinas, clique com o Botão Direito do Mo" +
                "use sobre o Título da Coluna desejada.";
            // 
            // comTipoVentilador
            // 
            this.comTipoVentilador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTipoVentilador.FormattingEnabled = true;
            this.comTipoVentilador.Location = new System.Drawing.Point(496, 12);
            this.comTipoVentilador.Name = "comTipoVentilador";
            this.comTipoVentilador.Size = new System.Drawing.Size(151, 21);
            this.comTipoVentilador.TabIndex = 17;
            this.comTipoVentilador.Visible = false;
            // 
            // lblTipoVentilador
            // 
            this.lblTipoVentilador.AutoSize = true;
            this.lblTipoVentilador.Location = new System.Drawing.Point(395, 12);
            this.lblTipoVentilador.Name = "lblTipoVentilador";
            this.lblTipoVentilador.Size = new System.Drawing.Size(95, 13);
            this.lblTipoVentilador.TabIndex = 18;
            this.lblTipoVentilador.Text = "Tipo de ventilador:";
            this.lblTipoVentilador.Visible = false;
            // 
            // FrmProcessoSelecaoUmModulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 528);
            this.Controls.Add(this.lblTipoVentilador);
            this.Controls.Add(this.lblDicasUtilizacao);
            this.Controls.Add(this.comTipoVentilador);
            this.Controls.Add(this.gbSerpentinas);
            this.Controls.Add(this.gbVentilador);
            this.Controls.Add(this.gbMaquina);
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimumSize = new System.Drawing.Size(572, 220);
            this.Name = "FrmProcessoSelecaoUmModulo";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Processo de Seleção";
            this.Controls.SetChildIndex(this.gbMaquina, 0);
            this.Controls.SetChildIndex(this.gbVentilador, 0);
            this.Controls.SetChildIndex(this.gbSerpentinas, 0);
            this.Controls.SetChildIndex(this.comTipoVentilador, 0);
            this.Controls.SetChildIndex(this.lblDicasUtilizacao, 0);
            this.Controls.SetChildIndex(this.lblTipoVentilador, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).EndInit();
            this.gbSerpentinas.ResumeLayout(false);
            this.gbSerpentinas.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabResfriamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSerpentinaResfriamento)).EndInit();
            this.tabAquecimento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSerpentinaAquecimento)).EndInit();
            this.gbVentilador.ResumeLayout(false);
            this.gbVentilador.PerformLayout();
            this.gbMaquina.ResumeLayout(false);
            this.gbMaquina.PerformLayout();
            this.cmsUnidadesPressao.ResumeLayout(false);
            this.cmsUnidadesTemperatura.ResumeLayout(false);
            this.cmsUnidadesPotencia.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }

}
