/*
 * Carries two grid-chosen strings for a cooling coil, the fluid and the FPI, each offered as a
 * drop-down by its TypeConverter. No constructor sets them, so both stay null until the user picks
 * a value.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace Vortex.Entidade
{
    public class SerpentinaResfriamento
    {
        string fluidoProGridResfriamento;
        string fpiProGridResfriamento;

        [TypeConverter(typeof(FluidoConverter)), Browsable(true), Category("Propriedades Resfriamento"), DisplayName("Fluído")]
        public string FluidoProGridResfriamento
        {
            get { return fluidoProGridResfriamento; }
            set { fluidoProGridResfriamento = value; }
        }

        [TypeConverter(typeof(FpiConverter)), Browsable(true), Category("Propriedades Resfriamento"), DisplayName("Fpi")]
        public string FpiProGridResfriamento
        {
            get { return fpiProGridResfriamento; }
            set { fpiProGridResfriamento = value; }
        }
    }
}
