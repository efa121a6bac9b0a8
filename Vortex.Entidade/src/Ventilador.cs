using System.Xml.Serialization;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Ventiladores
    {
        private List<Ventilador> listVentilador;

        public Ventiladores()
        {
            this.listVentilador = new List<Ventilador>();
        }

        [XmlElement("Ventilador", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Ventilador> ListVentilador
        {
            get { return this.listVentilador; }
            set { this.listVentilador = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Ventilador
    {
        private long codFan;
        private string fanModel;
        private string dscTipoVentilador;
        private double vlrCapacidade;
        private double areaBocal;
        private string arquivoDat;

        public long CodFan
        {
            get { return this.codFan; }
            set { this.codFan = value; }
        }
        public string FanModel
        {
            get { return this.fanModel; }
            set { this.fanModel = value; }
        }
        /// <summary>
        /// Nome do TipoVentilador (Sirocco, LimitLoad, ...), comparado com TipoVentilador.ToString().
        /// </summary>
        public string DscTipoVentilador
        {
            get { return this.dscTipoVentilador; }
            set { this.dscTipoVentilador = value; }
        }
        /// <summary>
        /// Capacidade nominal da máquina (TR) para a qual o ventilador serve.
        /// </summary>
        public double VlrCapacidade
        {
            get { return this.vlrCapacidade; }
            set { this.vlrCapacidade = value; }
        }
        /// <summary>
        /// Área da boca de descarga, em m².
        /// </summary>
        public double AreaBocal
        {
            get { return this.areaBocal; }
            set { this.areaBocal = value; }
        }
        /// <summary>
        /// Arquivo da curva do ventilador, em DadosProjetos\FanData.
        /// </summary>
        public string ArquivoDat
        {
            get { return this.arquivoDat; }
            set { this.arquivoDat = value; }
        }
    }
}
