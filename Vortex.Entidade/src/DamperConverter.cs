using System.ComponentModel;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    /// <summary>
    /// Posições do damper da caixa de mistura (retorno / ar externo).
    /// </summary>
    public class DamperConverter : StringConverter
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
            List<string> list = new List<string>();
            list.Add("Retorno Superior/Externo Esquerda");
            list.Add("Retorno Superior/Externo Frontal");
            list.Add("Retorno Superior/Externo Direita");
            list.Add("Retorno Frontal/Externo Esquerda");
            list.Add("Retorno Frontal/Externo Direita");
            list.Add("Retorno Frontal/Externo Superior");
            return list;
        }
    }
}
