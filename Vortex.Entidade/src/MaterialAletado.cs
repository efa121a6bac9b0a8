namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para material aletado.
    /// </summary>
    public enum MaterialAletado
    {
        /// <summary>
        /// Representa um material que está aletado como aço galvanizado.
        /// </summary>
        AçoGalvanizado,
        /// <summary>
        /// Representa um material que está aletado como Inox.
        /// </summary>
        Inox
    }
}
