namespace Vortex.Entidade
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DefaultPropertyAttribute("filtroGrossoProGrid")]
    public class CaixaMistura
    {
        private string dscCaixaMistura;
        private FiltroGrosso filtroGrosso;
        private string filtroGrossoProGrid;
        private TipoMoldura tipoMoldura;
        private double vlrespessura;
        private string damper;

        [System.ComponentModel.Browsable(false)]
        public string DscCaixaMistura
        {
            get
            {
                return this.dscCaixaMistura;
            }
            set
            {
                this.dscCaixaMistura = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.Browsable(false)]
        public FiltroGrosso FiltroGrosso
        {
            get
            {
                return this.filtroGrosso;
            }
            set
            {
                this.filtroGrosso = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Category("Propriedades da Caixa de Mistura")]
        [System.ComponentModel.DisplayName("Filtro Grosso")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.TypeConverter(typeof(FiltroGrossoConverter))]
        [System.ComponentModel.Browsable(true)]
        public string FiltroGrossoProGrid
        {
            get
            {
                return this.filtroGrossoProGrid;
            }
            set
            {
                this.filtroGrossoProGrid = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DscClasse")]
        [System.ComponentModel.Browsable(false)]
        public string DscClasse
        {
            get
            {
                return this.filtroGrossoProGrid;
            }
            set
            {
                this.filtroGrossoProGrid = value;
            }
        }

        [System.ComponentModel.Category("Propriedades da Caixa de Mistura")]
        [System.ComponentModel.DisplayName("Posição do Damper")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.TypeConverter(typeof(DamperConverter))]
        [System.ComponentModel.Browsable(true)]
        public string Damper
        {
            get
            {
                return this.damper;
            }
            set
            {
                this.damper = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TipoMoldura")]
        [System.ComponentModel.DisplayName("Moldura")]
        [System.ComponentModel.Category("Propriedades Filtro Grosso")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public TipoMoldura TipoMoldura
        {
            get
            {
                return this.tipoMoldura;
            }
            set
            {
                this.tipoMoldura = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VlrEspessura")]
        [System.ComponentModel.DisplayName("Espessura")]
        [System.ComponentModel.Category("Propriedades Filtro Grosso")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public double Vlrespessura
        {
            get
            {
                return this.vlrespessura;
            }
            set
            {
                this.vlrespessura = value;
            }
        }

        public CaixaMistura()
        {
            this.filtroGrosso = new FiltroGrosso();
        }
    }
}
