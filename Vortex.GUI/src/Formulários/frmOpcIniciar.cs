/*
 * A borderless, always-on-top start dialog, centered on screen, offers three picture buttons: new
 * project, open project and exit. Hovering a picture hides every caption, then shows the one under
 * that picture. Clicking new or open closes the dialog and hands control to the vortex host.
 * Clicking exit ends the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vortex.GUI.Formulários
{
    public class frmOpcIniciar : Form
    {
        /// <summary>
        /// This is the host whose ShowNewForm and OpenFile the click handlers call. It is set by
        /// the second constructor or by the Vortex property, and it must be non-null before picNovo
        /// or picAbrir is clicked.
        /// </summary>
        private VortexMdi vortex;
        private System.ComponentModel.IContainer components;

        private PictureBox picAbrir;
        private PictureBox picNovo;
        private PictureBox picSair;
        private Label label1;
        private Label lblNovo;
        private Label lblAbrir;
        private Label lblSair;
        private Panel pnlNovo;
        private Panel pnlAbrir;
        private Panel pnlSair;

        public VortexMdi Vortex
        {
            get { return vortex; }
            set { vortex = value; }
        }

        /// <summary>
        /// This constructor leaves vortex null, so Vortex has to be assigned before a new or open
        /// click.
        /// </summary>
        public frmOpcIniciar()
        {
            InitializeComponent();
        }

        public frmOpcIniciar(VortexMdi vortex)
        {
            this.InitializeComponent();
            this.vortex = vortex;
        }

        private void picNovo_MouseHover(object sender, EventArgs e)
        {
            // Hiding all captions first keeps at most one visible: moving from picNovo to picAbrir
            // hides "Novo Projeto" before "Abrir Projeto" appears.
            ResetaLabel();
            this.lblNovo.Visible = true;
        }

        private void picAbrir_MouseHover(object sender, EventArgs e)
        {
            ResetaLabel();
            this.lblAbrir.Visible = true;
        }

        private void picSair_MouseHover(object sender, EventArgs e)
        {
            ResetaLabel();
            this.lblSair.Visible = true;
        }

        private void MarcaPainel(string picNome)
        {
            switch (picNome)
            {
                case "picNovo":
                    this.pnlNovo.BackColor = Color.Black;
                    break;

                case "picAbrir":
                    this.pnlAbrir.BackColor = Color.Black;
                    break;

                default:
                    this.pnlSair.BackColor = Color.Black;
                    break;
            }
        }

        private void ResetaLabel()
        {
            this.lblAbrir.Visible = false;
            this.lblNovo.Visible = false;
            this.lblSair.Visible = false;
        }

        private void picNovo_Click(object sender, EventArgs e)
        {
            // The dialog is closed first, and only then does the host run its action.
            this.Close();
            this.vortex.ShowNewForm();
        }

        private void picAbrir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.vortex.OpenFile();

        }

        private void picSair_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the message loops, and Close then closes this dialog as well.
            Application.Exit();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var componentResource = new System.ComponentModel.ComponentResourceManager(typeof(frmOpcIniciar));
            this.picAbrir = new System.Windows.Forms.PictureBox();
            this.picNovo = new System.Windows.Forms.PictureBox();
            this.picSair = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNovo = new System.Windows.Forms.Label();
            this.lblAbrir = new System.Windows.Forms.Label();
            this.lblSair = new System.Windows.Forms.Label();
            this.pnlNovo = new System.Windows.Forms.Panel();
            this.pnlAbrir = new System.Windows.Forms.Panel();
            this.pnlSair = new System.Windows.Forms.Panel();

            ((System.ComponentModel.ISupportInitialize)(this.picAbrir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNovo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSair)).BeginInit();

            this.pnlNovo.SuspendLayout();
            this.pnlAbrir.SuspendLayout();
            this.pnlSair.SuspendLayout();

            this.SuspendLayout();
            // 
            // picAbrir
            // 
            this.picAbrir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAbrir.Image = ((System.Drawing.Image)(componentResource.GetObject("picAbrir.Image")));
            this.picAbrir.Location = new System.Drawing.Point(4, 4);
            this.picAbrir.Name = "picAbrir";
            this.picAbrir.Size = new System.Drawing.Size(83, 88);
            this.picAbrir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAbrir.TabIndex = 0;
            this.picAbrir.TabStop = false;
            this.picAbrir.Click += new System.EventHandler(this.picAbrir_Click);
            this.picAbrir.MouseHover += new System.EventHandler(this.picAbrir_MouseHover);
            // 
            // picNovo
            // 
            this.picNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNovo.Image = ((System.Drawing.Image)(componentResource.GetObject("picNovo.Image")));
            this.picNovo.Location = new System.Drawing.Point(3, 3);
            this.picNovo.Name = "picNovo";
            this.picNovo.Size = new System.Drawing.Size(83, 88);
            this.picNovo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNovo.TabIndex = 1;
            this.picNovo.TabStop = false;
            this.picNovo.Click += new System.EventHandler(this.picNovo_Click);
            this.picNovo.MouseHover += new System.EventHandler(this.picNovo_MouseHover);
            // 
            // picSair
            // 
            this.picSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSair.ErrorImage = ((System.Drawing.Image)(componentResource.GetObject("picSair.ErrorImage")));
            this.picSair.Image = ((System.Drawing.Image)(componentResource.GetObject("picSair.Image")));
            this.picSair.Location = new System.Drawing.Point(4, 3);
            this.picSair.Name = "picSair";
            this.picSair.Size = new System.Drawing.Size(83, 88);
            this.picSair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSair.TabIndex = 2;
            this.picSair.TabStop = false;
            this.picSair.Click += new System.EventHandler(this.picSair_Click);
            this.picSair.MouseHover += new System.EventHandler(this.picSair_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "O que você deseja fazer?";
            // 
            // lblNovo
            // 
            this.lblNovo.AutoSize = true;
            this.lblNovo.Location = new System.Drawing.Point(25, 129);
            this.lblNovo.Name = "lblNovo";
            this.lblNovo.Size = new System.Drawing.Size(69, 13);
            this.lblNovo.TabIndex = 4;
            this.lblNovo.Text = "Novo Projeto";
            this.lblNovo.Visible = false;
            // 
            // lblAbrir
            // 
            this.lblAbrir.AutoSize = true;
            this.lblAbrir.Location = new System.Drawing.Point(125, 129);
            this.lblAbrir.Name = "lblAbrir";
            this.lblAbrir.Size = new System.Drawing.Size(64, 13);
            this.lblAbrir.TabIndex = 5;
            this.lblAbrir.Text = "Abrir Projeto";
            this.lblAbrir.Visible = false;
            // 
            // lblSair
            // 
            this.lblSair.AutoSize = true;
            this.lblSair.Location = new System.Drawing.Point(239, 129);
            this.lblSair.Name = "lblSair";
            this.lblSair.Size = new System.Drawing.Size(25, 13);
            this.lblSair.TabIndex = 6;
            this.lblSair.Text = "Sair";
            this.lblSair.Visible = false;
            // 
            // pnlNovo
            // 
            this.pnlNovo.Controls.Add(this.picNovo);
            this.pnlNovo.Location = new System.Drawing.Point(15, 31);
            this.pnlNovo.Name = "pnlNovo";
            this.pnlNovo.Size = new System.Drawing.Size(89, 94);
            this.pnlNovo.TabIndex = 7;
            // 
            // pnlAbrir
            // 
            this.pnlAbrir.Controls.Add(this.picAbrir);
            this.pnlAbrir.Location = new System.Drawing.Point(111, 31);
            this.pnlAbrir.Name = "pnlAbrir";
            this.pnlAbrir.Size = new System.Drawing.Size(90, 95);
            this.pnlAbrir.TabIndex = 8;
            // 
            // pnlSair
            // 
            this.pnlSair.Controls.Add(this.picSair);
            this.pnlSair.Location = new System.Drawing.Point(207, 31);
            this.pnlSair.Name = "pnlSair";
            this.pnlSair.Size = new System.Drawing.Size(90, 95);
            this.pnlSair.TabIndex = 9;
            // 
            // frmOpcIniciar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(315, 151);
            this.Controls.Add(this.pnlSair);
            this.Controls.Add(this.pnlAbrir);
            this.Controls.Add(this.pnlNovo);
            this.Controls.Add(this.lblSair);
            this.Controls.Add(this.lblAbrir);
            this.Controls.Add(this.lblNovo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmOpcIniciar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;

            ((System.ComponentModel.ISupportInitialize)(this.picAbrir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNovo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSair)).EndInit();

            this.pnlNovo.ResumeLayout(false);
            this.pnlAbrir.ResumeLayout(false);
            this.pnlSair.ResumeLayout(false);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
