namespace Vortex.GUI
{
    partial class frmErro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErro));
            this.picErro = new System.Windows.Forms.PictureBox();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnDetalhes = new System.Windows.Forms.Button();
            this.txtDetalhes = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picErro)).BeginInit();
            this.SuspendLayout();
            // 
            // picErro
            // 
            this.picErro.Image = System.Drawing.SystemIcons.Error.ToBitmap();
            this.picErro.Location = new System.Drawing.Point(12, 12);
            this.picErro.Name = "picErro";
            this.picErro.Size = new System.Drawing.Size(32, 32);
            this.picErro.TabIndex = 0;
            this.picErro.TabStop = false;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(56, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(356, 62);
            this.lblMensagem.TabIndex = 1;
            this.lblMensagem.Text = "Ocorreu um erro.";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(337, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDetalhes
            // 
            this.btnDetalhes.Location = new System.Drawing.Point(12, 82);
            this.btnDetalhes.Name = "btnDetalhes";
            this.btnDetalhes.Size = new System.Drawing.Size(90, 23);
            this.btnDetalhes.TabIndex = 3;
            this.btnDetalhes.Text = "Detalhes >>";
            this.btnDetalhes.UseVisualStyleBackColor = true;
            this.btnDetalhes.Click += new System.EventHandler(this.btnDetalhes_Click);
            // 
            // txtDetalhes
            // 
            this.txtDetalhes.Location = new System.Drawing.Point(12, 113);
            this.txtDetalhes.Multiline = true;
            this.txtDetalhes.Name = "txtDetalhes";
            this.txtDetalhes.ReadOnly = true;
            this.txtDetalhes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetalhes.Size = new System.Drawing.Size(400, 160);
            this.txtDetalhes.TabIndex = 4;
            this.txtDetalhes.Visible = false;
            this.txtDetalhes.WordWrap = false;
            // 
            // frmErro
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(424, 115);
            this.Controls.Add(this.txtDetalhes);
            this.Controls.Add(this.btnDetalhes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.picErro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmErro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Erro";
            ((System.ComponentModel.ISupportInitialize)(this.picErro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picErro;
        public System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnDetalhes;
        public System.Windows.Forms.TextBox txtDetalhes;
    }
}
