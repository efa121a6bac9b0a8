namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para tipo resistência
    /// </summary>
    public enum TipoResistencia
    {
        /// <summary>
        /// Representa o tipo kW.
        /// </summary>
        kW,
        /// <summary>
        /// Representa o tipo MW.
        /// </summary>
        MW,
        /// <summary>
        /// Representa o tipo GW.
        /// </summary>
        GW,
        /// <summary>
        /// Representa o tipo kVA.
        /// </summary>
        kVA,
        /// <summary>
        /// Representa o tipo mVA.
        /// </summary>
        mVA,
        /// <summary>
        /// Representa o tipo TR.
        /// </summary>
        TR,
        /// <summary>
        /// Representa o tipo CV.
        /// </summary>
        CV,
        /// <summary>
        /// Representa o tipo HP.
        /// </summary>
        HP
    }
}
