namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para tipo de moldura do projeto.
    /// </summary>
    public enum TipoMoldura
    {
        /// <summary>
        /// Representa a opção de moldura em aço galvanizado.
        /// </summary>
        AçoGalvanizado,
        /// <summary>
        /// Representa a opção de moldura em papelão.
        /// </summary>
        Papelão
    }
}
