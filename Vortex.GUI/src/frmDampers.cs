using System;
using System.Windows.Forms;
using Vortex.Entidade;

namespace Vortex.GUI
{
    /// <summary>
    /// Janela com as posições de damper da caixa de mistura.
    /// </summary>
    public partial class frmDampers : Form
    {
        public frmDampers()
        {
            InitializeComponent();
            lstDampers.DataSource = new DamperConverter().GetList();
        }
    }
}
