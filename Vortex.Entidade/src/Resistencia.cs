namespace Vortex.Entidade
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public partial class Resistencia
    {
        private long codResistencia;
        private double vlrCapacidade;
        private double potenciaTotal;
        private double numeroCircuitos;
        private double potenciaCircuito;
        private string dscResistencia;
        public long CodResistencia
        {
            get
            {
                return this.codResistencia;
            }
            set
            {
                this.codResistencia = value;
            }
        }

        [XmlElement(ElementName = "Capacidade")]
        public double VlrCapacidade
        {
            get
            {
                return this.vlrCapacidade;
            }
            set
            {
                this.vlrCapacidade = value;
            }
        }

        public double PotenciaTotal
        {
            get
            {
                return this.potenciaTotal;
            }
            set
            {
                this.potenciaTotal = value;
            }
        }

        public double NumeroCircuitos
        {
            get
            {
                return this.numeroCircuitos;
            }
            set
            {
                this.numeroCircuitos = value;
            }
        }

        [XmlElement(ElementName = "PotenciaPorCircuito")]
        public double PotenciaCircuito
        {
            get
            {
                return this.potenciaCircuito;
            }
            set
            {
                this.potenciaCircuito = value;
            }
        }

        public string DscResistencia
        {
            get
            {
                return this.dscResistencia;
            }
            set
            {
                this.dscResistencia = value;
            }
        }
        public Resistencia()
        {
            
        }

        public Resistencias filtraResistencias()
        {
            
            Resistencias resistencias = FacadeConverter.GetXml<Resistencias>();
            Resistencias resc = new Resistencias();

            foreach(Resistencia resistencia in resistencias.ListaResistencia)
            {
                if(resistencia.VlrCapacidade == this.VlrCapacidade)
                {
                    resc.ListaResistencia.Add(resistencia);
                }
            }

            return resc;
        }
    }
}
