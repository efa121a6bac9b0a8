using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Vortex.Entidade
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class Vazao {		
		private double vlrVazaoField;
		private Medida medidaField;
			
		/// <remarks/>
		public double VlrVazao {
			get {
				return this.vlrVazaoField;
			}
			set {
				this.vlrVazaoField = value;
			}
		}
		
		/// <remarks/>
		public double VlrVazao01
		{
			get;
			set;
		}

        public double VlrVazao02
        {
            get;
            set;
        }
		
		/// <remarks/>
		public Medida Medida {
			get {
				return this.medidaField;
			}
			set {
				this.medidaField = value;
			}
		}

        
        public Vazao()
        {
            medidaField = new Medida();
        }
	}


}
