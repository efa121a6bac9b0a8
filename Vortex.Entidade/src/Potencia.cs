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
    public class Potencia
    {
        
        private double vlrPotencia;
        
        private Medida medida;

        

        public double VlrPotencia
        {
            get
            {
                return this.vlrPotencia;
            }
            set
            {
                this.vlrPotencia = value;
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
        public Potencia()
        {
            this.medida = new Medida();
        }
    }
}
