namespace Vortex.Entidade
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Raiz do arquivo de módulos (ArquivoModulo): os ModuloXml com sigla, descrição, perda de carga e código.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Modulos
    {
        private List<ModuloXml> modulo;

        [XmlElement("Modulo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<ModuloXml> Modulo
        {
            get { return this.modulo; }
            set { this.modulo = value; }
        }

        public Modulos()
        {
            this.modulo = new List<ModuloXml>();
        }
    }
}
