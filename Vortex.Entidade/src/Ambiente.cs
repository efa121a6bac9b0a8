using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Drawing.Design;

namespace Vortex.Entidade
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	
	public class Ambiente {
		
		private string dscNomeMaquinaField;
		
		private double vlrRenovacaoField,vlrRetornoField, uRelativaField, rhoField;
	
		private Altitude altitudeLocalField;
	
		private Vazao vazaoField;
		
		private Cidade cidadeField;
		
		private Pressao pressaoField;
		
		private Pressao pressaoExternaField;

        private Velocidade velFaceField;

        private Velocidade velDescargaField;
				
		private double fatorIncrustacaoField;
		
		private Medida medidaFatorIncrustacaoField;

		private Fluido fluidoField;

        //RESFRIADAS
        private QtNominal qtNominalField;
        private Vazao resfVazaoField;
        private Temperatura resfTEntradaField;
        private Temperatura resfDeltaTField;
        private Potencia resfQNominalField;
        private Temperatura resfTbsField;
        private Temperatura resfTbuField;
        private Temperatura resfURField;
        private double resfAbsField;
        private double resfRho;

        //AQUECIDAS
        private Vazao aquecVazaoField;
        private Temperatura aquecTEntradaField;
        private Temperatura aquecDeltaTField;
        private Potencia aquecQNominalField;
        private Temperatura aquecTbsField;
        private Temperatura aquecTbuField;
        private Temperatura aquecURField;
        private double aquecAbsField;
        private double aquecRho;


        private bool checkBoxVelocidadeFace;
        private bool checkBoxVelocidadeDescarga;
        private bool radioResfVazao;
        private bool radioResfDeltaT;
        private bool radioAquecVazao;
        private bool radioAquecDeltaT;

		/// <remarks/>
		[System.ComponentModel.ReadOnly(false)]
		[Category("Nome da Máquina"), TypeConverter(typeof(FiltroFinoConverter)), DisplayName("Propriedades da Máquina"), Browsable(true)]
		public string DscNomeMaquina {
			get {
				return this.dscNomeMaquinaField;
			}
			set {
				this.dscNomeMaquinaField = value;
			}
		}
		

		/// <remarks/>
		public double VlrRenovacao {
			get {
				return this.vlrRenovacaoField;
			}
			set {
				this.vlrRenovacaoField = value;
			}
		}

        public double VlrRetorno
        {
        	get
        	{
        		return this.vlrRetornoField;
        	}
        	set
        	{
        		this.vlrRetornoField = value;
        	}
        }

        public double URelativa
        {
            get
            {
                return this.uRelativaField;
            }
            set
            {
                this.uRelativaField = value;
            }
        }

        public double Rho
        {
            get
            {
                return this.rhoField;
            }
            set
            {
                this.rhoField = value;
            }
        }
		/// <remarks/>
		public Altitude AltitudeLocal {
			get {
				return this.altitudeLocalField;
			}
			set {
				this.altitudeLocalField = value;
			}
		}
		
		/// <remarks/>
		public Vazao Vazao {
			get {
				return this.vazaoField;
			}
			set {
				this.vazaoField = value;
			}
		}
		
		/// <remarks/>
		public Cidade Cidade {
			get {
				return this.cidadeField;
			}
			set {
				this.cidadeField = value;
			}
		}
		
		/// <remarks/>
		public Pressao Pressao {
			get {
				return this.pressaoField;
			}
			set {
				this.pressaoField = value;
			}
		}
		
		/// <remarks/>
		public Pressao PressaoExterna {
			get {
				return this.pressaoExternaField;
			}
			set {
				this.pressaoExternaField = value;
			}
		}

        
		public Velocidade VelFace {
			get {
				return this.velFaceField;
			}
			set {
				this.velFaceField= value;
			}
		}

        public Velocidade VelDescarga
        {
            get
            {
                return this.velDescargaField;
            }
            set
            {
                this.velDescargaField = value;
            }
        }
		
		/// <remarks/>
		public double FatorIncrustacao {
			get {
				return this.fatorIncrustacaoField;
			}
			set {
				this.fatorIncrustacaoField = value;
			}
		}
		
		/// <remarks/>
		public Medida MedidaFatorIncrustacao {
			get {
				return this.medidaFatorIncrustacaoField;
			}
			set {
				this.medidaFatorIncrustacaoField = value;
			}
		}

        public Fluido Fluido
        {
            get { return fluidoField; }
            set { fluidoField = value; }
        }

        public Vazao ResfVazao
        {
            get { return resfVazaoField; }
            set { resfVazaoField = value; }

        }

        public Temperatura ResfTEntrada
        {
            get { return resfTEntradaField; }
            set { resfTEntradaField = value; }

        }

        public Temperatura ResfDeltaT
        {
            get { return resfDeltaTField; }
            set { resfDeltaTField = value; }
        }

        public Temperatura ResfTbs
        {
            get { return resfTbsField; }
            set { resfTbsField = value; }
        }

        public Temperatura ResfTbu
        {
            get { return resfTbuField; }
            set { resfTbuField = value; }
        }

        public Temperatura ResfUr
        {
            get { return resfURField; }
            set { resfURField = value; }
        }

        public double ResfAbs
        {
            get { return resfAbsField; }
            set { resfAbsField = value; }
        }

        public double ResfRho
        {
            get { return resfRho; }
            set { resfRho = value; }
        }


        //AQUECIDAS
        public Vazao AquecVazao
        {
            get { return aquecVazaoField; }
            set { aquecVazaoField  = value; }

        }

        public Temperatura AquecTEntrada
        {
            get { return aquecTEntradaField; }
            set { aquecTEntradaField = value; }

        }

        public Temperatura AquecDeltaT
        {
            get { return aquecDeltaTField; }
            set { aquecDeltaTField = value; }
        }

        public Temperatura AquecTbs
        {
            get { return aquecTbsField; }
            set { aquecTbsField = value; }
        }

        public Temperatura AquecTbu
        {
            get { return aquecTbuField; }
            set { aquecTbuField = value; }
        }

        public Temperatura AquecUr
        {
            get { return aquecURField; }
            set { aquecURField = value; }
        }

        public double AquecAbs
        {
            get { return aquecAbsField; }
            set { aquecAbsField = value; }
        }

        public double AquecRho
        {
            get { return aquecRho; }
            set { aquecRho = value; }
        }

        public bool CheckBoxVelocidadeFace
        {
            get { return checkBoxVelocidadeFace; }
            set { checkBoxVelocidadeFace = value; }
        }

        public bool CheckBoxVelocidadeDescarga
        {
            get { return checkBoxVelocidadeDescarga; }
            set { checkBoxVelocidadeDescarga = value; }
        }

        public bool RadioResfVazao
        {
            get { return radioResfVazao; }
            set { radioResfVazao = value; }
        }

        public bool RadioResfDeltaT
        {
            get { return radioResfDeltaT; }
            set { radioResfDeltaT = value; }
        }

        public bool RadioAquecVazao
        {
            get { return radioAquecVazao; }
            set { radioAquecVazao = value; }
        }

        public bool RadioAquecDeltaT
        {
            get { return radioAquecDeltaT; }
            set { radioAquecDeltaT = value; }
        }

        public QtNominal QtNominal
        {
            get { return qtNominalField; }
            set { qtNominalField = value; }
        }

        public Ambiente()
        {
            cidadeField = new Cidade();
            vazaoField = new Vazao();
            pressaoField = new Pressao();
            pressaoExternaField = new Pressao();
            AltitudeLocal = new Altitude();
            fluidoField = new Fluido();
            medidaFatorIncrustacaoField = new Medida();
            velFaceField = new Velocidade();
            velDescargaField = new Velocidade();

            resfVazaoField = new Vazao();
            resfDeltaTField = new Temperatura();
            resfTEntradaField = new Temperatura();
            ResfTbs = new Temperatura();
            ResfTbu = new Temperatura();
            ResfUr = new Temperatura();
           
            aquecVazaoField = new Vazao();
            aquecDeltaTField = new Temperatura();
            aquecTEntradaField = new Temperatura();
            AquecTbs = new Temperatura();
            AquecTbu = new Temperatura();
            AquecUr = new Temperatura();

            checkBoxVelocidadeDescarga = false;
            checkBoxVelocidadeFace = false;

            radioAquecVazao = true;
            radioAquecDeltaT=false;
            radioResfVazao = true;
            radioResfDeltaT=false;

            qtNominalField = new QtNominal();


        }

        public override bool Equals(object obj)
        {
            Ambiente amb = (Ambiente)obj;

            if (DscNomeMaquina != null && amb.DscNomeMaquina != null)
            {
                if (!DscNomeMaquina.Equals(amb.DscNomeMaquina))
                {
                    return false;
                }
            }

     

            if (VlrRenovacao != amb.VlrRenovacao)
            {
                return false;
            }
            if (VlrRetorno != amb.VlrRetorno)
            {
                return false;
            }

            if (uRelativaField != amb.uRelativaField)
            {
                return false;
            }

            if (rhoField != amb.rhoField)
            {
                return false;
            }

            if (altitudeLocalField.Medida != null) {
                if (!altitudeLocalField.Medida.Equals(amb.altitudeLocalField.Medida)) {
                    return false;
                }
            }

            if (altitudeLocalField.VlrAltitude != amb.altitudeLocalField.VlrAltitude)
            {
                return false;
            }

            if (vazaoField.Medida != null)
            {
                if (!vazaoField.Medida.Equals(amb.vazaoField.Medida))
                {
                    return false;
                }
            }

            if (vazaoField.VlrVazao != amb.vazaoField.VlrVazao)
            {
                return false;
            }

            if (vazaoField.VlrVazao01 != amb.vazaoField.VlrVazao01)
            {
                return false;
            }

            if (vazaoField.VlrVazao02 != amb.vazaoField.VlrVazao02)
            {
                return false;
            }

            if (cidadeField.Altitude.Medida != null)
            {
                if (!cidadeField.Altitude.Medida.Equals(amb.cidadeField.Altitude.Medida))
                {
                    return false;
                }
            }

            if (cidadeField.Altitude.VlrAltitude != amb.cidadeField.Altitude.VlrAltitude)
            {
                return false;
            }

            if (!cidadeField.DscCidade.Equals(amb.cidadeField.DscCidade))
            {
                return false;
            }

            if (!cidadeField.DscUf.Equals(amb.cidadeField.DscUf))
            {
                return false;
            }

            if (cidadeField.Pressao.Medida != null)
            {
                if (!cidadeField.Pressao.Medida.Equals(amb.cidadeField.Pressao.Medida))
                {
                    return false;
                }
            }

            if (cidadeField.Pressao.VlrPressao != amb.cidadeField.Pressao.VlrPressao)
            {
                return false;
            }

            if (this.pressaoField.Medida != null)
            {
                if (!this.pressaoField.Medida.Equals(amb.Pressao.Medida))
                {
                    return false;
                }
            }

            if (this.pressaoField.VlrPressao != amb.Pressao.VlrPressao)
            {
                return false;
            }

            if (this.pressaoExternaField.Medida != null)
            {
                if (!this.pressaoExternaField.Medida.Equals(amb.PressaoExterna.Medida))
                {
                    return false;
                }
            }

            if (this.pressaoExternaField.VlrPressao != amb.PressaoExterna.VlrPressao)
            {
                return false;
            }

            if (this.velFaceField.Medida != null)
            {
                if (!this.velFaceField.Medida.Equals(amb.VelFace.Medida))
                {
                    return false;
                }
            }


            if (this.velFaceField.VlrVelocidade != amb.VelFace.VlrVelocidade)
            {
                return false;
            }

            if (this.velDescargaField.Medida != null)
            {
                if (!this.velDescargaField.Medida.Equals(amb.VelDescarga.Medida))
                {
                    return false;
                }
            }

            if (this.velDescargaField.VlrVelocidade != amb.VelDescarga.VlrVelocidade)
            {
                return false;
            }

            if (this.fatorIncrustacaoField != amb.fatorIncrustacaoField)
            {
                return false;
            }

            if (this.medidaFatorIncrustacaoField != null)
            {
                if (!this.medidaFatorIncrustacaoField.Equals(amb.medidaFatorIncrustacaoField))
                {
                    return false;
                }
            }

            if (this.fluidoField.CodFluido != amb.fluidoField.CodFluido)
            {
                return false;
            }

            if (!this.fluidoField.DscFluido.Equals(amb.fluidoField.DscFluido))
            {
                return false;
            }

            if (this.fluidoField.FluidConcentration != amb.fluidoField.FluidConcentration)
            {
                return false;
            }

            if (this.resfVazaoField.Medida != null)
            {
                if (!this.resfVazaoField.Medida.Equals(amb.ResfVazao.Medida))
                {
                    return false;
                }
            }

            if (this.resfVazaoField.VlrVazao != amb.ResfVazao.VlrVazao)
            {
                return false;
            }

            if (this.resfVazaoField.VlrVazao01 != amb.ResfVazao.VlrVazao01)
            {
                return false;
            }

            if (this.resfVazaoField.VlrVazao02 != amb.ResfVazao.VlrVazao02)
            {
                return false;
            }

            if (this.resfTEntradaField.Medida != null)
            {
                if (!this.resfTEntradaField.Medida.Equals(amb.ResfTEntrada.Medida))
                {
                    return false;
                }
            }

            if (this.resfTEntradaField.VlrTemperatura != amb.ResfTEntrada.VlrTemperatura)
            {
                return false;
            }

            if (this.resfTEntradaField.VlrTemperatura01 != amb.ResfTEntrada.VlrTemperatura01)
            {
                return false;
            }

            if (this.resfTEntradaField.VlrTemperatura02 != amb.ResfTEntrada.VlrTemperatura02)
            {
                return false;
            }

            if (this.resfDeltaTField.Medida != null)
            {
                if (!this.resfDeltaTField.Medida.Equals(amb.ResfDeltaT.Medida))
                {
                    return false;
                }
            }

            if (this.resfDeltaTField.VlrTemperatura != amb.ResfDeltaT.VlrTemperatura)
            {
                return false;
            }

            if (this.resfDeltaTField.VlrTemperatura01 != amb.ResfDeltaT.VlrTemperatura01)
            {
                return false;
            }

            if (this.resfDeltaTField.VlrTemperatura02 != amb.ResfDeltaT.VlrTemperatura02)
            {
                return false;
            }

            if (this.resfTbsField.Medida != null)
            {
                if (!this.resfTbsField.Medida.Equals(amb.ResfTbs.Medida))
                {
                    return false;
                }
            }

            if (this.resfTbsField.VlrTemperatura != amb.ResfTbs.VlrTemperatura)
            {
                return false;
            }

            if (this.resfTbsField.VlrTemperatura01 != amb.ResfTbs.VlrTemperatura01)
            {
                return false;
            }

            if (this.resfTbsField.VlrTemperatura02 != amb.ResfTbs.VlrTemperatura02)
            {
                return false;
            }

            if (this.resfTbuField.Medida != null)
            {
                if (!this.resfTbuField.Medida.Equals(amb.ResfTbu.Medida))
                {
                    return false;
                }
            }

            if (this.resfTbuField.VlrTemperatura != amb.ResfTbu.VlrTemperatura)
            {
                return false;
            }

            if (this.resfTbuField.VlrTemperatura01 != amb.ResfTbu.VlrTemperatura01)
            {
                return false;
            }

            if (this.resfTbuField.VlrTemperatura02 != amb.ResfTbu.VlrTemperatura02)
            {
                return false;
            }

            if (this.resfURField.Medida != null)
            {
                if (!this.resfURField.Medida.Equals(amb.ResfUr.Medida))
                {
                    return false;
                }
            }

            if (this.resfURField.VlrTemperatura != amb.ResfUr.VlrTemperatura)
            {
                return false;
            }

            if (this.resfURField.VlrTemperatura01 != amb.ResfUr.VlrTemperatura01)
            {
                return false;
            }

            if (this.resfURField.VlrTemperatura02 != amb.ResfUr.VlrTemperatura02)
            {
                return false;
            }

            if (this.resfAbsField != amb.ResfAbs)
            {
                return false;
            }

            if (this.resfRho != amb.ResfRho)
            {
                return false;
            }

            if (this.aquecVazaoField.Medida != null)
            {
                if (!this.aquecVazaoField.Medida.Equals(amb.AquecVazao.Medida))
                {
                    return false;
                }
            }

            if (this.aquecVazaoField.VlrVazao != amb.AquecVazao.VlrVazao)
            {
                return false;
            }

            if (this.aquecVazaoField.VlrVazao01 != amb.AquecVazao.VlrVazao01)
            {
                return false;
            }

            if (this.aquecVazaoField.VlrVazao02 != amb.AquecVazao.VlrVazao02)
            {
                return false;
            }

            if (this.aquecTEntradaField.Medida != null)
            {
                if (!this.aquecTEntradaField.Medida.Equals(amb.AquecTEntrada.Medida))
                {
                    return false;
                }
            }

            if (this.aquecTEntradaField.VlrTemperatura != amb.AquecTEntrada.VlrTemperatura)
            {
                return false;
            }

            if (this.aquecTEntradaField.VlrTemperatura01 != amb.AquecTEntrada.VlrTemperatura01)
            {
                return false;
            }

            if (this.aquecTEntradaField.VlrTemperatura02 != amb.AquecTEntrada.VlrTemperatura02)
            {
                return false;
            }

            if (this.aquecDeltaTField.Medida != null)
            {
                if (!this.aquecDeltaTField.Medida.Equals(amb.AquecDeltaT.Medida))
                {
                    return false;
                }
            }

            if (this.aquecDeltaTField.VlrTemperatura != amb.AquecDeltaT.VlrTemperatura)
            {
                return false;
            }

            if (this.aquecDeltaTField.VlrTemperatura01 != amb.AquecDeltaT.VlrTemperatura01)
            {
                return false;
            }

            if (this.aquecDeltaTField.VlrTemperatura02 != amb.AquecDeltaT.VlrTemperatura02)
            {
                return false;
            }

            if (this.aquecTbsField.Medida != null)
            {
                if (!this.aquecTbsField.Medida.Equals(amb.AquecTbs.Medida))
                {
                    return false;
                }
            }

            if (this.aquecTbsField.VlrTemperatura != amb.AquecTbs.VlrTemperatura)
            {
                return false;
            }

            if (this.aquecTbsField.VlrTemperatura01 != amb.AquecTbs.VlrTemperatura01)
            {
                return false;
            }

            if (this.aquecTbsField.VlrTemperatura02 != amb.AquecTbs.VlrTemperatura02)
            {
                return false;
            }

            if (this.aquecTbuField.Medida != null)
            {
                if (!this.aquecTbuField.Medida.Equals(amb.AquecTbu.Medida))
                {
                    return false;
                }
            }

            if (this.aquecTbuField.VlrTemperatura != amb.AquecTbu.VlrTemperatura)
            {
                return false;
            }

            if (this.aquecTbuField.VlrTemperatura01 != amb.AquecTbu.VlrTemperatura01)
            {
                return false;
            }

            if (this.aquecTbuField.VlrTemperatura02 != amb.AquecTbu.VlrTemperatura02)
            {
                return false;
            }

            if (this.aquecURField.Medida != null)
            {
                if (!this.aquecURField.Medida.Equals(amb.AquecUr.Medida))
                {
                    return false;
                }
            }


            if (this.aquecURField.VlrTemperatura != amb.AquecUr.VlrTemperatura)
            {
                return false;
            }

            if (this.aquecURField.VlrTemperatura01 != amb.AquecUr.VlrTemperatura01)
            {
                return false;
            }

            if (this.aquecURField.VlrTemperatura02 != amb.AquecUr.VlrTemperatura02)
            {
                return false;
            }

            if (this.aquecAbsField != amb.AquecAbs)
            {
                return false;
            }

            if (this.aquecRho != amb.AquecRho)
            {
                return false;
            }

            if (this.checkBoxVelocidadeFace != amb.checkBoxVelocidadeFace)
            {
                return false;
            }

            if (this.checkBoxVelocidadeDescarga != amb.checkBoxVelocidadeDescarga)
            {
                return false;
            }

            if (this.radioResfVazao != amb.radioResfVazao)
            {
                return false;
            }

            if (this.radioResfDeltaT != amb.radioResfDeltaT)
            {
                return false;
            }

            if (this.RadioAquecVazao != amb.RadioAquecVazao)
            {
                return false;
            }

            if (this.RadioAquecDeltaT != amb.RadioAquecDeltaT)
            {
                return false;
            }

            return true;
        }
	}
}
