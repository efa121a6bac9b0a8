namespace Vortex.Entidade
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Módulo umidificador da máquina. O tanque e a tensão escolhidos ficam na Selecao.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Umidificador
    {
    }

    /// <summary>
    /// Objeto mostrado na grade de propriedades quando o umidificador é selecionado.
    /// </summary>
    public class UmidificadorProGrid
    {
    }
}
