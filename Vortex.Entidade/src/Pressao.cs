using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace Vortex.Entidade
{
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    public class Pressao
    {

        private double vlrPressao;

        private Medida medida;

        public double VlrPressao
        {
            get
            {
                return this.vlrPressao;
            }
            set
            {
                this.vlrPressao = value;
            }
        }

        public Medida Medida
        {
            get
            {
                return this.medida;
            }
            set
            {
                this.medida = value;
            }
        }

        public Pressao()
        {
            this.medida = new Medida();
        }
    }
}
