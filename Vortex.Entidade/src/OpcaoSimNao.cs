namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para retorno de opção de escolha Sim ou Não.
    /// </summary>
    public enum OpcaoSimNao
    {
        /// <summary>
        /// Representa a opção não.
        /// </summary>
        Não,
        /// <summary>
        /// Representa a opção sim.
        /// </summary>
        Sim
    }
}
