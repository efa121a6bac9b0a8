namespace Vortex.Entidade
{
    /// <summary>
    /// This class has no members and only an empty public constructor, so an instance carries no
    /// capacity data.
    /// </summary>
    public class CapacidadeVentiladorPorModulo
    {
        #region Construtor
        /// <summary>
        /// An explicit public parameterless constructor, so the type can still be created with new.
        /// </summary>
        public CapacidadeVentiladorPorModulo()
        {
        }
        #endregion                
    }

    /// <summary>
    /// Retorna posição de montagem do ventilador.
    /// </summary>
    public enum PosicaoMontagemVentilador
    {        
        /// <summary>
        /// Vertical Padrão.
        /// </summary>
        V1,        
        /// <summary>
        /// Vertical Invertido.
        /// </summary>        
        V2,        
        /// <summary>
        /// Vertical Inclinado 45º.
        /// </summary>        
        V3,        
        /// <summary>
        /// Horizontal Padrão.
        /// </summary>        
        H4,        
        /// <summary>
        /// Horizontal Invertido.
        /// </summary>        
        H5
    }
}
