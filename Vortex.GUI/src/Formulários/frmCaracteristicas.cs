/*
 * Shows a fixed information dialog whose link reads Facade.urlManuais when the form loads and
 * opens that value when clicked; Escape closes the dialog.
 */
namespace Vortex.GUI.Formulários
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Vortex.Biz;

    public partial class frmCaracteristicas : Form
    {
        public frmCaracteristicas()
        {
            this.InitializeComponent();
        }

        private void frmCaracteristicas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form see Escape before any focused child
            // control handles it.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmCaracteristicas_Load(object sender, EventArgs e)
        {
            this.lnkManuais.Text = Facade.urlManuais;
        }

        private void lnkManuais_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Facade.urlManuais);
        }
    }
}
