namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para lado do equipamento.
    /// </summary>
    public enum LadoEquipamento
    {
        /// <summary>
        /// Representa o lado direito.
        /// </summary>
        Direito,
        /// <summary>
        /// Representa o lado esquerdo.
        /// </summary>
        Esquerdo
    }
}
