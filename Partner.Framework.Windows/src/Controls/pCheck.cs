/*
 * A check box that exposes its checked state as the generic value Vlr and accepts loosely typed
 * input when Vlr is set: null, DBNull and anything Convert.ToBoolean rejects all leave it
 * unchecked. Outside design mode, every change of state calls Edita on the top-level form when
 * that form is a CdBase. The Enter key is turned into Tab. Each ToXxx method reads Vlr and passes
 * it to NullableConvert, so each one converts a boxed bool.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Partner.Framework.Windows.Controls
{
    public class pCheck : CheckBox,IPartnerComponent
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


        public pCheck()
        {
            InitializeComponent();
        }

        public pCheck(IContainer container)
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
            set { requerido = value; }
        }

        public string RequeridoMsg
        {
            get { return requeridoMsg; }
            set { requeridoMsg = value; }
        }

        /// <summary>
        /// The getter returns the boxed Checked value, so Vlr is never null for this control.
        /// </summary>
        public object Vlr
        {
            get
            {
                return Checked;
            }
            set
            {
                object vValue = value;

                if (vValue == null || vValue == DBNull.Value)
                {
                    Checked = false;
                    return;
                }

                // A string such as "True" checks the box, and a nonzero number also checks it.
                // Input that cannot be converted, such as "abc", unchecks the box instead of
                // throwing.
                try
                {
                    Checked = Convert.ToBoolean(vValue);
                }
                catch
                {
                    Checked = false;
                }
            }
        }

        /// <summary>
        /// This is the same as Checked, so setting Vlr to false counts as no value given. A
        /// required check box is satisfied only when it is checked.
        /// </summary>
        public bool ValorInformado
        {
            get { return Checked; }
        }

        /// <summary>
        /// Assigning Checked through Vlr also raises this event when the state actually changes, so
        /// loading a value calls Edita as well.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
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
        /// The base handler runs first. The Tab sent for Enter then moves focus to the next
        /// control.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar.Equals('\r'))
            {
                System.Windows.Forms.SendKeys.SendWait("{TAB}");
            }
        }

        #region Conversão de Tipos Implicito

        /// <summary>
        /// Because Vlr is a bool, this returns "True" or "False" and never null.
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
        /// The value goes through Convert.ToInt32, so checked gives 1 and unchecked gives 0.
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
