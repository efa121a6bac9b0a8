using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Trocadores
    {

        private List<Trocador> listTrocador;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Trocador", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Trocador> ListTrocador
        {
            get
            {
                return this.listTrocador;
            }
            set
            {
                this.listTrocador = value;
            }
        }

        public Trocadores() 
        {
            ListTrocador = new List<Trocador>();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Trocador
    {

        private string modelo;
        private string vlrCapacidade;
        private string dscCapacidade;
        private short indheat;
        private string nrofila;
        private string nrotubo;
        private string nrocircuito;
        private string dscnrocircuito;
        private string tipocircuito;
        private long ltube;

        private double aface;

        private double vface;

        private string diamconexao;

        private double fatorMultiplicacao;

        private string dscFpi;

        private int vlrFpi;

        private string dscModelo;

        private double surf_eff;

        private double dtWater;
        private double qWaterIn;

        private double capTotal;

        private Medida medidaCapTotal;
        private double capSensible;
        private Medida medidaCapSensible;
        private double dpAir;
        private Medida medidaDpAir;

        private double dpWater;
        private Medida medidaDpWater;

        private double tdbAirOut;

        private Medida medidaTdbAirOut;

        private double twbAirOut;

        private Medida medidaTwbAirOut;

        private double tWaterOut;

        private Medida medidaTWaterOut;

        private double pesoTrocador;

        [NonSerializedAttribute]
        private double velDoFluido;

        public string Modelo
        {
            get { return modelo; }
            set { modelo = value; }
        }

        public string VlrCapacidade
        {
            get { return vlrCapacidade; }
            set { vlrCapacidade = value; }
        }

        public string DscCapacidade
        {
            get { return dscCapacidade; }
            set { dscCapacidade = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Indheat")]
        public short Indheat
        {
            get { return indheat; }
            set { indheat = value; }
        }

        public string Nrofila
        {
            get { return nrofila; }
            set { nrofila = value; }
        }

        public string Nrotubo
        {
            get { return nrotubo; }
            set { nrotubo = value; }
        }

        public string Nrocircuito
        {
            get { return nrocircuito; }
            set { nrocircuito = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("DscNrocircuito")]
        public string DscNrocircuito
        {
            get
            {
                if (string.IsNullOrEmpty(dscnrocircuito)) return nrocircuito;
                return dscnrocircuito;
            }
            set { dscnrocircuito = value; }
        }

        public string Tipocircuito
        {
            get { return tipocircuito; }
            set { tipocircuito = value; }
        }

        /// <remarks/>
        public long Ltube
        {
            get { return ltube; }
            set { ltube = value; }
        }

        /// <remarks/>
        public double Vface
        {
            get { return vface; }
            set { vface = value; }
        }

        /// <remarks/>
        public double Aface
        {
            get { return aface; }
            set { aface = value; }
        }
        /// <remarks/>
        public string Diamconexao
        {
            get { return diamconexao; }
            set { diamconexao = value; }
        }

        /// <remarks/>
        public double FatorMultiplicacao
        {
            get { return fatorMultiplicacao; }
            set { fatorMultiplicacao = value; }
        }

        /// <remarks/>
        public double Surf_eff
        {
            get { return surf_eff; }
            set { surf_eff = value; }
        }

        /// <remarks/>
        public string DscFpi
        {
            get { return dscFpi; }
            set { dscFpi = value; }
        }

        /// <remarks/>
        public int VlrFpi
        {
            get { return vlrFpi; }
            set { vlrFpi = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DscModeloMaquina")]
        public string DscModelo
        {
            get { return dscModelo; }
            set { dscModelo = value; }
        }

        /// <remarks/>
        public double Pesotrocador
        {
            get { return pesoTrocador; }
            set { pesoTrocador = value; }
        }

        /// <remarks/>
        public double DtWater
        {
            get
            {
                return this.dtWater;
            }
            set
            {
                this.dtWater = value;
            }
        }

        /// <remarks/>
        public double QWaterIn
        {
            get
            {
                return this.qWaterIn;
            }
            set
            {
                this.qWaterIn = value;
            }
        }
        /// <remarks/>
        public double CapTotal
        {
            get
            {
                return this.capTotal;
            }
            set
            {
                this.capTotal = value;
            }
        }
        /// <remarks/>
        public Medida MedidaCapTotal
        {
            get { return medidaCapTotal; }
            set { medidaCapTotal = value; }
        }

        /// <remarks/>
        public double CapSensible
        {
            get
            {
                return this.capSensible;
            }
            set
            {
                this.capSensible = value;
            }
        }
        /// <remarks/>
        public Medida MedidaCapSensible
        {
            get { return medidaCapSensible; }
            set { medidaCapSensible = value; }
        }

        /// <remarks/>
        public double DpAir
        {
            get
            {
                return this.dpAir;
            }
            set
            {
                this.dpAir = value;
            }
        }

        /// <remarks/>
        public Medida MedidaDpAir
        {
            get { return medidaDpAir; }
            set { medidaDpAir = value; }
        }

        /// <remarks/>
        public double DpWater
        {
            get { return dpWater; }
            set { dpWater = value; }
        }

        /// <remarks/>
        public Medida MedidaDpWater
        {
            get { return medidaDpWater; }
            set { medidaDpWater = value; }
        }

        /// <remarks/>
        public double TdbAirOut
        {
            get
            {
                return this.tdbAirOut;
            }
            set
            {
                this.tdbAirOut = value;
            }
        }

        /// <remarks/>
        public Medida MedidaTdbAirOut
        {
            get
            {
                return this.medidaTdbAirOut;
            }
            set
            {
                this.medidaTdbAirOut = value;
            }
        }

        /// <remarks/>
        public double TwbAirOut
        {
            get
            {
                return this.twbAirOut;
            }
            set
            {
                this.twbAirOut = value;
            }
        }
        /// <remarks/>
        public Medida MedidaTwbAirOut
        {
            get
            {
                return this.medidaTwbAirOut;
            }
            set
            {
                this.medidaTwbAirOut = value;
            }
        }

        /// <remarks/>
        public double TWaterOut
        {
            get
            {
                return this.tWaterOut;
            }
            set
            {
                this.tWaterOut = value;
            }
        }

        /// <remarks/>
        public Medida MedidaTWaterOut
        {
            get
            {
                return this.medidaTWaterOut;
            }
            set
            {
                this.medidaTWaterOut = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public double VelDoFluido
        {
            get
            {
                return velDoFluido;
            }
            set
            {
                velDoFluido = value;
            }
        }

        public Trocador()
        {
            MedidaTwbAirOut = new Medida();
            MedidaTWaterOut = new Medida();
            MedidaTdbAirOut = new Medida();
            MedidaDpWater = new Medida();
            MedidaDpAir = new Medida();
            MedidaCapSensible = new Medida();
            MedidaCapTotal = new Medida();
        }
    }

    public class DuploTrocador
    {
        Trocador coil1;

        Trocador coil2;

        public string Modelo
        {
            get { return string.Format("{0} + {1}", Coil1.Modelo, Coil2.Modelo); }
        }

        public string NroFila
        {
            get { return string.Format("{0} + {1}", Coil1.Nrofila, Coil2.Nrofila); }
        }

        public string Nrocircuito
        {
            get { return string.Format("{0} + {1}", Coil1.Nrocircuito, Coil2.Nrocircuito); }
        }

        public double CapTotal
        {
            get { return Coil1.CapTotal + Coil2.CapTotal; }
        }

        public double CapSensible
        {
            get { return Coil1.CapSensible + Coil2.CapSensible; }
        }

        public double TdbAirOut
        {
            get { return Coil2.TdbAirOut; }
        }

        public double TwbAirOut
        {
            get { return Coil2.TwbAirOut; }
        }

        public double DpAir
        {
            get { return Coil1.DpAir + Coil2.DpAir; }
        }

        public double DpWater
        {
            get { return Coil1.DpWater + Coil2.DpWater; }
        }

        public double TWaterOut
        {
            get { return Coil1.TWaterOut; }
        }
        [XmlIgnore]
        public double VelDoFluido
        {
            get { return velDoFluido; }
            set { velDoFluido = value; }
        }

        private double velDoFluido;

        public Trocador Coil1
        {
            get { return coil1; }
            set { coil1 = value; }
        }

        public Trocador Coil2
        {
            get { return coil2; }
            set { coil2 = value; }
        }

        public DuploTrocador()
        {
            this.coil1 = new Trocador();
            this.coil2 = new Trocador();
        }

        public void setCapTotal(double value)
        {
            double total = this.CapTotal;
            if (total == 0) { this.Coil1.CapTotal = value / 2; this.Coil2.CapTotal = value / 2; return; }
            this.Coil1.CapTotal = (this.Coil1.CapTotal / total) * value;
            this.Coil2.CapTotal = (this.Coil2.CapTotal / total) * value;
        }

        public void setCapSensible(double value)
        {
            double total = this.CapSensible;
            if (total == 0) { this.Coil1.CapSensible = value / 2; this.Coil2.CapSensible = value / 2; return; }
            this.Coil1.CapSensible = (this.Coil1.CapSensible / total) * value;
            this.Coil2.CapSensible = (this.Coil2.CapSensible / total) * value;
        }

        public void setTdbAirOut(double value)
        {
            this.Coil2.TdbAirOut = value;
        }

        public void setTwbAirOut(double value)
        {
            this.Coil2.TwbAirOut = value;
        }

        public void setDpAir(double value)
        {
            double total = this.DpAir;
            if (total == 0) { this.Coil1.DpAir = value / 2; this.Coil2.DpAir = value / 2; return; }
            this.Coil1.DpAir = (this.Coil1.DpAir / total) * value;
            this.Coil2.DpAir = (this.Coil2.DpAir / total) * value;
        }

        public void setDpWater(double value)
        {
            double total = this.DpWater;
            if (total == 0) { this.Coil1.DpWater = value / 2; this.Coil2.DpWater = value / 2; return; }
            this.Coil1.DpWater = (this.Coil1.DpWater / total) * value;
            this.Coil2.DpWater = (this.Coil2.DpWater / total) * value;
        }

        public void setTWaterOut(double value)
        {
            this.Coil1.TWaterOut = value;
        }
    }
}
