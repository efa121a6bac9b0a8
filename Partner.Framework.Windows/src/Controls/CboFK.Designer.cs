namespace Partner.Framework.Windows.Controls
{
	partial class CboFK
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ComboBox cmbFK;
		private System.Windows.Forms.TextBox txtFK;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.cmbFK = new System.Windows.Forms.ComboBox();
			this.txtFK = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cmbFK
			// 
			this.cmbFK.BackColor = System.Drawing.SystemColors.Window;
			this.cmbFK.DisplayMember = "Descricao";
			this.cmbFK.Location = new System.Drawing.Point(0, 0);
			this.cmbFK.Name = "cmbFK";
			this.cmbFK.Size = new System.Drawing.Size(200, 21);
			this.cmbFK.TabIndex = 0;
			this.cmbFK.SelectedIndexChanged += new System.EventHandler(this.cmbFK_SelectedIndexChanged);
			this.cmbFK.Leave += new System.EventHandler(this.cmbFK_Leave);
			this.cmbFK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFK_KeyPress);
			this.cmbFK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFK_KeyDown);
			this.cmbFK.DropDown += new System.EventHandler(this.cmbFK_DropDown);
			this.cmbFK.TextChanged += new System.EventHandler(this.cmbFK_TextChanged);
			// 
			// txtFK
			// 
			this.txtFK.BackColor = System.Drawing.SystemColors.Control;
			this.txtFK.Location = new System.Drawing.Point(210, 0);
			this.txtFK.Name = "txtFK";
			this.txtFK.Size = new System.Drawing.Size(46, 20);
			this.txtFK.TabIndex = 1;
			this.txtFK.TabStop = false;
			// 
			// CboFK
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtFK);
			this.Controls.Add(this.cmbFK);
			this.Name = "CboFK";
			this.Size = new System.Drawing.Size(256, 21);
			this.Resize += new System.EventHandler(this.CboFK_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
