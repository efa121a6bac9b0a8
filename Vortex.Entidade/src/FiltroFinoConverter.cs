using System.ComponentModel;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    /// <summary>
    /// Implementa o TypeConverter para popular o ComboBox a partir de um xml
    /// </summary>
    public class FiltroFinoConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(GetList());
        }

        /// <summary>
        /// Carrega os itens do combobox a partir de um arquivo xml
        /// </summary>
        public List<string> GetList()
        {
            FiltroFinos list = FacadeConverter.GetXml<FiltroFinos>();
            List<string> Itens = new List<string>();
            foreach (FiltroFino p in list.FiltroFino)
            {
                Itens.Add(p.DscFiltroFino);
            }
            return Itens;
        }
    }

    /// <summary>
    /// Lista os meios filtrantes (sem repetição) dos filtros finos do xml.
    /// </summary>
    public class FiltragemMeioFiltranteFiltroFino : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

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
            FiltroFinos listFiltroFino = FacadeConverter.GetXml<FiltroFinos>();
            List<string> listaMeiosFiltrantes = new List<string>();
            foreach (FiltroFino fino in listFiltroFino.FiltroFino)
            {
                if (fino.DscMeioFiltrante != null && !listaMeiosFiltrantes.Contains(fino.DscMeioFiltrante))
                {
                    listaMeiosFiltrantes.Add(fino.DscMeioFiltrante);
                }
            }
            return listaMeiosFiltrantes;
        }
    }
}
