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
    public class Velocidade
    {
        
        private double vlrVelocidade;
        
        private Medida medida;
        
        public double VlrVelocidade {
            get {
                return this.vlrVelocidade;
            }
            set {
                this.vlrVelocidade = value;
            }
        }
        
        public Medida Medida {
            get {
                return this.medida;
            }
            set {
                this.medida = value;
            }
        }

        public Velocidade()
        {
            this.medida = new Medida();
        }
    }
}
