/*
 * Declares two nested enums inside the partial FrmProcessoSelecao form class, one protected and
 * one internal.
 */
namespace Vortex.GUI
{
    using Partner.Framework.Windows;

    public partial class FrmProcessoSelecao : CdBase
    {
        protected enum TipoCalculoAirProperties
        {
            Rho,
            W,
            Rh
        }

        internal enum TipoGrid
        {
            Resfriamento,
            Aquecimento,
            DuploTrocador
        }
    }
}
