/*
 * Supplies the property grid's drop-down of fine-filter class names: it reads the FiltroFinos
 * catalogue and offers the DscClasse of each entry whose medium matches the static
 * FiltroFino.meioFiltranteProGrid.
 */
namespace Vortex.Entidade
{
    using System.ComponentModel;
    using System.Collections.Generic;

    public class FiltragemClasseFiltroFino : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
         /// <summary>
         /// Returning true limits the grid to the listed classes, so no free text can be typed in.
         /// </summary>
         public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true; 
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(GetList());
        }

        public List<string> GetList()
        {
            // The static is saved first because building catalogue entries can run the
            // DscMeioFiltrante setter, which overwrites it; it is restored right after the read.
            string meioFiltranteEscolhido = FiltroFino.meioFiltranteProGrid;
            FiltroFinos listFiltroFino = FacadeConverter.GetXml<FiltroFinos>();
            FiltroFino.meioFiltranteProGrid = meioFiltranteEscolhido;
            List<string> listaClassesFiltroFino = new List<string>();

            foreach (FiltroFino fino in listFiltroFino.FiltroFino)
            {
                // Uses the medium chosen before the catalogue was read. When none is set yet, no
                // classes are offered.
                if (!string.IsNullOrEmpty(meioFiltranteEscolhido) && fino.DscMeioFiltrante != null && fino.DscMeioFiltrante.Equals(meioFiltranteEscolhido))
                {
                    listaClassesFiltroFino.Add(fino.DscClasse);
                }
            }

            return listaClassesFiltroFino;
        }
    }
}
