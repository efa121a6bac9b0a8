namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para tipo de ventilador.
    /// </summary>
    public enum TipoVentilador
    {
        /// <summary>
        /// Retorna o tipo sirocco.
        /// </summary>
        Sirocco,
        /// <summary>
        /// Retorna o tipo limit load.
        /// </summary>
        LimitLoad,
        /// <summary>
        /// Retorna o tipo axial.
        /// </summary>
        Axial,
        /// <summary>
        /// Retorna o tipo centrífugo.
        /// </summary>
        Centrifugo,
        /// <summary>
        /// Retorna o tipo high static.
        /// </summary>
        HighStatic,
        /// <summary>
        /// Retorna o tipo exaustão.
        /// </summary>
        Exaustao
    }
}
