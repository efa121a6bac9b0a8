namespace Vortex.GUI
{
    partial class frmEscolhaSerie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscolhaSerie));
            this.grpSerie = new System.Windows.Forms.GroupBox();
            this.rbVortexPro = new System.Windows.Forms.RadioButton();
            this.rbVortex = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.grpSerie.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSerie
            // 
            this.grpSerie.Controls.Add(this.rbVortexPro);
            this.grpSerie.Controls.Add(this.rbVortex);
            this.grpSerie.Location = new System.Drawing.Point(12, 12);
            this.grpSerie.Name = "grpSerie";
            this.grpSerie.Size = new System.Drawing.Size(240, 76);
            this.grpSerie.TabIndex = 0;
            this.grpSerie.TabStop = false;
            this.grpSerie.Text = "Série da máquina";
            // 
            // rbVortexPro
            // 
            this.rbVortexPro.AutoSize = true;
            this.rbVortexPro.Location = new System.Drawing.Point(16, 46);
            this.rbVortexPro.Name = "rbVortexPro";
            this.rbVortexPro.Size = new System.Drawing.Size(76, 17);
            this.rbVortexPro.TabIndex = 1;
            this.rbVortexPro.Text = "Vortex Pro";
            this.rbVortexPro.UseVisualStyleBackColor = true;
            // 
            // rbVortex
            // 
            this.rbVortex.AutoSize = true;
            this.rbVortex.Checked = true;
            this.rbVortex.Location = new System.Drawing.Point(16, 22);
            this.rbVortex.Name = "rbVortex";
            this.rbVortex.Size = new System.Drawing.Size(55, 17);
            this.rbVortex.TabIndex = 0;
            this.rbVortex.TabStop = true;
            this.rbVortex.Text = "Vortex";
            this.rbVortex.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(96, 98);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(177, 98);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // frmEscolhaSerie
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(264, 133);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpSerie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscolhaSerie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Escolha a Série";
            this.grpSerie.ResumeLayout(false);
            this.grpSerie.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSerie;
        public System.Windows.Forms.RadioButton rbVortexPro;
        public System.Windows.Forms.RadioButton rbVortex;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancelar;
    }
}
