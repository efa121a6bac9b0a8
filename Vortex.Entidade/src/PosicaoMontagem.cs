namespace Vortex.Entidade
{
    /// <summary>
    /// Retorna a posição de montagem do equipamento.
    /// </summary>
    public enum PosicaoMontagem
    {
        /// <summary>
        /// Retorna a posição de montagem do equipamento horizontal.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Retorna a posição de montagem do equipamento vertical.
        /// </summary>
        Vertical
    }
}
