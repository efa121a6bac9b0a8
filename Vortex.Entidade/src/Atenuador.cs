using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Vortex.Entidade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Atenuador
    {
        private string dscAtenuador;

        public string DscAtenuador
        {
            get
            {
                return this.dscAtenuador;
            }
            set
            {
                this.dscAtenuador = value;
            }
        }
    }
}
