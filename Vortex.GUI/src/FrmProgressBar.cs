using System.Windows.Forms;

namespace Vortex.GUI
{
    /// <summary>
    /// Janela de progresso (download da atualização).
    /// </summary>
    public partial class FrmProgressBar : Form
    {
        public FrmProgressBar()
        {
            InitializeComponent();
        }
    }
}
