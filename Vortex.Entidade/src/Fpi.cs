using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Fpi {

        private string dscFpi;

        private int vlrFpi;

        /// <summary>
        /// Texto do catálogo, por exemplo "9 FPI".
        /// </summary>
        public string DscFpi {
            get {
                return this.dscFpi;
            }
            set {
                this.dscFpi = value;
            }
        }

        /// <summary>
        /// Aletas por polegada.
        /// </summary>
        public int VlrFpi {
            get {
                return this.vlrFpi;
            }
            set {
                this.vlrFpi = value;
            }
        }
    }

    /// <summary>
    /// Implementa o TypeConverter para popular o ComboBox a partir de um xml
    /// </summary>
    public class FpiConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(GetList());
        }

        /// <summary>
        /// Carrega os itens do combobox a partir de um arquivo xml
        /// </summary>
        public List<string> GetList()
        {
            Fpis list = FacadeConverter.GetXml<Fpis>();
            List<string> Itens = new List<string>();
            foreach (Fpi p in list.Fpi)
            {
                Itens.Add(p.DscFpi);
            }
            return Itens;
        }
    }
}
