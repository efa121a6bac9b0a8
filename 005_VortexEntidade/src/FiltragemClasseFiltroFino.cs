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
         public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Only listed classes can be chosen; typed text is not accepted.
            return true; 
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(GetList());
        }

        public List<string> GetList()
        {
            // The catalogue is reloaded every time the list is requested.
            FiltroFinos listFiltroFino = FacadeConverter.GetXml<FiltroFinos>();
            List<string> listaClassesFiltroFino = new List<string>();

            foreach (FiltroFino fino in listFiltroFino.FiltroFino)
            {
                // Reads the static value last set by any FiltroFino.DscMeioFiltrante setter, so it
                // must be assigned before the dropdown opens, or this throws. When it is empty, no
                // classes are offered.
                if (!FiltroFino.meioFiltranteProGrid.Equals(string.Empty) && fino.DscMeioFiltrante != null && fino.DscMeioFiltrante.Equals(FiltroFino.meioFiltranteProGrid))
                {
                    listaClassesFiltroFino.Add(fino.DscClasse);
                }
            }

            return listaClassesFiltroFino;
        }
    }
}
