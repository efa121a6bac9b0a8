using System;
using System.Windows.Forms;
using Vortex.Entidade;

namespace Vortex.GUI
{
    /// <summary>
    /// Escolha da série (Vortex ou Vortex Pro) de uma máquina nova. OK fecha com DialogResult.OK.
    /// </summary>
    public partial class frmEscolhaSerie : Form
    {
        public frmEscolhaSerie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Série escolhida.
        /// </summary>
        public Serie ModeloMaquina
        {
            get { return rbVortexPro.Checked ? Serie.VortexPro : Serie.Vortex; }
        }
    }
}
