/*
 * A user control that shows a list of pOption items inside a group box and exposes the key of the
 * checked item as Vlr. AddItem places each new item after the ones already added, either stacked
 * down the box or laid out in a row, depending on Align. It also hooks every item's CheckedChanged
 * so that, at run time, a change puts a CdBase top-level form into edit mode through Edita. Vlr
 * reads and sets the selection by comparing item Tags, and the To... methods convert that key
 * through NullableConvert.
 */
using System;

namespace Partner.Framework.Windows.Controls
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Partner.Framework.Database;

    public partial class pOptionGroup : UserControl, IPartnerComponent
    {
        /// <summary>
        /// Layout in pixels: the first item sits at (10, 19) inside the group box, vertical items
        /// are 24 apart, and horizontal items leave a 6 pixel gap after the previous item's width.
        /// </summary>
        private const int topInicial = 19;
        private const int topEspaco = 24;
        private const int leftInicial = 10;
        private const int leftEspaco = 6;

        /// <summary>
        /// Alinhamento dos itens: Vertical/Horizontal
        /// </summary>
        public enum eAlign
        {
            /// <summary>
            /// AddItem tests for each of these two values by name, so any other value would place
            /// every new item at the start position.
            /// </summary>
            Vertical,
            Horizontal = 2
        }

        public pOptionGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left unset, this field is Vertical because that member is 0.
        /// </summary>
        private eAlign align;
        public eAlign Align
        {
            get { return align; }
            // Only items added afterwards follow the new alignment; existing items keep their
            // positions.
            set { align = value; }
        }

        private Boolean requerido = false;
        public Boolean Requerido
        {
            get { return requerido; }
            set { requerido = value; }
        }

        private String requeridoMsg = String.Empty;
        public String RequeridoMsg
        {
            get { return requeridoMsg; }
            set { requeridoMsg = value; }
        }

        /// <summary>
        /// Making Text browsable and serialized lets the caption set in the designer reach the
        /// group box through the setter.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override String Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                grpOption.Text = base.Text;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // When focus lands on the user control itself, it is passed on to the first child of
            // the group box, so the keyboard works on an item.
            if (ParentForm.ActiveControl.Name.Equals(Name) && (grpOption.Controls.Count > 0))
            {
                grpOption.Controls[0].Focus();
            }
        }

        /// <summary>
        /// Valor da opção selecionada atualmente
        /// </summary>
        public object Vlr
        {
            // Returns the Tag of the first checked pOption in Controls order, or null when none is
            // checked; children that are not pOption are skipped.
            get
            {
                foreach (Control c in grpOption.Controls)
                {
                    pOption op = (c as pOption);
                    if (op != null && op.Checked)
                    {
                        return op.Tag;
                    }
                }
                return null;
            }
            set
            {
                Object newValue = value;
                foreach (Control c in grpOption.Controls)
                {
                    pOption op = (c as pOption);
                    if (op != null)
                    {
                        // Both null and DBNull select the item whose Tag is null and uncheck the
                        // rest; with no such item, every item ends up unchecked.
                        if (newValue == null || newValue == DBNull.Value)
                        {
                            op.Checked = op.Tag == null;
                        }
                        else
                        {
                            // Matches by reference or by text, so Tag 1 (int) matches the value
                            // "1"; every item whose Tag has the same text gets checked.
                            op.Checked = op.Tag == newValue || (op.Tag != null && op.Tag.ToString() == newValue.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when any item is checked, even one whose Tag is null, in which case Vlr still
        /// returns null.
        /// </summary>
        public Boolean ValorInformado
        {
            get
            {
                foreach (Control c in grpOption.Controls)
                {
                    pOption op = (c as pOption);
                    if (op != null && op.Checked)
                    {
                        return true;
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Adiciona uma opção ao grupo
        /// </summary>
        /// <param name="key">Chave do item</param>
        /// <param name="value">Descrição do item</param>
        public void AddItem(object key, string value)
        {
            AddItem(new KeyValue(key, value));
        }
        /// <summary>
        /// Adiciona uma opção ao grupo
        /// </summary>
        /// <param name="value">Chave e descrição do item</param>
        public void AddItem(KeyValue value)
        {
            // Finds the end of the furthest item. Horizontal example: an item at Left 10 and width
            // 50 gives left 10 + 50 + 6 = 66. Vertical example: an item at Top 19 gives top 19 +
            // 24 = 43.
            int top = topInicial;
            int left = leftInicial;

            foreach (Control opControl in grpOption.Controls)
            {
                pOption op = (opControl as pOption);
                if (op != null)
                {
                    if (align == eAlign.Horizontal)
                    {
                        if (op.Left >= left)
                        {
                            left = op.Left + op.Width + leftEspaco;
                        }
                    }
                    else if ((align == eAlign.Vertical) && (op.Top >= top))
                    {
                        top = op.Top + topEspaco;
                    }
                }
            }

            pOption pD = new pOption();
            pD.Top = top;
            pD.Left = left;
            pD.Tag = value.Key;
            pD.Text = value.Value;
            // AutoSize makes Width follow the caption, and the horizontal layout of the next item
            // depends on that width.
            pD.AutoSize = true;
            pD.CheckedChanged += delegate(object sender, EventArgs e) { OnCheckedChanged(e); };
            grpOption.Controls.Add(pD);
        }

        private void OnCheckedChanged(EventArgs e)
        {
            // Skipped in the designer; at run time only a CdBase top-level control is told to
            // start editing.
            if (!DesignMode)
            {
                CdBase baseform = TopLevelControl as CdBase;
                if (baseform != null)
                {
                    baseform.Edita();
                }
            }
        }


        //=================================================================================
        // Funções para converter o valor retornado à tipos mais convencionais
        //=================================================================================

        override public String ToString()
        {
            // The text is the selected key, not the caption of the checked item.
            return NullableConvert.ToString(Vlr);
        }
        /// <summary>
        /// Each of these conversions works on the selected key from Vlr, so it also receives null
        /// when nothing is checked.
        /// </summary>
        public Boolean? ToBoolean()
        {
            return NullableConvert.ToBoolean(Vlr);
        }
        public Byte? ToByte()
        {
            return NullableConvert.ToByte(Vlr);
        }
        public Char? ToChar()
        {
            return NullableConvert.ToChar(Vlr);
        }
        public DateTime? ToDateTime()
        {
            return NullableConvert.ToDateTime(Vlr);
        }
        public Decimal? ToDecimal()
        {
            return NullableConvert.ToDecimal(Vlr);
        }
        public Double? ToDouble()
        {
            return NullableConvert.ToDouble(Vlr);
        }
        public Int16? ToInt16()
        {
            return NullableConvert.ToInt16(Vlr);
        }
        public Int32? ToInt32()
        {
            return NullableConvert.ToInt32(Vlr);
        }
        public Int64? ToInt64()
        {
            return NullableConvert.ToInt64(Vlr);
        }
        public SByte? ToSByte()
        {
            return NullableConvert.ToSByte(Vlr);
        }
        public Single? ToSingle()
        {
            return NullableConvert.ToSingle(Vlr);
        }
        public UInt16? ToUInt16()
        {
            return NullableConvert.ToUInt16(Vlr);
        }
        public UInt32? ToUInt32()
        {
            return NullableConvert.ToUInt32(Vlr);
        }
        public UInt64? ToUInt64()
        {
            return NullableConvert.ToUInt64(Vlr);
        }
    }
}
