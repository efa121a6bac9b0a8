namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para retorno dos idiomas.
    /// </summary>
    public enum Idioma
    {
        /// <summary>
        /// Idioma português.
        /// </summary>
        Português,
        /// <summary>
        /// Idioma espanhol.
        /// </summary>
        Español,
        /// <summary>
        /// Idioma inglês.
        /// </summary>
        English
    }
}
