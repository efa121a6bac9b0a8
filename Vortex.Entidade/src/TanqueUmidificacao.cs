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
    public partial class TanquesUmidificacao
    {
        private List<TanqueUmidificacao> listaTanques;

        public TanquesUmidificacao()
        {
            this.listaTanques = new List<TanqueUmidificacao>();
        }

        [XmlElement("TanqueUmidificacao", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<TanqueUmidificacao> ListaTanques
        {
            get { return this.listaTanques; }
            set { this.listaTanques = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class TanqueUmidificacao
    {
        private long codTanque;
        private string dscTanqueUmidificacao;
        private double vlrCapacidade;

        public long CodTanque
        {
            get { return this.codTanque; }
            set { this.codTanque = value; }
        }
        public string DscTanqueUmidificacao
        {
            get { return this.dscTanqueUmidificacao; }
            set { this.dscTanqueUmidificacao = value; }
        }
        /// <summary>
        /// Capacidade da máquina (TR) a que o tanque serve.
        /// </summary>
        [XmlElement(ElementName = "Capacidade")]
        public double VlrCapacidade
        {
            get { return this.vlrCapacidade; }
            set { this.vlrCapacidade = value; }
        }
        /// <summary>
        /// Os tanques do xml com a mesma capacidade deste.
        /// </summary>
        public TanquesUmidificacao filtraTanques()
        {
            TanquesUmidificacao tanques = FacadeConverter.GetXml<TanquesUmidificacao>();
            TanquesUmidificacao filtrados = new TanquesUmidificacao();

            foreach (TanqueUmidificacao tanque in tanques.ListaTanques)
            {
                if (tanque.VlrCapacidade == this.VlrCapacidade)
                {
                    filtrados.ListaTanques.Add(tanque);
                }
            }

            return filtrados;
        }
    }
}
