namespace Vortex.GUI
{
    partial class frmDampers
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
            this.lstDampers = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstDampers
            // 
            this.lstDampers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDampers.FormattingEnabled = true;
            this.lstDampers.Location = new System.Drawing.Point(0, 0);
            this.lstDampers.Name = "lstDampers";
            this.lstDampers.Size = new System.Drawing.Size(284, 121);
            this.lstDampers.TabIndex = 0;
            // 
            // frmDampers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 121);
            this.Controls.Add(this.lstDampers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDampers";
            this.Text = "Dampers";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstDampers;
    }
}
