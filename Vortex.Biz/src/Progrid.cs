using System;
using Vortex.Entidade;
using System.ComponentModel;
using System.Reflection;

namespace Vortex.Biz
{
    /// <summary>
    /// Classe responsela pela atualiazção do progrid de trocadores.
    /// </summary>
    public static class Progrid
    {
        /// <summary>
        /// Método responsável por atualizar os campos do progrid de trocadores para não editaveis.
        /// </summary>
        /// <param name="progrid">Serpentina com os itens que serão atualizados.</param>
        /// <param name="isReadonlyFiltro">True para atualizar o filtro como somente leitura.</param>
        /// <param name="isReadonlyAquecimento">True para atualizar os campos de aquecimento como somente leitura.</param>
        public static void SetReadOnlyItens(SerpentinaProGrid progrid, bool isReadonlyFiltro, bool isReadonlyAquecimento)
        {
            PropertyInfo[] properties = typeof(SerpentinaProGrid).GetProperties();

            foreach (PropertyInfo pi in properties)
            {

                // ReadOnlyAttribute instances can be shared between properties by the component
                // model, so changing one instance may affect every property that carries the same
                // instance.
                ReadOnlyAttribute attr = (ReadOnlyAttribute)TypeDescriptor.
                GetProperties(progrid.GetType())[pi.Name].Attributes[typeof(ReadOnlyAttribute)];

                // Looks up the attribute's private field by name through reflection: "isReadOnly" in
                // the .NET Framework, the IsReadOnly backing field under Mono.
                FieldInfo fi = attr.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance)
                    ?? attr.GetType().GetField("<IsReadOnly>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);

                if (isReadonlyAquecimento == true)
                {
                    // Only these three heating properties are locked; every other property,
                    // including any filter field, is set editable regardless of isReadonlyFiltro.
                    if (pi.Name.Equals("FluidoProGridAquecimento") || pi.Name.Equals("FpiProGridAquecimento") || pi.Name.Equals("IncrustacaoProGridAquecimento")) 
                    {
                        fi.SetValue(attr, true, BindingFlags.NonPublic | BindingFlags.Instance, null, null);
                        // Skips the unlock below so the heating property keeps its read-only
                        // value.
                        continue;
                    }

                }

                // Any property reaching this line is made editable, so calling with
                // isReadonlyAquecimento false unlocks the heating fields as well.
                fi.SetValue(attr, false, BindingFlags.NonPublic | BindingFlags.Instance, null, null);

            }

        }

        /// <summary>
        /// Método responsável por obter o itens somente leitura do progrid.
        /// </summary>
        /// <param name="progrid">Classe principal do progrid.</param>
        /// <returns>Retorna a classe principal do progrid com os itens atualizados.</returns>
        public static SerpentinaProGrid GetReadOnlyItens(SerpentinaProGrid progrid)
        {
            PropertyInfo[] properties = typeof(SerpentinaProGrid).GetProperties();

            foreach (PropertyInfo pi in properties)
            {
                // Reads the flag through TypeDescriptor so it reflects the attribute values set in
                // SetReadOnlyItens.
                if (TypeDescriptor.GetProperties(progrid.GetType())[pi.Name].IsReadOnly == true)
                {
                    // Clears every read-only property to null; for a non-nullable value type this
                    // throws, so only reference or nullable properties may end up read-only.
                    pi.SetValue(progrid, null, null);
                }
            }

            return progrid;
        }
    }
}
