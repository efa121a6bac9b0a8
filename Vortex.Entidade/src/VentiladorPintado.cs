using System;

namespace Vortex.Entidade
{
    /// <summary>
    /// Enum para retorno de ventilador está pintado ou não
    /// </summary>
    public enum VentiladorPintado
    {
        /// <summary>
        /// Representa a opção de não.
        /// </summary>
        Não,
        /// <summary>
        /// Representa a opção de sim.
        /// </summary>
        Sim
    }
}
