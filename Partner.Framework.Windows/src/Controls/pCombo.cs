using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Partner.Framework.Windows.Controls
{
    /// <summary>
    /// ComboBox with the same value, required-flag and Enter-to-next behaviour as the other inputs.
    /// Vlr is the SelectedValue when ValueMember is set, the Key of a KeyValue item, or the item
    /// itself; null when nothing is selected. A selection does not call CdBase.Edita, because the
    /// selection screens keep their Save button disabled on purpose.
    /// </summary>
    public class pCombo : ComboBox, IPartnerComponent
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

        public pCombo()
        {
            InitializeComponent();
        }

        public pCombo(IContainer container)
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

        public object Vlr
        {
            get
            {
                if (this.SelectedIndex == -1)
                {
                    return null;
                }
                if (this.ValueMember.Length > 0)
                {
                    return this.SelectedValue;
                }
                KeyValue kv = this.SelectedItem as KeyValue;
                return kv != null ? kv.Key : this.SelectedItem;
            }
            set
            {
                object vValue = value;

                if (vValue == null || vValue == DBNull.Value)
                {
                    this.SelectedIndex = -1;
                    return;
                }

                if (this.ValueMember.Length > 0)
                {
                    this.SelectedValue = vValue;
                    return;
                }

                for (int i = 0; i < this.Items.Count; i++)
                {
                    KeyValue kv = this.Items[i] as KeyValue;
                    object valor = kv != null ? kv.Key : this.Items[i];
                    if (valor != null && (valor == vValue || valor.ToString() == vValue.ToString()))
                    {
                        this.SelectedIndex = i;
                        return;
                    }
                }
                this.SelectedIndex = -1;
            }
        }

        public bool ValorInformado
        {
            get { return this.SelectedIndex > -1; }
        }

        #region Conversão de Tipos Implicito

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
