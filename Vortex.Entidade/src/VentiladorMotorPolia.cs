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
    public partial class VentiladorMotorPolias
    {

        private List<VentiladorMotorPolia> listaVentiladorMotorPolia;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VentiladorMotorPolia")]
        public List<VentiladorMotorPolia> ListaVentiladorMotorPolia
        {
            get
            {
                return this.listaVentiladorMotorPolia;
            }
            set
            {
                this.listaVentiladorMotorPolia = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class VentiladorMotorPolia
    {

        private long codPolia;

        private long codFanMotor;

        private string dscPoliaFan;

        /// <remarks/>
        public long CodPolia
        {
            get
            {
                return this.codPolia;
            }
            set
            {
                this.codPolia = value;
            }
        }

        /// <remarks/>
        public long CodFanMotor
        {
            get
            {
                return this.codFanMotor;
            }
            set
            {
                this.codFanMotor = value;
            }
        }

        /// <remarks/>
        public string DscPoliaFan
        {
            get
            {
                return this.dscPoliaFan;
            }
            set
            {
                this.dscPoliaFan = value;
            }
        }
    }
}
