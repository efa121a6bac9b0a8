namespace Vortex.Entidade
{
    /// <summary>
    /// Enumeration para módulos.
    /// </summary>
    public enum Modulo
    {
        /// <summary>
        /// Representa o módulo caixa de mistura.
        /// </summary>
        CaixaMistura,
        /// <summary>
        /// Representa o módulo resistência elétrica.
        /// </summary>
        Resistencia,
        /// <summary>
        /// Representa o módulo resistência elétrica sem filtro.
        /// </summary>
        ResistenciaSemFiltro,
        /// <summary>
        /// Representa o módulo aquecimento a gás.
        /// </summary>
        Aquecimento,
        /// <summary>
        /// Representa o módulo aquecimento a gás sem filtro.
        /// </summary>
        AquicimentoSemFiltro,
        /// <summary>
        /// Representa o módulo atenuador horizontal.
        /// </summary>
        Atenuador,
        /// <summary>
        /// Representa o módulo atenuador vertical.
        /// </summary>
        Atenuador2,
        /// <summary>
        /// Representa o módulo atenuador passa parede vertical.
        /// </summary>
        Atenuador3,
        /// <summary>
        /// Representa o módulo atenuador passa parede horizontal.
        /// </summary>
        Atenuador4,
        /// <summary>
        /// Representa o módulo atenuador sem transição horizontal.
        /// </summary>
        Atenuador5,
        /// <summary>
        /// Representa o módulo filtro fino.
        /// </summary>
        FiltroFino,
        /// <summary>
        /// Representa o módulo filtro absoluto.
        /// </summary>
        FiltroAbsoluto,
        /// <summary>
        /// Representa o módulo umidificador.
        /// </summary>
        Umidificador,
        /// <summary>
        /// Representa o módulo serpentina.
        /// </summary>
        Serpentina,
        /// <summary>
        /// Representa o módulo serpentina sem filtro.
        /// </summary>
        SerpentinaSemFiltro,
        /// <summary>
        /// Representa o módulo conjunto de motor ventilador.
        /// </summary>
        ConjuntoMotorVentilador,
        /// <summary>
        /// Representa o módulo serpentina duplo aquecimento água gelada/quente com filtro G2.
        /// </summary>
        SerpentinaAgAq,
        /// <summary>
        /// Representa o módulo serpentina duplo aquecimento água gelada/quente sem filtro.
        /// </summary>
        SerpentinaAgAqFiltro,
        /// <summary>
        /// Representa o módulo equalizador.
        /// </summary>
        Equalizador,
        /// <summary>
        /// Representa o módulo equalizador2.
        /// </summary>
        Equalizador2,
        /// <summary>
        /// Representa o módulo equalizador3.
        /// </summary>
        Equalizador3,
        /// <summary>
        /// Representa o módulo equalizador4.
        /// </summary>
        Equalizador4,
        /// <summary>
        /// Representa o módulo equalizador5.
        /// </summary>
        Equalizador5,
        /// <summary>
        /// Representa o módulo equalizador6.
        /// </summary>
        Equalizador6,
        /// <summary>
        /// Representa o módulo equalizador7.
        /// </summary>
        Equalizador7,
        /// <summary>
        /// Representa o módulo equalizador8.
        /// </summary>
        Equalizador8,        
        /// <summary>
        /// Representa o módulo resistência somente.
        /// </summary>
        ModuloResistencia,
        /// <summary>
        /// Reresenta o módulo equalizador e umidificador
        /// </summary>
        EqualizadorUmidificador,
        /// <summary>
        /// Reresenta o módulo equalizador e resistência
        /// </summary>
        EqualizadorUmidRes,
        /// <summary>
        /// Representa o módulo geral.
        /// </summary>
        Geral
    }
}
