namespace Vortex.Entidade
{
    /// <summary>
    /// Base do pedido
    /// </summary>
    public enum OrderBasis
    {
        /// <summary>
        /// Standard
        /// </summary>
        Standard,        
        /// <summary>
        /// Customized
        /// </summary>
        Customized
    }
}
