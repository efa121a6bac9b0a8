using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Partner.Framework.Windows.Controls
{
    /// <summary>
    /// DateTimePicker whose built-in checkbox stands for "has a value"; Vlr is null while it is
    /// unchecked.
    /// </summary>
    public class pDate : DateTimePicker,IPartnerComponent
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


        public pDate()
        {
            InitializeComponent();
        }

        public pDate(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        //propriedade que informa se o campo deve ser obrigatorio.
        private bool requerido;

        private string requeridoMsg = string.Empty;

        public bool Requerido
        {
            get { return requerido; }
            set
            {
                requerido = value;
                // A required date hides the checkbox, so it cannot be left empty; an optional date
                // shows it so it can be cleared.
                ShowCheckBox = !requerido;
            }
        }

        public string RequeridoMsg
        {
            get { return requeridoMsg; }
            set { requeridoMsg = value; }
        }

        public bool ValorInformado
        {
            get { return Checked; }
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
                //se não estiver selecionado retorna nulo.
                //os controles que possuem o formato data = short date
                //são muito problemáticos, então com essa alteração
                //resolvemos isso, setamos data como vazio e na gravação passa nulo
                if (!Checked)
                    return null;

                // Value includes the time part that the picker holds.
                return Value;
            }
            set
            {
                object vValue = value;

                // With the checkbox shown, null clears the date; with it hidden, the date falls
                // back to today, so a required field never reads as null.
                if (vValue == null || vValue == DBNull.Value)
                {
                    //verifica se deve aparecer o checkbox indicando que o preenchimento é opcional.
                    if (ShowCheckBox)
                    {
                        Checked = false;
                    }
                    else
                    {
                        //se não aceita nulo e o valor passado também for nulo, seta como data atual
                        Value = DateTime.Today;
                    }
                    return;
                }

                try
                {
                    // Value is set before Checked so the picker is only marked as filled once the
                    // conversion has worked.
                    Value = Convert.ToDateTime(vValue);
                    Checked = true;
                }
                catch
                {
                    //verifica se deve aparecer o checkbox indicando que o preenchimento é opcional.
                    if (ShowCheckBox)
                    {
                        // Input that cannot be converted is handled the same way as null.
                        Checked = false;
                    }
                    else
                    {
                        //se não aceita nulo e o valor passado for inválido, seta como data atual
                        Value = DateTime.Today;
                    }
                }
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);

            if (!DesignMode)
            {
                //verifica se é a tela de manutenção para poder setar o flag *edicao*
                CdBase TopControl = TopLevelControl as CdBase;
                //verifica se a tela não é nula pois pode ser nula na inicializacao dos controles.
                if (TopControl != null)
                {
                    // Any date change, including one made through Vlr, marks the screen as edited.
                    TopControl.Edita();
                }
            }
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
