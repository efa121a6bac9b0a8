using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace Vortex.Entidade
{
    /// <summary>
    /// Capacidade nominal do ambiente; o Ambiente só a cria e a guarda.
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    public class QtNominal
    {
    }
}
