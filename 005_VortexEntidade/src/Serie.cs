namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration de tipo de série.
    /// </summary>
    public enum Serie
    {
        /// <summary>
        /// Representa a série Vortex.
        /// </summary>
        Vortex,
        /// <summary>
        /// Representa a série Vortex Pro.
        /// </summary>
        VortexPro
    }
}
