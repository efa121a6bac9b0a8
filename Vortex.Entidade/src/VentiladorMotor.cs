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
    public partial class VentiladoresMotores
    {

        private List<VentiladorMotor> listVentiladorMotor;

        /// <remarks/>
        [XmlElement("VentiladorMotor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<VentiladorMotor> ListVentiladorMotor
        {
            get
            {
                return this.listVentiladorMotor;
            }
            set
            {
                this.listVentiladorMotor = value;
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
    public partial class VentiladorMotor
    {

        private long codFanMotor;

        private long codFan;

        private long codMotor;

        private string dscmotor;

        private string fanModel;

        private string dscperfil;

        private int vlrcanal;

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
        public long CodFan
        {
            get
            {
                return this.codFan;
            }
            set
            {
                this.codFan = value;
            }
        }

        /// <remarks/>
        public long CodMotor
        {
            get
            {
                return this.codMotor;
            }
            set
            {
                this.codMotor = value;
            }
        }

        /// <remarks/>
        public string Dscmotor
        {
            get
            {
                return this.dscmotor;
            }
            set
            {
                this.dscmotor = value;
            }
        }

        /// <remarks/>
        public string FanModel
        {
            get
            {
                return this.fanModel;
            }
            set
            {
                this.fanModel = value;
            }
        }

        /// <remarks/>
        public string Dscperfil
        {
            get
            {
                return this.dscperfil;
            }
            set
            {
                this.dscperfil = value;
            }
        }

        /// <remarks/>
        public int Vlrcanal
        {
            get
            {
                return this.vlrcanal;
            }
            set
            {
                this.vlrcanal = value;
            }
        }
    }
}
