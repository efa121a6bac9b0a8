using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml;


namespace Vortex.Entidade
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class MotoresTensoes {
		
		private System.Collections.Generic.List<MotorTensao> listTensaoMotor;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("MotorTensao", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.Collections.Generic.List<MotorTensao> ListTensaoMotor {
			get {
				return this.listTensaoMotor;
			}
			set {
				this.listTensaoMotor = value;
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
	public class MotorTensao {
		
		private long codMotorField;
		
		private int vlrTensaoField;
		
		/// <remarks/>
		public long CodMotor {
			get {
				return this.codMotorField;
			}
			set {
				this.codMotorField = value;
			}
		}
		
		/// <remarks/>
		public int VlrTensao {
			get {
				return this.vlrTensaoField;
			}
			set {
				this.vlrTensaoField = value;
			}
		}
	}
}
