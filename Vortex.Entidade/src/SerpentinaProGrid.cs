/*
 * Holds the coil choices that a property grid edits, as a flat object separate from Serpentina.
 * The filter and FPI are plain strings whose drop-down lists come from FiltroGrossoConverter and
 * FpiConverter. The enum properties use the grid's standard enum editing. TipoMoldura and
 * VlrEspessura are hidden from the grid but can still be read and set by code.
 */
using System.ComponentModel;

namespace Vortex.Entidade
{
    public class SerpentinaProGrid
    {
        string filtroGrosso;
        TipoMoldura tipoMoldura;
        MaterialAletado materialAletado;
        double vlrEspessura;
        string fpiProGridResfriamento;
        OpcaoSimNao duploTrocador;
        LadoEquipamento ladoEquipamento;

        public SerpentinaProGrid()
        {
            // Pre-selects "9 FPI" so the grid shows an FPI before the user picks one.
            // FiltroGrosso, the other string, starts as null.
            fpiProGridResfriamento = "9 FPI";
        }

        [ReadOnly(false), Browsable(true), Category("Detalhes da Serpentina"), DisplayName("Material Aletado")]
        public MaterialAletado MaterialAletado
        {
            get { return materialAletado; }
            set { materialAletado = value; }
        }

        /// <summary>
        /// Stores only the chosen name; the filter's other data is not looked up here.
        /// </summary>
        [TypeConverter(typeof(FiltroGrossoConverter)), ReadOnly(false), Browsable(true), Category("Detalhes da Serpentina"), DisplayName("Filtro Grosso")]
        public string FiltroGrosso
        {
            get { return filtroGrosso; }
            set { filtroGrosso = value; }
        }

        [ReadOnly(false), Browsable(false), Category("Filtro"), DisplayName("Moldura")]
        public TipoMoldura TipoMoldura
        {
            get { return tipoMoldura; }
            set { tipoMoldura = value; }
        }

        [ReadOnly(false), Browsable(false), Category("Filtro"), DisplayName("Espessura")]
        public double VlrEspessura
        {
            get { return vlrEspessura; }
            set { vlrEspessura = value; }
        }

        [TypeConverter(typeof(FpiConverter)), ReadOnly(false), Browsable(true), Category("Detalhes da Serpentina"), DisplayName("Fpi")]
        public string FpiProGridResfriamento
        {
            get { return fpiProGridResfriamento; }
            set { fpiProGridResfriamento = value; }
        }

        /// <summary>
        /// The grid shows this property as "Lado da Hidraúlica", not by its property name.
        /// </summary>
        [ReadOnly(false), Browsable(true), Category("Detalhes da Montagem"), DisplayName("Lado da Hidraúlica")]
        public LadoEquipamento LadoEquipamento
        {
            get { return ladoEquipamento; }
            set { ladoEquipamento = value; }
        }

        [ReadOnly(false), Browsable(true), Category("Detalhes da Serpentina"), DisplayName("Duplo Trocador")]
        public OpcaoSimNao DuploTrocador
        {
            get { return duploTrocador; }
            set { duploTrocador = value; }
        }
    }
}
