using System;

namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para tipo de serpentina.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum TipoSerpentina
    {
        /// <summary>
        /// Representa a opção de serpentina para resfriamento.
        /// </summary>
        Resfriamento,
        /// <summary>
        /// Representa a opção de serpentina para aquecimento.
        /// </summary>
        Aquecimento,
        /// <summary>
        /// Representa a opção de serpentina para aquecimento e resfriamento.
        /// </summary>
        Dupla,
        /// <summary>
        /// Representa a serpentina já utilizada com a de água quente.
        /// </summary>
        Utilizada,
        /// <summary>
        /// Representa a serpentina normal.
        /// </summary>
        Normal
    }
}
