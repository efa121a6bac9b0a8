namespace Partner.Framework.Windows.Controls
{
    /// <summary>
    /// Par chave/descrição dos itens de pList e pOptionGroup; a descrição é o texto mostrado.
    /// </summary>
    public class KeyValue
    {
        private object key;
        private string value;

        public KeyValue(object key, string value)
        {
            this.key = key;
            this.value = value;
        }

        public object Key
        {
            get { return key; }
        }

        public string Value
        {
            get { return value; }
        }

        public override string ToString()
        {
            return value;
        }
    }
}
