namespace Vortex.Entidade
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public partial class FiltroFinos
    {

        private List<FiltroFino> filtroFino;

        [XmlElementAttribute("FiltroFino", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<FiltroFino> FiltroFino
        {
            get
            {
                return this.filtroFino;
            }
            set
            {
                this.filtroFino = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public partial class FiltroFino
    {
        private int vlrFiltroFino;
        private double valorK;
        private string dscMoldura;
        private string dscClasse;
        private string dscFiltroFino;
        private TipoMoldura tipoMoldura;
        private double vlrespessura;
        public FiltroFinos listFiltros;
        private string dscMeioFiltrante;
        private string filtroFinoProGrid;
        public static string meioFiltranteProGrid;

        [Browsable(false)]
        [XmlIgnore]
        public int VlrFiltroFino
        {
            get
            {
                return this.vlrFiltroFino;
            }
            set
            {
                this.vlrFiltroFino = value;
            }
        }

        [XmlElement(ElementName="ValorK")]
        [Browsable(false)]
        public double ValorK
        {
            get
            {
                return this.valorK;
            }
            set
            {
                this.valorK = value;
            }
        }

        [XmlElement(ElementName="DscMoldura")]
        [Browsable(false)]
        public string DscMoldura
        {
            get
            {
                return this.dscMoldura;
            }
            set
            {
                this.dscMoldura = value;
            }
        }

        [XmlElement(ElementName="DscFiltroFino")]
        [Browsable(false)]
        public string DscFiltroFino
        {
            get
            {
                return this.dscFiltroFino;
            }
            set
            {
                this.dscFiltroFino = value;
            }
        }

        [XmlElement(ElementName="DscClasse")]
        [Browsable(false)]
        [DisplayName("Classe")]
        [TypeConverterAttribute(typeof(FiltragemClasseFiltroFino))]
        [Category("Propriedades Filtro Fino")]
        [ReadOnly(false)]
        public string DscClasse
        {
            get 
            {
                return this.dscClasse;
            }
            set 
            {
                this.dscClasse = value;
            }
        }

        [XmlElement(ElementName = "DscMeioFiltrante")]
        [DisplayName("Meio Filtrante")]
        [TypeConverterAttribute(typeof(FiltragemMeioFiltranteFiltroFino))]
        [Category("Propriedades Filtro Fino")]
        [ReadOnly(false)]
        [Browsable(false)]
        public string DscMeioFiltrante
        {
            get 
            {
                return this.dscMeioFiltrante;
            }
            set 
            {
                this.dscMeioFiltrante = value;
                meioFiltranteProGrid = value;
            }
        }

        [XmlElement(ElementName = "TipoMoldura")]
        [ReadOnly(false)]
        [Browsable(false)]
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

        [XmlElement(ElementName = "VlrEspessura")]
        [Browsable(false)]
        [ReadOnly(false)]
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

        [Category("Propriedades Filtro Fino")]
        [DisplayName("Filtro Fino")]
        [TypeConverterAttribute(typeof(FiltroFinoConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        [XmlIgnore]
        public string FiltroFinoProGrid
        {
            get
            {
                return this.filtroFinoProGrid;
            }
            set 
            {
                this.filtroFinoProGrid = value;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public FiltroFinos ListFiltros 
        {
            get { return this.listFiltros; }
            set 
            {
                this.listFiltros = value;
                preencherObjeto();
            }
        }

        public FiltroFino()
        {
            listFiltros = new FiltroFinos();
        }

        public void preencherObjeto()
        {
            listFiltros = FacadeConverter.GetXml<FiltroFinos>();

            foreach (FiltroFino fino in listFiltros.FiltroFino)
            {
                if (fino.DscFiltroFino.Equals(this.FiltroFinoProGrid))
                {
                    this.DscClasse = fino.DscClasse;
                    this.DscMeioFiltrante = fino.DscMeioFiltrante;
                    this.DscMoldura = fino.DscMoldura;
                    this.TipoMoldura = fino.TipoMoldura;
                    this.ValorK = fino.ValorK;
                    this.Vlrespessura = fino.Vlrespessura;
                    break;
                }
            }
        }
    }
}
