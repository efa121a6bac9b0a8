using System.ComponentModel;
using System.Xml.Serialization;
namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration que retornar o tipo de medida que será utilizada no objeto Medida.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum TipoMedida
    {
        /// <summary>
        /// Representa um tipo nulo.
        /// </summary>
        [XmlEnum("NA")]
        [Description("NA")]
        NA,
        /// <summary>
        /// Representa o tipo de medida Vazao.
        /// </summary>
        [XmlEnum("Vazao")]
        [Description("Vazao")]
        Vazao,
        /// <summary>
        /// Representa o tipo de medida Temperatura.
        /// </summary>
        [XmlEnum("Temperatura")]
        [Description("Temperatura")]
        Temperatura,
        /// <summary>
        /// Representa o tipo de medida Velocidade.
        /// </summary>
        [XmlEnum("Velocidade")]
        [Description("Velocidade")]
        Velocidade,
        /// <summary>
        /// Representa o tipo de medida Comprimento.
        /// </summary>
        [XmlEnum("Comprimento")]
        [Description("Comprimento")]
        Comprimento,
        /// <summary>
        /// Representa o tipo de medida Pressão.
        /// </summary>
        [XmlEnum("Pressao")]
        [Description("Pressão")]
        Pressao,
        /// <summary>
        /// Representa o tipo de medida Capacidade.
        /// </summary>
        [XmlEnum("Capacidade")]
        [Description("Capacidade")]
        Capacidade,
        /// <summary>
        /// Representa o tipo do estado da coleçao sendo indefinida.
        /// </summary>       
        [XmlEnum("Indefinido")]
        [Description("Indefinido")]
        Indefinido,
        /// <summary>
        /// Representa o tipo de medida Altitude.
        /// </summary>
        [XmlEnum("Altitude")]
        [Description("Altitude")]
        Altitude,
        /// <summary>
        /// Representa o tipo de medida Umidade.
        /// </summary>
        [XmlEnum("Umidade")]
        [Description("Umidade")]
        Umidade,
        /// <summary>
        /// Representa o tipo de medida Potência.
        /// </summary>
        [XmlEnum("Potencia")]
        [Description("Potência")]
        Potencia,
        /// <summary>
        /// Representa o tipo de medida Diferença de Pressão.
        /// </summary>
        [XmlEnum("DifPressao")]
        [Description("Diferença de Pressão")]
        DifPressao
    }
}
