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
    public partial class Motores
    {

        private List<Motor> listaMotores;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Motor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Motor> ListaMotores
        {
            get
            {
                return this.listaMotores;
            }
            set
            {
                this.listaMotores = value;
            }
        }
    }
}
