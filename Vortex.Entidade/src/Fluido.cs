using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;
namespace Vortex.Entidade
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class Fluidos {
		
		private System.Collections.Generic.List<Fluido> fluido;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Fluido", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.Collections.Generic.List<Fluido> Fluido {
			get {
				return this.fluido;
			}
			set {
				this.fluido = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class Fluido {
		
		private int codFluidoField;
		
		private string dscFluidoField;

        private double fluidConcentration;
		
		/// <remarks/>
		public int CodFluido {
			get {
				return this.codFluidoField;
			}
			set {
				this.codFluidoField = value;
			}
		}
		
		/// <remarks/>
		public string DscFluido {
			get {
				return this.dscFluidoField;
			}
			set {
				this.dscFluidoField = value;
			}
		}

        public double FluidConcentration
        {
            get { return fluidConcentration; }
            set { fluidConcentration = value; }
        }
	}

    public class FluidoConverter : StringConverter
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

        public List<string> GetList()
        {
            Fluidos fluidos = FacadeConverter.GetXml<Fluidos>();
            List<string> list = new List<string>();
            foreach (Fluido fluid in fluidos.Fluido)
            {
                list.Add(fluid.DscFluido);
            }
            return list;
        }

    }
}
