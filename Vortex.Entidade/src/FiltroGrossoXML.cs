using System;
using System.Collections.Generic;
using Vortex.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Vortex.Entidade
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FiltroGrossos
    {
        private System.Collections.Generic.List<FiltroGrosso> filtroGrosso;

        [System.Xml.Serialization.XmlElementAttribute("FiltroGrosso", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<FiltroGrosso> FiltroGrosso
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

    }
    #region Parte relacionada a classe FiltroGrosso

    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FiltroGrosso
    {
        private double valorK;

        private string dscFiltroGrosso;

        private string dscMoldura;

        private string dscClasse;

        private string dscMeioFiltrante;

        private double vlrespessura;

        private TipoMoldura tipoMoldura;

        public FiltroGrossos listFiltros;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ValorK")]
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

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DscFiltroGrosso")]
        public string DscFiltroGrosso
        {
            get
            {
                return this.dscFiltroGrosso;
            }
            set
            {
                this.dscFiltroGrosso = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DscMoldura")]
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

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DscClasse")]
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

        [DisplayName("Moldura")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TipoMoldura")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("Propriedades Filtro Grosso")]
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

        [ReadOnly(false)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VlrEspessura")]
        [Category("Propriedades Filtro Absoluto")]
        [DisplayName("Espessura")]
        [Browsable(true)]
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

        [Browsable(false)]
        [XmlIgnore]
        public FiltroGrossos ListFiltros
        {
            get { return listFiltros; }
            set { listFiltros = value;
            preencherObjeto();
            }
        }

        public FiltroGrosso()
        {
            listFiltros = new FiltroGrossos();
        }

        public void preencherObjeto()
        {
            listFiltros = FacadeConverter.GetXml<FiltroGrossos>();
            foreach (FiltroGrosso fg in listFiltros.FiltroGrosso)
            {
                if(fg.DscFiltroGrosso.Equals(this.DscFiltroGrosso))
                {
                    this.DscClasse = fg.DscClasse;
                    this.DscMeioFiltrante = fg.DscMeioFiltrante;
                    this.DscMoldura = fg.DscMoldura;
                    this.TipoMoldura = fg.TipoMoldura;
                    this.ValorK = fg.ValorK;
                    this.Vlrespessura = fg.Vlrespessura;
                    break;
                }
            }
        }

        public static FiltroGrosso RetornaFiltroGrosso(string dscFiltro)
        {
            FiltroGrossos f = FacadeConverter.GetXml<FiltroGrossos>();

            foreach (FiltroGrosso fg in f.FiltroGrosso)
            {
                if (dscFiltro.Equals(fg.DscFiltroGrosso))
                    return fg;
            }

            return null;
        }

        public static FiltroGrosso RetornaFiltroGrosso(string dscClasse, TipoMoldura moldura)
        {
            FiltroGrossos f = FacadeConverter.GetXml<FiltroGrossos>();

            foreach (FiltroGrosso fg in f.FiltroGrosso)
            {
                if (dscClasse.Equals(fg.DscClasse) && moldura == fg.TipoMoldura)
                    return fg;
            }

            return null;
        }
  
    }
    public class FiltroGrossoConverter : StringConverter
    {

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
       
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
             
                return new TypeConverter.StandardValuesCollection(GetList());
        }
        
        public List<string> GetList()
        {
            FiltroGrossos f = FacadeConverter.GetXml<FiltroGrossos>();
            List<String> list = new List<string>();
         
            foreach (FiltroGrosso fg in f.FiltroGrosso)
            {
                list.Add(fg.DscFiltroGrosso);
            }
            return list;
        }



       
    }
    #endregion
}
