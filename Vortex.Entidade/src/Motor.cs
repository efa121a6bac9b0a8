using System;
using System.Xml.Serialization;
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
	public class Motor
	{
		private long codMotorField;
		private string dscMotorField;
        private string dscTipoMotorField;
        private string eficienciaMotorField;
        private string frequenciaMotorField;
        private string polaridadeMotorField;
		private double vlrEixoField;
		private double vlrRpmField, vlrKwField,vlrHpField;
        private double pesomotorField;
        private double vlrcos100Field;

        public double Vlrcos100
        {
            get { return vlrcos100Field; }
            set { vlrcos100Field = value; }
        }

        public double Vlrcos75
        {
            get { return vlrcos75Field; }
            set { vlrcos75Field = value; }
        }

        public double Vlrcos50
        {
            get { return vlrcos50Field; }
            set { vlrcos50Field = value; }
        }

        public double Vlreff100
        {
            get { return vlreff100Field; }
            set { vlreff100Field = value; }
        }

        public double Vlreff75
        {
            get { return vlreff75Field; }
            set { vlreff75Field = value; }
        }

        public double Vlreff50
        {
            get { return vlreff50Field; }
            set { vlreff50Field = value; }
        }

        private double vlrcos75Field;
        private double vlrcos50Field;
        private double vlreff100Field;
        private double vlreff75Field;
        private double vlreff50Field;    


        /// <remarks/>
		public long CodMotor
		{
			get
			{
				return this.codMotorField;
			}
			set
			{
				this.codMotorField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Dscmotor")]
		public string DscMotor
		{
			get
			{
				return this.dscMotorField;
			}
			set
			{
				this.dscMotorField = value;
			}
		}

        /// <remarks/>
        public string DscTipoMotor
        {
            get
            {
                return this.dscTipoMotorField;
            }
            set
            {
                this.dscTipoMotorField = value;
            }
        }

        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Vlrrpm")]
		public double VlrRpm
		{
			get
			{
				return this.vlrRpmField;
			}
			set
			{
				this.vlrRpmField = value;
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Vlrkw")]
        public double VlrKw
        {
        	get
        	{
        		return this.vlrKwField;
        	}
        	set
        	{
        		this.vlrKwField = value;
        	}
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Vlrhp")]
        public double VlrHp
        {
            get
            {
                return this.vlrHpField;
            }
            set
            {
                this.vlrHpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Vlreixo")]
		public double VlrEixo
		{
			get
			{
				return this.vlrEixoField;
			}
			set
			{
				this.vlrEixoField = value;
			}
		}

        public double Pesomotor
        {
            get
            {
                return this.pesomotorField;
            }
            set
            {
                pesomotorField = value;
            }
        }

        public string EficienciaMotor
        {
            get
            {
                return this.eficienciaMotorField;
            }
            set
            {
                this.eficienciaMotorField = value;
            }
        }

        public string FrequenciaMotor
        {
            get
            {
                return this.frequenciaMotorField;
            }
            set
            {
                this.frequenciaMotorField = value;
            }
        }

        public string PolaridadeMotor
        {
            get
            {
                return this.polaridadeMotorField;
            }
            set
            {
                this.polaridadeMotorField = value;
            }
        }
	}
}
