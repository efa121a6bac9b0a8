namespace Vortex.Entidade.PriceCalculationDePara
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Kinds {
        
        private List<KindsKind> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Kind", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<KindsKind> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class KindsKind {
        
        private string nomeField;

        private string deField;

        private string paraField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string de {
            get {
                return this.deField;
            }
            set {
                this.deField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string para {
            get {
                return this.paraField;
            }
            set {
                this.paraField = value;
            }
        }
    }
}
