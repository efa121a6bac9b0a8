/*
 * A list box whose items are KeyValue pairs. Vlr returns the Key of the selected item, or null
 * when nothing is selected. Setting Vlr selects the first item whose key matches the given value.
 * AddItem builds the KeyValue items, and their order is both the display order and the search
 * order. Selection changes made outside design mode call Edita on a CdBase top-level form, and the
 * Enter key is turned into Tab. Each ToXxx method converts Vlr through NullableConvert, so an
 * empty selection gives null.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Partner.Framework.Windows.Controls
{
    public class pList : ListBox,IPartnerComponent
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component de Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion


        public pList()
        {
            InitializeComponent();
        }

        public pList(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        //propriedade que informa se o campo deve ser obrigatorio.
        private bool requerido;

        private string requeridoMsg = string.Empty;

        public bool Requerido
        {
            get { return requerido; }
            set { requerido = value; }
        }

        public string RequeridoMsg
        {
            get { return requeridoMsg; }
            set { requeridoMsg = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar.Equals('\r'))
            {
                System.Windows.Forms.SendKeys.SendWait("{TAB}");
            }
        }

        /// <summary>
        /// Every item must be a KeyValue, because SelectedItem is cast directly and only its Key is
        /// returned.
        /// </summary>
        public object Vlr
        {
            get
            {
                //se o indice for menor que zero é porque não existe nenhum valor selecionado, retorna nulo
                if (this.SelectedIndex == -1)
                {
                    return null;
                }
                else
                {
                    KeyValue v = (KeyValue)this.SelectedItem;
                    return v.Key;
                }
            }
            set
            {
                object vValue = value;

                // A null or DBNull value clears the selection.
                if (vValue == null || vValue == DBNull.Value)
                {
                    this.SelectedIndex = -1;
                    return;
                }

                try
                {
                    // The scan goes in item order and stops at the first match, so with duplicate
                    // keys the lower index is always selected. Items whose Key is null are
                    // skipped.
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        object valor = ((KeyValue)this.Items[i]).Key;
                        //verifica se o valor não é nulo.
                        if (valor != null)
                        {
                            // If the references differ, the string forms are compared. For
                            // example, int 5 matches a key of "5" or 5L, because each gives "5".
                            if (valor == vValue || valor.ToString() == vValue.ToString())
                            {
                                this.SelectedIndex = i;
                                return;
                            }
                        }
                    }
                    this.SelectedIndex = -1;
                }
                catch
                {
                    // Any failure while scanning, such as an item that is not a KeyValue, clears
                    // the selection instead of throwing. If no key matches, the selection is
                    // cleared as well.
                    this.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// This is true whenever an item is selected, even when that item's key is null.
        /// </summary>
        public bool ValorInformado
        {
            get { return this.SelectedIndex > -1; }
        }

        /// <summary>
        /// A change made by the Vlr setter also raises this event, so loading a value calls Edita
        /// as well.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (!DesignMode)
            {
                //verifica se é a tela de manutenção para poder setar o flag *edicao*
                CdBase TopControl = TopLevelControl as CdBase;
                //verifica se a tela não é nula pois pode ser nula na inicializacao dos controles.
                if (TopControl != null)
                {
                    TopControl.Edita();
                }
            }
        }

        /// <summary>
        /// Wraps the key and its display text in a KeyValue and appends it to the end of Items.
        /// </summary>
        public void AddItem(object key, string value)
        {
            this.AddItem(new KeyValue(key, value));
        }

        public void AddItem(KeyValue value)
        {
            this.Items.Add(value);
        }

        #region Conversão de Tipos Implicito

        /// <summary>
        /// Returns null when nothing is selected or when the selected key's string form is empty.
        /// </summary>
        public override string ToString()
        {
            return NullableConvert.ToString(Vlr);
        }

        public bool? ToBoolean()
        {
            return NullableConvert.ToBoolean(Vlr);
        }

        public byte? ToByte()
        {
            return NullableConvert.ToByte(Vlr);
        }

        public char? ToChar()
        {
            return NullableConvert.ToChar(Vlr);
        }

        public DateTime? ToDateTime()
        {
            return NullableConvert.ToDateTime(Vlr);
        }

        public decimal? ToDecimal()
        {
            return NullableConvert.ToDecimal(Vlr);
        }

        public double? ToDouble()
        {
            return NullableConvert.ToDouble(Vlr);
        }

        public short? ToInt16()
        {
            return NullableConvert.ToInt16(Vlr);
        }

        /// <summary>
        /// A key of "12" gives 12. A key that is not numeric makes Convert.ToInt32 throw inside
        /// NullableConvert.
        /// </summary>
        public int? ToInt32()
        {
            return NullableConvert.ToInt32(Vlr);
        }

        public long? ToInt64()
        {
            return NullableConvert.ToInt64(Vlr);
        }

        public sbyte? ToSByte()
        {
            return NullableConvert.ToSByte(Vlr);
        }

        public float? ToSingle()
        {
            return NullableConvert.ToSingle(Vlr);
        }

        public ushort? ToUInt16()
        {
            return NullableConvert.ToUInt16(Vlr);
        }

        public uint? ToUInt32()
        {
            return NullableConvert.ToUInt32(Vlr);
        }

        public ulong? ToUInt64()
        {
            return NullableConvert.ToUInt64(Vlr);
        }

        #endregion
    }
}
