using System.Windows.Forms;

namespace Partner.Framework.Windows.Controls
{
    /// <summary>
    /// Opção de um pOptionGroup: a chave do item fica em Tag e a descrição em Text.
    /// </summary>
    public class pOption : RadioButton
    {
    }
}
