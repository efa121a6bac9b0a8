namespace Vortex.Entidade
{
    /// <summary>
    /// Posição do filtro fino e atenuador.
    /// </summary>
    public enum PosicaoFiltroFAtenuador
    {
        /// <summary>
        /// Filtro fino fixo na parte superior e atenuador fixo na parte inferior.
        /// </summary>
        FiltroFtopAtenuadorBot,
        /// <summary>
        /// Atenuador fixo na parte superior e filtro fino fixo na parte inferior.
        /// </summary>
        AtenuadorTopFiltroFbot,
        /// <summary>
        /// Filtro fino fixo na parte inferior e atenuador fixo na parte inferior.
        /// </summary>
        FiltroFbotAtenuadorBot,
    }
}
