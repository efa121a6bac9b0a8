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
    public partial class Capacidades
    {
        private List<Capacidade> listCapacidade;

        public Capacidades()
        {
            this.listCapacidade = new List<Capacidade>();
        }

        [XmlElement("Capacidade", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Capacidade> ListCapacidade
        {
            get { return this.listCapacidade; }
            set { this.listCapacidade = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Capacidade
    {
        private double vlrCapacidade;
        private string dscCapacidade;
        private double aFace;

        /// <summary>
        /// Capacidade nominal (TR).
        /// </summary>
        public double VlrCapacidade
        {
            get { return this.vlrCapacidade; }
            set { this.vlrCapacidade = value; }
        }
        public string DscCapacidade
        {
            get { return this.dscCapacidade; }
            set { this.dscCapacidade = value; }
        }
        /// <summary>
        /// Área de face da serpentina, em dm² (os chamadores dividem por 100 para m²).
        /// </summary>
        public double AFace
        {
            get { return this.aFace; }
            set { this.aFace = value; }
        }
    }
}
