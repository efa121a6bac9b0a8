namespace Vortex.GUI.UC
{
    partial class ucQtNominal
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpQtNominal = new System.Windows.Forms.GroupBox();
            this.lblVazao = new System.Windows.Forms.Label();
            this.btnAplicar = new System.Windows.Forms.Button();
            this.lblDtNominal = new System.Windows.Forms.Label();
            this.txtDtNominal = new System.Windows.Forms.TextBox();
            this.cmbMedidaCarga = new System.Windows.Forms.ComboBox();
            this.txtCargaT = new System.Windows.Forms.TextBox();
            this.lblCargaT = new System.Windows.Forms.Label();
            this.grpQtNominal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpQtNominal
            // 
            this.grpQtNominal.Controls.Add(this.lblVazao);
            this.grpQtNominal.Controls.Add(this.btnAplicar);
            this.grpQtNominal.Controls.Add(this.lblDtNominal);
            this.grpQtNominal.Controls.Add(this.txtDtNominal);
            this.grpQtNominal.Controls.Add(this.cmbMedidaCarga);
            this.grpQtNominal.Controls.Add(this.txtCargaT);
            this.grpQtNominal.Controls.Add(this.lblCargaT);
            this.grpQtNominal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQtNominal.Location = new System.Drawing.Point(0, 0);
            this.grpQtNominal.Name = "grpQtNominal";
            this.grpQtNominal.Size = new System.Drawing.Size(220, 128);
            this.grpQtNominal.TabIndex = 0;
            this.grpQtNominal.TabStop = false;
            this.grpQtNominal.Text = "Capacidade Nominal";
            // 
            // lblCargaT
            // 
            this.lblCargaT.AutoSize = true;
            this.lblCargaT.Location = new System.Drawing.Point(6, 22);
            this.lblCargaT.Name = "lblCargaT";
            this.lblCargaT.Size = new System.Drawing.Size(72, 13);
            this.lblCargaT.TabIndex = 0;
            this.lblCargaT.Text = "Carga Térmica:";
            // 
            // txtCargaT
            // 
            this.txtCargaT.Location = new System.Drawing.Point(84, 19);
            this.txtCargaT.Name = "txtCargaT";
            this.txtCargaT.Size = new System.Drawing.Size(52, 20);
            this.txtCargaT.TabIndex = 1;
            // 
            // cmbMedidaCarga
            // 
            this.cmbMedidaCarga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedidaCarga.FormattingEnabled = true;
            this.cmbMedidaCarga.Location = new System.Drawing.Point(140, 19);
            this.cmbMedidaCarga.Name = "cmbMedidaCarga";
            this.cmbMedidaCarga.Size = new System.Drawing.Size(56, 21);
            this.cmbMedidaCarga.TabIndex = 2;
            // 
            // lblDtNominal
            // 
            this.lblDtNominal.AutoSize = true;
            this.lblDtNominal.Location = new System.Drawing.Point(6, 50);
            this.lblDtNominal.Name = "lblDtNominal";
            this.lblDtNominal.Size = new System.Drawing.Size(46, 13);
            this.lblDtNominal.TabIndex = 3;
            this.lblDtNominal.Text = "ΔT (°C):";
            // 
            // txtDtNominal
            // 
            this.txtDtNominal.Location = new System.Drawing.Point(84, 47);
            this.txtDtNominal.Name = "txtDtNominal";
            this.txtDtNominal.Size = new System.Drawing.Size(52, 20);
            this.txtDtNominal.TabIndex = 4;
            // 
            // btnAplicar
            // 
            this.btnAplicar.Location = new System.Drawing.Point(140, 46);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(56, 22);
            this.btnAplicar.TabIndex = 5;
            this.btnAplicar.Text = "Aplicar";
            this.btnAplicar.UseVisualStyleBackColor = true;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // lblVazao
            // 
            this.lblVazao.AutoSize = true;
            this.lblVazao.Location = new System.Drawing.Point(6, 80);
            this.lblVazao.Name = "lblVazao";
            this.lblVazao.Size = new System.Drawing.Size(0, 13);
            this.lblVazao.TabIndex = 6;
            // 
            // ucQtNominal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpQtNominal);
            this.Name = "ucQtNominal";
            this.Size = new System.Drawing.Size(220, 128);
            this.grpQtNominal.ResumeLayout(false);
            this.grpQtNominal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpQtNominal;
        private System.Windows.Forms.Label lblCargaT;
        private System.Windows.Forms.TextBox txtCargaT;
        private System.Windows.Forms.ComboBox cmbMedidaCarga;
        private System.Windows.Forms.Label lblDtNominal;
        private System.Windows.Forms.TextBox txtDtNominal;
        private System.Windows.Forms.Button btnAplicar;
        private System.Windows.Forms.Label lblVazao;
    }
}
