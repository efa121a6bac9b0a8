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
    public class Polias
    {
        private System.Collections.Generic.List<Polia> listaPolia;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Polia", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<Vortex.Entidade.Polia> ListaPolia
        {
            get { return this.listaPolia; }
            set { this.listaPolia = value; }
        }

    }

    #region Parte relacionada a classe Polia
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Polia
    {
        
        private long codPolia;
        
        private string tipoPolia;

        private string dscPolia;

        private double vlrDiam01;

        private double vlrDiam02;

        public long CodPolia
        {
            get { return this.codPolia; }
            set { this.codPolia = value;}
        }

        public string TipoPolia
        {
            get { return this.tipoPolia; }
            set { this.tipoPolia = value;}
        }

        public string DscPolia
        {
            get { return this.dscPolia;}
            set { this.dscPolia = value;}
        }

        public double VlrDiam01
        {
            get { return this.vlrDiam01;}
            set { this.vlrDiam01 = value;}
        }

        public double VlrDiam02
        {
            get { return this.vlrDiam02;}
            set { this.vlrDiam02 = value;}
        }
    }
    #endregion
}
