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
        LimitLoad
    }
}
