namespace Vortex.Entidade
{
    /// <summary>
    /// Indica se a serpentina resfria (0) ou aquece (1).
    /// </summary>
    public enum Indheat
    {
        Resfriamento,
        Aquecimento
    }
}
