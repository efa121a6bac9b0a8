using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Vortex.Entidade
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Cidades
    {

        private List<Cidade> cidade;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cidade", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Cidade> Cidade
        {
            get
            {
                return this.cidade;
            }
            set
            {
                this.cidade = value;
            }
        }

        public Cidades()
        {
            this.Cidade = new List<Cidade>();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Cidade
    {

        private string dscCidade;

        private string dscUf;

        private Altitude altitude;

        private Pressao pressao;

        public Cidade()
        {
            this.altitude = new Altitude();
            this.pressao = new Pressao();
        }

        /// <remarks/>
        public string DscCidade
        {
            get
            {
                return this.dscCidade;
            }
            set
            {
                this.dscCidade = value;
            }
        }

        /// <remarks/>
        public string DscUf
        {
            get
            {
                return this.dscUf;
            }
            set
            {
                this.dscUf = value;
            }
        }

        /// <remarks/>
        public Altitude Altitude
        {
            get
            {
                return this.altitude;
            }
            set
            {
                this.altitude = value;
            }
        }

        /// <remarks/>
        public Pressao Pressao
        {
            get
            {
                return this.pressao;
            }
            set
            {
                this.pressao = value;
            }
        }

    }
}
