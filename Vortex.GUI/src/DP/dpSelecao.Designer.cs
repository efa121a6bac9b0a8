namespace Vortex.GUI.DP
{
    partial class dpSelecao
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
            this.lvSelecao = new System.Windows.Forms.ListView();
            this.colItem = new System.Windows.Forms.ColumnHeader();
            this.colValor = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvSelecao
            // 
            this.lvSelecao.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colItem,
            this.colValor});
            this.lvSelecao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSelecao.FullRowSelect = true;
            this.lvSelecao.GridLines = true;
            this.lvSelecao.Location = new System.Drawing.Point(0, 0);
            this.lvSelecao.Name = "lvSelecao";
            this.lvSelecao.Size = new System.Drawing.Size(641, 200);
            this.lvSelecao.TabIndex = 0;
            this.lvSelecao.UseCompatibleStateImageBehavior = false;
            this.lvSelecao.View = System.Windows.Forms.View.Details;
            // 
            // colItem
            // 
            this.colItem.Text = "Item";
            this.colItem.Width = 250;
            // 
            // colValor
            // 
            this.colValor.Text = "Valor";
            this.colValor.Width = 360;
            // 
            // dpSelecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 200);
            this.CloseButtonVisible = false;
            this.Controls.Add(this.lvSelecao);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom;
            this.Name = "dpSelecao";
            this.TabText = "Seleção";
            this.Text = "Seleção";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvSelecao;
        private System.Windows.Forms.ColumnHeader colItem;
        private System.Windows.Forms.ColumnHeader colValor;
    }
}
