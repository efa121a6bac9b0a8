namespace Vortex.Entidade.Extensions
{
    /// <summary>
    /// Códigos (Codmodulo) dos módulos no arquivo de módulos, usados na busca da perda de carga.
    /// </summary>
    public static class ModuloMoldura
    {
        public const long CaixaMistura = 1;
        public const long Serpentina = 2;
        public const long FiltroFino = 3;
        public const long FiltroAbsoluto = 4;
        public const long Atenuador = 5;
        public const long Umidificador = 6;
        public const long Resistencia = 7;
        public const long ConjuntoMotorVentilador = 8;
        public const long Equalizador = 9;
    }
}
