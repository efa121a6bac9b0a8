namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para retorno do modo do Asynchronous Squirrel Cage - 2P Fan Motor Series para Vortex
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// Representa o modo RPM.
        /// </summary>
        RPM = 1,
        /// <summary>
        /// Representa o modo POW.
        /// </summary>
        POW = 2,
        /// <summary>
        /// Representa o modo LWA.
        /// </summary>
        LWA = 3
    }
}
