/*
 * Modal error window whose Show fills the message label and the details box, blocks until the user
 * closes it, and disposes it through the using block.
 */
using System;
using System.Windows.Forms;

namespace Vortex.GUI
{
    /// <summary>
    /// Janela modal de erro: mostra a mensagem e, em "Detalhes", o texto técnico do erro.
    /// </summary>
    public partial class frmErro : Form
    {
        public frmErro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mostra o erro de forma modal.
        /// </summary>
        /// <param name="message">Mensagem ao usuário</param>
        /// <param name="detail">Detalhes do erro (mensagem e pilha)</param>
        public static void Show(string message, string detail)
        {
            using (frmErro frm = new frmErro())
            {
                frm.lblMensagem.Text = message;
                frm.txtDetalhes.Text = detail;
                // ShowDialog returns only after btnOk_Click closes the form, so disposal never
                // happens while the window is open.
                frm.ShowDialog();
            }
        }

        private void btnDetalhes_Click(object sender, EventArgs e)
        {
            txtDetalhes.Visible = !txtDetalhes.Visible;
            btnDetalhes.Text = txtDetalhes.Visible ? "Detalhes <<" : "Detalhes >>";
            // The resize uses the box height plus an 8-pixel margin, so two toggles restore the
            // original size. A 100-high box adds 108 when shown and removes 108 when hidden.
            this.Height += txtDetalhes.Visible ? txtDetalhes.Height + 8 : -(txtDetalhes.Height + 8);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
