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
	public class Temperatura {
		
		private double vlrTemperaturaField;
        private double vlrTemperatura01Field;
        private double vlrTemperatura02Field;
		
		private Medida medidaField;
		
		/// <remarks/>
		public double VlrTemperatura {
			get {
				return this.vlrTemperaturaField;
			}
			set {
				this.vlrTemperaturaField = value;
			}
		}

        /// <remarks/>
        public double VlrTemperatura01
		{
			get { return vlrTemperatura01Field; }
			set { vlrTemperatura01Field = value; }
		}
        public double VlrTemperatura02
		{
			get { return vlrTemperatura02Field; }
			set { vlrTemperatura02Field = value; }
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

        public Temperatura()
        {
            medidaField = new Medida();
        }
	}
}
