using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Vortex.Entidade
{
    // OBSERVAÇÃO: O código gerado pode exigir pelo menos .NET Framework 4.0 ou .NET Core/Standard 2.0.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class FiltroAbsolutos
    {
        private System.Collections.Generic.List<FiltroAbsoluto> filtroAbsoluto;

        [System.Xml.Serialization.XmlElementAttribute("FiltroAbsoluto", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<FiltroAbsoluto> FiltroAbsoluto
        {
            get
            {
                return this.filtroAbsoluto;
            }
            set
            {
                this.filtroAbsoluto = value;
            }
        }
    }

    // OBSERVAÇÃO: O código gerado pode exigir pelo menos .NET Framework 4.0 ou .NET Core/Standard 2.0.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class FiltroAbsoluto
    {
        private string dscFiltroAbsoluto;
        private string filtroAbsolutoProGrid;
        private double valorK;
        private string dscMoldura;
        private string dscClasse;
        private string dscMeioFiltrante;
        private double vlrespessura;
        private TipoMoldura tipoMoldura;

        public FiltroAbsolutos listFiltros;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DscFiltroAbsoluto")]
        [Browsable(false)]
        public string DscFiltroAbsoluto
        {
            get
            {
                return this.dscFiltroAbsoluto;
            }
            set
            {
                this.dscFiltroAbsoluto = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ValorK")]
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

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TipoMoldura")]
        [Browsable(false)]
        [Category("Propriedades Filtro Absoluto")]
        [ReadOnly(false)]
        [DisplayName("Moldura")]
        public TipoMoldura TipoMoldura
        {
            get
            {
                return tipoMoldura;
            }
            set
            {
                tipoMoldura = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DscClasse")]
        [Browsable(false)]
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

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DscMeioFiltrante")]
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
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VlrEspessura")]
        [Browsable(false)]
        [Category("Propriedades Filtro Absoluto")]
        [ReadOnly(false)]
        [DisplayName("Espessura")]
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

        [TypeConverter(typeof(FiltroAbsolutoConverter)), DisplayName("Filtro Absoluto"), Category("Propriedades Filtro Absoluto"), Browsable(true), ReadOnly(false)]
        [System.Xml.Serialization.XmlIgnore]
        public string FiltroAbsolutoProGrid
        {
            get
            {
                // A machine read back from a project has no grid choice; its stored filter is shown.
                return this.filtroAbsolutoProGrid ?? this.dscFiltroAbsoluto;
            }
            set
            {
                this.filtroAbsolutoProGrid = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public FiltroAbsolutos ListFiltros
        {
            get
            {
                return this.listFiltros;
            }
            set
            {
                this.listFiltros = value;
                this.preencherObjeto();
            }
        }

        public FiltroAbsoluto()
        {
            listFiltros = new FiltroAbsolutos();
        }
        public void preencherObjeto()
        {
            foreach (FiltroAbsoluto pr in listFiltros.FiltroAbsoluto)
            {
                if (pr.DscFiltroAbsoluto.Equals(this.FiltroAbsolutoProGrid))
                {
                    this.DscClasse = pr.DscClasse;
                    this.DscMeioFiltrante = pr.DscMeioFiltrante;
                    this.DscFiltroAbsoluto = pr.DscFiltroAbsoluto;
                    this.TipoMoldura = pr.TipoMoldura;
                    this.ValorK = pr.ValorK;
                    this.Vlrespessura = pr.Vlrespessura;
                    break;
                }
            }
        }
    }
}
