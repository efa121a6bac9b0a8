namespace Vortex.Entidade
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;
    using System.Xml;
    using System.Windows.Forms;
    using System.Resources;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ModuloXml {
    
        private string siglamoduloField;
    
        private string dscmoduloField;
    
        private double perdacargaField;
    
        private long codmoduloField;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Siglamodulo")]
        public string Siglamodulo
        {
            get
            {
                return this.siglamoduloField;
            }
            set
            {
                this.siglamoduloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Dscmodulo")]
        public string Dscmodulo
        {
            get
            {
                return this.dscmoduloField;
            }
            set
            {
                this.dscmoduloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Perdacarga")]
        public double Perdacarga
        {
            get
            {
                return this.perdacargaField;
            }
            set
            {
                this.perdacargaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Codmodulo")]
        public long Codmodulo
        {
            get
            {
                return this.codmoduloField;
            }
            set
            {
                this.codmoduloField = value;
            }
        }
        /// <summary>
        /// Método para retornar os módulos em forma de dicionário, onde a chave é a
        /// sigla do módulo.
        /// </summary>
        /// <returns>Um objeto "Dictionary" do tipo string(chave) e
        /// double(valor).
        /// </returns>
        public Dictionary<string, double> GetK()
        {
            Modulos mod = FacadeConverter.GetXml<Vortex.Entidade.Modulos>();
            Dictionary<string, double> listaModulos = new Dictionary<string, double>();
            foreach (Vortex.Entidade.ModuloXml obj in mod.Modulo)
            {
                listaModulos.Add(obj.Siglamodulo, obj.Perdacarga);
            }
            return listaModulos;
        }
        public static double RetornaFatorK(long codModulo, string nomeModulo, string siglaModulo)
        {
            Modulos listaModulos = FacadeConverter.GetXml<Vortex.Entidade.Modulos>();
            foreach (Vortex.Entidade.ModuloXml mods in listaModulos.Modulo)
                if (mods.Codmodulo == codModulo || mods.Dscmodulo.Equals(nomeModulo) && mods.Siglamodulo.Equals(siglaModulo))
                {
                    return mods.Perdacarga;
                }
            return 0;
        }
    }
}
