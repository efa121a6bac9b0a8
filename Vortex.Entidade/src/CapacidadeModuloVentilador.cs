using System;

namespace Vortex.Entidade
{
    using System.Xml.Serialization;
    using System.Windows.Forms;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CapacidadeModuloVentilador
    {

        /// <remarks/>    
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private long codcapacidade;

        /// <remarks/>    
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private long codtipoventilador;

        /// <remarks/>    
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private long codmodulo;

        /// <remarks/>    
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double alturamodulo;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double alturamodulovortexpro;

        /// <remarks/>    
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double larguramodulo;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double larguramodulovortexpro;

        /// <remarks/>    
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double comprimentomodulo;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double comprimentomodulovortexpro;

        /// <remarks/>        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double pesomodulovortex;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        private double pesomodulovortexpro;

        [System.Xml.Serialization.XmlIgnore()]
        private PictureBox picModulo;

        /// <remarks/>    
        [System.Xml.Serialization.XmlElement("Codcapacidade", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Codcapacidade
        {
            get { return codcapacidade; }
            set { codcapacidade = value; }
        }

        /// <remarks/>    
        [System.Xml.Serialization.XmlElement("Codmodulo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Codmodulo
        {
            get { return codmodulo; }
            set { codmodulo = value; }
        }

        /// <remarks/>    
        [System.Xml.Serialization.XmlElement("Alturamodulo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Alturamodulo
        {
            get { return alturamodulo; }
            set { alturamodulo = value; }
        }

        [System.Xml.Serialization.XmlElement("AlturamoduloVortexPro", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double AlturamoduloVortexPro
        {
            get { return alturamodulovortexpro; }
            set { alturamodulovortexpro = value; }
        }


        /// <remarks/>    
        [System.Xml.Serialization.XmlElement("Codtipoventilador", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Codtipoventilador
        {
            get { return codtipoventilador; }
            set { codtipoventilador = value; }
        }

        /// <remarks/>    
        [System.Xml.Serialization.XmlElement("Larguramodulo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Larguramodulo
        {
            get { return larguramodulo; }
            set { larguramodulo = value; }
        }

        [System.Xml.Serialization.XmlElement("LarguramoduloVortexPro", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LarguramoduloVortexPro
        {
            get { return larguramodulovortexpro; }
            set { larguramodulovortexpro = value; }
        }


        /// <remarks/>    
        [System.Xml.Serialization.XmlElement("Comprimentomodulo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Comprimentomodulo
        {
            get { return comprimentomodulo; }
            set { comprimentomodulo = value; }
        }

        [System.Xml.Serialization.XmlElement("ComprimentomoduloVortexPro", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ComprimentomoduloVortexPro
        {
            get { return comprimentomodulovortexpro; }
            set { comprimentomodulovortexpro = value; }
        }


        /// <remarks/>        
        [System.Xml.Serialization.XmlElement("PesoModuloVortex", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PesoModuloVortex
        {
            get { return pesomodulovortex; }
            set { pesomodulovortex = value; }
        }

        /// <remarks/>        
        [System.Xml.Serialization.XmlElement("PesoModuloVortexPro", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PesoModuloVortexPro
        {
            get { return pesomodulovortexpro; }
            set { pesomodulovortexpro = value; }
        }

        /// <summary>
        /// Guarda as dimensões do módulo de ventilador selecionado conforme tamanho.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public PictureBox PicModulo
        {
            get { return this.picModulo; }
            set { this.picModulo = value; }
        }
    }
}
