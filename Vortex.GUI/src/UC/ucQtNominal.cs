using System;
using System.Globalization;
using System.Windows.Forms;

namespace Vortex.GUI.UC
{
    /// <summary>
    /// Painel de capacidade nominal: converte a carga térmica e o ΔT da água em vazão de água.
    /// </summary>
    public partial class ucQtNominal : UserControl
    {
        public delegate void AplicouEventHandler(Object sender, AplicouEventArgs e);

        public event AplicouEventHandler Aplicou;

        public ucQtNominal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Limpa os campos e carrega as unidades de carga térmica.
        /// </summary>
        public void Inicializa()
        {
            cmbMedidaCarga.DataSource = null;
            cmbMedidaCarga.Items.Clear();
            cmbMedidaCarga.Items.AddRange(CalculoQtNominal.Unidades);
            cmbMedidaCarga.SelectedIndex = 0;
            txtCargaT.Text = string.Empty;
            txtDtNominal.Text = string.Empty;
            lblVazao.Text = string.Empty;
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            double carga, dt;

            if (!CalculoQtNominal.LeNumero(txtCargaT.Text, out carga) || carga <= 0)
            {
                MessageDialogs.ShowInformation("Informe a carga térmica.");
                txtCargaT.Focus();
                return;
            }

            if (!CalculoQtNominal.LeNumero(txtDtNominal.Text, out dt) || dt <= 0)
            {
                MessageDialogs.ShowInformation("Informe o ΔT nominal da água.");
                txtDtNominal.Focus();
                return;
            }

            double vazao = CalculoQtNominal.VazaoAgua(carga, cmbMedidaCarga.Text, dt);
            lblVazao.Text = string.Format("Vazão: {0:N2} m³/h", vazao);

            if (Aplicou != null)
            {
                Aplicou(this, new AplicouEventArgs(vazao, txtDtNominal.Text, txtCargaT.Text + " " + cmbMedidaCarga.Text));
            }
        }
    }

    /// <summary>
    /// Dados que o painel de capacidade nominal entrega ao aplicar: a vazão de água (m³/h), o ΔT
    /// nominal digitado e a carga térmica com sua unidade.
    /// </summary>
    public class AplicouEventArgs : EventArgs
    {
        private double vazaoAgua;
        private string dtNominal;
        private string cargaTermica;

        public AplicouEventArgs(double vazaoAgua, string dtNominal, string cargaTermica)
        {
            this.vazaoAgua = vazaoAgua;
            this.dtNominal = dtNominal;
            this.cargaTermica = cargaTermica;
        }

        /// <summary>Vazão de água em m³/h (a primeira unidade de vazão de Medidas.xml).</summary>
        public double VazaoAgua
        {
            get { return vazaoAgua; }
        }

        public string DtNominal
        {
            get { return dtNominal; }
        }

        public string CargaTermica
        {
            get { return cargaTermica; }
        }
    }

    /// <summary>
    /// Conta da vazão de água a partir da carga térmica: Q[m³/h] = carga[kcal/h] / (1000 · ΔT[°C]),
    /// água com massa específica de 1000 kg/m³ e calor específico de 1 kcal/kg°C.
    /// </summary>
    public static class CalculoQtNominal
    {
        public static readonly object[] Unidades = new object[] { "kW", "kcal/h", "TR", "BTU/h" };

        /// <summary>
        /// kcal/h que vale uma unidade de carga térmica.
        /// </summary>
        public static double FatorKcalH(string unidade)
        {
            switch (unidade)
            {
                case "kW": return 859.845;
                case "TR": return 3024.0;
                case "BTU/h": return 0.251996;
                default: return 1.0;
            }
        }

        public static double VazaoAgua(double carga, string unidade, double dtCelsius)
        {
            return carga * FatorKcalH(unidade) / (1000.0 * dtCelsius);
        }

        public static bool LeNumero(string texto, out double valor)
        {
            return double.TryParse(texto, NumberStyles.Float, CultureInfo.CurrentCulture, out valor);
        }
    }
}
