namespace Vortex.GUI.Formulários
{
    using Microsoft.VisualBasic.PowerPacks;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmCaracteristicas : Form
    {
        private IContainer components;
        private PictureBox picCaracteristicas;
        private ShapeContainer shapeContainer1;
        private RectangleShape rectCaracteristicas;
        private LinkLabel lnkManuais;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picCaracteristicas = new PictureBox();
            this.shapeContainer1 = new ShapeContainer();
            this.rectCaracteristicas = new RectangleShape();
            this.lnkManuais = new LinkLabel();
            ((ISupportInitialize) this.picCaracteristicas).BeginInit();
            base.SuspendLayout();
            this.picCaracteristicas.Image = Properties.Resources.info_caracteristicas;
            this.picCaracteristicas.Location = new Point(0x17, 0x17);
            this.picCaracteristicas.Name = "picCaracteristicas";
            this.picCaracteristicas.Size = new Size(0x1d9, 0x19e);
            this.picCaracteristicas.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picCaracteristicas.TabIndex = 0;
            this.picCaracteristicas.TabStop = false;
            this.shapeContainer1.Location = new Point(0, 0);
            this.shapeContainer1.Margin = new Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Shape[] { this.rectCaracteristicas });
            this.shapeContainer1.Size = new Size(0x206, 0x1db);
            this.shapeContainer1.TabIndex = 1;
            this.shapeContainer1.TabStop = false;
            this.rectCaracteristicas.BorderColor = Color.Red;
            this.rectCaracteristicas.BorderWidth = 2;
            this.rectCaracteristicas.Location = new Point(10, 10);
            this.rectCaracteristicas.Name = "rectCaracteristicas";
            this.rectCaracteristicas.Size = new Size(0x1f1, 0x1c7);
            this.lnkManuais.AutoSize = true;
            this.lnkManuais.Location = new Point(30, 0x1b7);
            this.lnkManuais.Name = "lnkManuais";
            this.lnkManuais.Size = new Size(0x116, 13);
            this.lnkManuais.TabIndex = 2;
            this.lnkManuais.TabStop = true;
            this.lnkManuais.Text = "Carregado dinamicamente da variável Facade.urlManuais";
            this.lnkManuais.VisitedLinkColor = Color.Blue;
            this.lnkManuais.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkManuais_LinkClicked);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x206, 0x1db);
            base.Controls.Add(this.lnkManuais);
            base.Controls.Add(this.picCaracteristicas);
            base.Controls.Add(this.shapeContainer1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCaracteristicas";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Características";
            base.Load += new EventHandler(this.frmCaracteristicas_Load);
            base.KeyDown += new KeyEventHandler(this.frmCaracteristicas_KeyDown);
            ((ISupportInitialize) this.picCaracteristicas).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
