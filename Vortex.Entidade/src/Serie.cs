namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration de tipo de série.
    /// </summary>
    public enum Serie
    {
        /// <summary>
        /// Representa a série Vortex.
        /// </summary>
        Vortex,
        /// <summary>
        /// Representa a série Vortex Pro.
        /// </summary>
        VortexPro,
        /// <summary>
        /// Representa a série T.
        /// </summary>
        T,
        /// <summary>
        /// Representa a série SDW.
        /// </summary>
        SDW,
        /// <summary>
        /// Representa a série SVZ.
        /// </summary>
        SVZ,
        /// <summary>
        /// Representa a série FLH.
        /// </summary>
        FLH,
        /// <summary>
        /// Representa a série UTA4.
        /// </summary>
        UTA4,
        /// <summary>
        /// Representa a série VMC_DorriVik_Vertical.
        /// </summary>
        VMC_DorriVik_Vertical
    }
}
