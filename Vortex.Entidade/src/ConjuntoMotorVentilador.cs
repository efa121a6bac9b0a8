namespace Vortex.Entidade
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Módulo do conjunto motor e ventilador; as propriedades visíveis são editadas na grade.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConjuntoMotorVentilador
    {
        private string dscConjuntoMotorVentilador;
        private TipoVentilador dscTipoVentilador;
        private PosicaoMontagemVentilador posicaoMontagem;
        private string tipoAmortecedor;
        private VentiladorPintado ventiladorPintado;
        private LadoEquipamento ladoMotorEletrico;
        private double pressaoExternaProGrid;

        [Browsable(false)]
        public string DscConjuntoMotorVentilador
        {
            get { return dscConjuntoMotorVentilador; }
            set { dscConjuntoMotorVentilador = value; }
        }

        [ReadOnly(false), Browsable(true), Category("Propriedades do Ventilador"), DisplayName("Tipo de Ventilador")]
        public TipoVentilador DscTipoVentilador
        {
            get { return dscTipoVentilador; }
            set { dscTipoVentilador = value; }
        }

        [ReadOnly(false), Browsable(true), Category("Propriedades do Ventilador"), DisplayName("Posição de Montagem")]
        public PosicaoMontagemVentilador PosicaoMontagem
        {
            get { return posicaoMontagem; }
            set { posicaoMontagem = value; }
        }

        [TypeConverter(typeof(Amortecedores)), ReadOnly(false), Browsable(true), Category("Propriedades do Ventilador"), DisplayName("Amortecedor")]
        public string TipoAmortecedor
        {
            get { return tipoAmortecedor; }
            set { tipoAmortecedor = value; }
        }

        [ReadOnly(false), Browsable(true), Category("Propriedades do Ventilador"), DisplayName("Ventilador Pintado")]
        public VentiladorPintado VentiladorPintado
        {
            get { return ventiladorPintado; }
            set { ventiladorPintado = value; }
        }

        [ReadOnly(false), Browsable(true), Category("Propriedades do Ventilador"), DisplayName("Lado do Motor Elétrico")]
        public LadoEquipamento LadoMotorEletrico
        {
            get { return ladoMotorEletrico; }
            set { ladoMotorEletrico = value; }
        }

        [ReadOnly(false), Browsable(true), Category("Propriedades do Ventilador"), DisplayName("Pressão Externa")]
        public double PressaoExternaProGrid
        {
            get { return pressaoExternaProGrid; }
            set { pressaoExternaProGrid = value; }
        }
    }
}
