using System;
using System.Windows.Forms;
using Vortex.Entidade;
using Vortex.GUI.UC;

namespace Vortex.GUI.Formulários
{
    /// <summary>
    /// Janela de capacidade nominal: a partir da carga térmica e do ΔT da água calcula a vazão de
    /// água (m³/h). VazaoAgua fica 0 quando o usuário cancela.
    /// </summary>
    public partial class FrmQtNominal : Form
    {
        private double vazaoAgua;
        private Medida medidaDeltaT;

        public FrmQtNominal(double deltaT, Medida medidaDeltaT)
        {
            InitializeComponent();
            this.medidaDeltaT = medidaDeltaT;
            cmbMedidaCarga.Items.AddRange(CalculoQtNominal.Unidades);
            cmbMedidaCarga.SelectedIndex = 0;
            txtDtNominal.Text = deltaT.ToString();
            lblUnidadeDt.Text = medidaDeltaT != null ? medidaDeltaT.DscMedida : "C";
        }

        /// <summary>
        /// Vazão de água calculada, em m³/h (a primeira unidade de vazão de Medidas.xml).
        /// </summary>
        public double VazaoAgua
        {
            get { return vazaoAgua; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double carga, dt;

            if (!CalculoQtNominal.LeNumero(txtCargaT.Text, out carga) || carga <= 0)
            {
                MessageDialogs.ShowInformation("Informe a carga térmica.");
                return;
            }

            if (!CalculoQtNominal.LeNumero(txtDtNominal.Text, out dt) || dt <= 0)
            {
                MessageDialogs.ShowInformation("Informe o ΔT nominal da água.");
                return;
            }

            // Uma diferença em °F vale 1/1,8 da mesma diferença em °C.
            if (medidaDeltaT != null && medidaDeltaT.DscMedida.ToUpper().Contains("F"))
                dt = dt / 1.8;

            vazaoAgua = CalculoQtNominal.VazaoAgua(carga, cmbMedidaCarga.Text, dt);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            vazaoAgua = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
