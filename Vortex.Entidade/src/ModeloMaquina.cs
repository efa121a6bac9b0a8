namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para modelo de maquina
    /// </summary>
    public enum ModeloMaquina
    {
        /// <summary>
        /// Representa o modelo vortex
        /// </summary>
        Vortex,
        /// <summary>
        /// Representa o modelo vortex pro
        /// </summary>
        VortexPro
    }
}
