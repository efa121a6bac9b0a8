using System;
using System.ComponentModel;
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
    public partial class MotorVentiladorPolias
    {

        private List<MotorVentiladorPolia> listaMotorVentiladorPolia;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MotorVentiladorPolia")]
        public List<MotorVentiladorPolia> ListaMotorVentiladorPolia
        {
            get
            {
                return this.listaMotorVentiladorPolia;
            }
            set
            {
                this.listaMotorVentiladorPolia = value;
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
    public partial class MotorVentiladorPolia
    {

        private long codPolia;

        private long codFanMotor;

        private string dscPoliaMotor;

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
        public string DscPoliaMotor
        {
            get
            {
                return this.dscPoliaMotor;
            }
            set
            {
                this.dscPoliaMotor = value;
            }
        }
    }
}
