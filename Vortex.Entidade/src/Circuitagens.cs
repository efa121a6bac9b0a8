using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Vortex.Entidade
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Circuitagens
    {

        private List<Circuitagem> circuitagem;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Circuitagem", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Circuitagem> Circuitagem
        {
            get
            {
                return this.circuitagem;
            }
            set
            {
                this.circuitagem = value;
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
    public partial class Circuitagem
    {

        private string vlrCircuitagem;

        private string dscCircuitagem;

        /// <remarks/>
        public string VlrCircuitagem
        {
            get
            {
                return this.vlrCircuitagem;
            }
            set
            {
                this.vlrCircuitagem = value;
            }
        }

        /// <remarks/>
        public string DscCircuitagem
        {
            get
            {
                return this.dscCircuitagem;
            }
            set
            {
                this.dscCircuitagem = value;
            }
        }
    }

    public class CircuitagemConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(GetList());
        }

        public List<String> GetList()
        {
            Circuitagens c = FacadeConverter.GetXml<Circuitagens>();
            List<String> l = new List<String>();

            foreach (Circuitagem cir in c.Circuitagem)
            {
                l.Add(cir.DscCircuitagem);
            }

            return l;
        }
    }
}
