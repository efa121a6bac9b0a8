using System.Xml.Serialization;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Tensoes
    {
        private List<Tensao> listaTensoes;

        public Tensoes()
        {
            this.listaTensoes = new List<Tensao>();
        }

        [XmlElement("Tensao", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Tensao> ListaTensoes
        {
            get { return this.listaTensoes; }
            set { this.listaTensoes = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Tensao
    {
        private int vlrTensao;
        private string dscTensao;
        private string dscTensaoMotor;

        /// <summary>
        /// Tensão em volts.
        /// </summary>
        public int VlrTensao
        {
            get { return this.vlrTensao; }
            set { this.vlrTensao = value; }
        }
        public string DscTensao
        {
            get { return this.dscTensao; }
            set { this.dscTensao = value; }
        }
        /// <summary>
        /// Texto mostrado na escolha da tensão do motor.
        /// </summary>
        public string DscTensaoMotor
        {
            get { return this.dscTensaoMotor; }
            set { this.dscTensaoMotor = value; }
        }
    }
}
