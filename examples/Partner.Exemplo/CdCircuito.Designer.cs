namespace Partner.Exemplo
{
    partial class CdCircuito
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblVazao = new System.Windows.Forms.Label();
            this.txtVazao = new Partner.Framework.Windows.Controls.pText(this.components);
            this.lblInstalacao = new System.Windows.Forms.Label();
            this.datInstalacao = new Partner.Framework.Windows.Controls.pDate(this.components);
            this.chkAtivo = new Partner.Framework.Windows.Controls.pCheck(this.components);
            this.lblFluido = new System.Windows.Forms.Label();
            this.fkFluido = new Partner.Framework.Windows.Controls.CboFK();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.cboMaterial = new Partner.Framework.Windows.Controls.pCombo(this.components);
            this.grpTipo = new Partner.Framework.Windows.Controls.pOptionGroup();
            this.lblPosicao = new System.Windows.Forms.Label();
            this.lstPosicao = new Partner.Framework.Windows.Controls.pList(this.components);
            this.SuspendLayout();
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 40);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(100, 37);
            this.txtNome.Name = "txtNome";
            this.txtNome.Requerido = true;
            this.txtNome.RequeridoMsg = "Informe o nome do circuito!";
            this.txtNome.Size = new System.Drawing.Size(300, 20);
            this.txtNome.TabIndex = 1;
            this.txtNome.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Texto;
            // 
            // lblVazao
            // 
            this.lblVazao.AutoSize = true;
            this.lblVazao.Location = new System.Drawing.Point(12, 68);
            this.lblVazao.Name = "lblVazao";
            this.lblVazao.Text = "Vazão (m³/h):";
            // 
            // txtVazao
            // 
            this.txtVazao.Location = new System.Drawing.Point(100, 65);
            this.txtVazao.Milhar = true;
            this.txtVazao.Name = "txtVazao";
            this.txtVazao.NumDecimais = ((ushort)(2));
            this.txtVazao.Size = new System.Drawing.Size(100, 20);
            this.txtVazao.TabIndex = 2;
            this.txtVazao.Tipo = Partner.Framework.Windows.Controls.pText.eTipo.Decimal;
            // 
            // lblInstalacao
            // 
            this.lblInstalacao.AutoSize = true;
            this.lblInstalacao.Location = new System.Drawing.Point(12, 96);
            this.lblInstalacao.Name = "lblInstalacao";
            this.lblInstalacao.Text = "Instalação:";
            // 
            // datInstalacao
            // 
            this.datInstalacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datInstalacao.Location = new System.Drawing.Point(100, 93);
            this.datInstalacao.Name = "datInstalacao";
            this.datInstalacao.Requerido = false;
            this.datInstalacao.Size = new System.Drawing.Size(120, 20);
            this.datInstalacao.TabIndex = 3;
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(240, 95);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.TabIndex = 4;
            this.chkAtivo.Text = "Ativo";
            // 
            // lblFluido
            // 
            this.lblFluido.AutoSize = true;
            this.lblFluido.Location = new System.Drawing.Point(12, 124);
            this.lblFluido.Name = "lblFluido";
            this.lblFluido.Text = "Fluido:";
            // 
            // fkFluido
            // 
            this.fkFluido.Descricao = "Descricao";
            this.fkFluido.Location = new System.Drawing.Point(100, 121);
            this.fkFluido.Name = "fkFluido";
            this.fkFluido.Size = new System.Drawing.Size(300, 21);
            this.fkFluido.TabIndex = 5;
            this.fkFluido.Tabela = "Fluido";
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(12, 152);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Text = "Material:";
            // 
            // cboMaterial
            // 
            this.cboMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaterial.Location = new System.Drawing.Point(100, 149);
            this.cboMaterial.Name = "cboMaterial";
            this.cboMaterial.Size = new System.Drawing.Size(150, 21);
            this.cboMaterial.TabIndex = 6;
            this.cboMaterial.SelectedIndexChanged += new System.EventHandler(this.cboMaterial_SelectedIndexChanged);
            // 
            // grpTipo
            // 
            this.grpTipo.Align = Partner.Framework.Windows.Controls.pOptionGroup.eAlign.Horizontal;
            this.grpTipo.Location = new System.Drawing.Point(12, 180);
            this.grpTipo.Name = "grpTipo";
            this.grpTipo.Size = new System.Drawing.Size(300, 50);
            this.grpTipo.TabIndex = 7;
            this.grpTipo.Text = "Tipo";
            // 
            // lblPosicao
            // 
            this.lblPosicao.AutoSize = true;
            this.lblPosicao.Location = new System.Drawing.Point(12, 240);
            this.lblPosicao.Name = "lblPosicao";
            this.lblPosicao.Text = "Posição:";
            // 
            // lstPosicao
            // 
            this.lstPosicao.Location = new System.Drawing.Point(100, 240);
            this.lstPosicao.Name = "lstPosicao";
            this.lstPosicao.Size = new System.Drawing.Size(150, 43);
            this.lstPosicao.TabIndex = 8;
            // 
            // CdCircuito
            // 
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblVazao);
            this.Controls.Add(this.txtVazao);
            this.Controls.Add(this.lblInstalacao);
            this.Controls.Add(this.datInstalacao);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.lblFluido);
            this.Controls.Add(this.fkFluido);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.cboMaterial);
            this.Controls.Add(this.grpTipo);
            this.Controls.Add(this.lblPosicao);
            this.Controls.Add(this.lstPosicao);
            this.Name = "CdCircuito";
            this.Text = "Cadastro de circuitos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNome;
        private Partner.Framework.Windows.Controls.pText txtNome;
        private System.Windows.Forms.Label lblVazao;
        private Partner.Framework.Windows.Controls.pText txtVazao;
        private System.Windows.Forms.Label lblInstalacao;
        private Partner.Framework.Windows.Controls.pDate datInstalacao;
        private Partner.Framework.Windows.Controls.pCheck chkAtivo;
        private System.Windows.Forms.Label lblFluido;
        private Partner.Framework.Windows.Controls.CboFK fkFluido;
        private System.Windows.Forms.Label lblMaterial;
        private Partner.Framework.Windows.Controls.pCombo cboMaterial;
        private Partner.Framework.Windows.Controls.pOptionGroup grpTipo;
        private System.Windows.Forms.Label lblPosicao;
        private Partner.Framework.Windows.Controls.pList lstPosicao;
    }
}
