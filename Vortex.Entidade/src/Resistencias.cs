using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using System;

namespace Vortex.Entidade
{
    // OBSERVAÇÃO: O código gerado pode exigir pelo menos .NET Framework 4.0 ou .NET Core/Standard 2.0.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Resistencias
    {
        private System.Collections.Generic.List<Resistencia> listaResistencia;

        public Resistencias()
        {
            this.ListaResistencia = new System.Collections.Generic.List<Resistencia>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Resistencia", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<Resistencia> ListaResistencia
        {
            get
            {
                return this.listaResistencia;
            }
            set
            {
                this.listaResistencia = value;
            }
        }
    }
}
