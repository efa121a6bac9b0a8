using System.ComponentModel;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    /// <summary>
    /// Implementa o TypeConverter para popular o ComboBox a partir de um xml
    /// </summary>
    public class FiltroAbsolutoConverter : StringConverter
    {

        /// <summary>
        /// Returning true makes the property grid show a dropdown for this property.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Exclusive means the user can only pick a listed description, not type free text.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// The list is rebuilt from the XML file each time the grid asks for it, so file edits show
        /// without a restart.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {

            List<string> lista = new List<string>();
            lista = GetList();

            return new TypeConverter.StandardValuesCollection(lista);

        }

        /// <summary>
        /// Carrega os itens do combobox a partir de um arquivo xml
        /// </summary>
        public List<string> GetList()
        {
            // The file path comes from the ArquivoFiltroAbsoluto setting through FacadeConverter.
            // If the file has no FiltroAbsoluto elements, the list is null and the loop throws.
            FiltroAbsolutos list = FacadeConverter.GetXml<FiltroAbsolutos>();
            List<string> Itens = new List<string>();
            foreach (FiltroAbsoluto p in list.FiltroAbsoluto)
            {

                Itens.Add(p.DscFiltroAbsoluto);
            }

            return Itens;

        }
    }
}
