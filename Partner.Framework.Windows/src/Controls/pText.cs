/*
 * A Windows Forms text box that keeps a typed value in vlr alongside its displayed text and limits
 * input by mode: free text, integer or decimal. A keystroke passes through OnKeyDown, which
 * records lastKey and sometimes forwards a synthetic key press, and then OnKeyPress, which filters
 * characters, handles Escape, Enter and arrow navigation, and raises the editing events.
 * OnTextChanged then checks the text and refreshes vlr through sAtualizaVlrInterno. sMontaStr
 * formats numeric text with the set decimal places and optional grouping, showing the raw value
 * while focused and the formatted one when not. The flags isCampo, valDigitado and lastKey are
 * shared by these handlers, so the order in which they run matters.
 */
#region Using

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using Partner.Framework.Windows;

#endregion

namespace Partner.Framework.Windows.Controls
{
    public class pText : TextBox, IPartnerComponent
    {

        #region "Constructors"

        public pText() {
            //Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Adds the control to the given container before initializing, so the container disposes
        /// it along with its other components; a null container throws a NullReferenceException
        /// here.
        /// </summary>
        public pText(IContainer container) 
        {
            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region Enumeradores

        /// <summary>
        /// Input mode. The aliases share values with the three base members, so Numerico, numero
        /// and NumericoPonto all equal Decimal and every comparison in this class treats them as
        /// Decimal. Enum.ToString on a shared value may return any of the names that carry it.
        /// </summary>
        public enum eTipo
        {
            Texto = 0,
            Inteiro = 1,
            Decimal = 2,
            // Nomes usados pelos designers do programa.
            Letras = Texto,
            TextoLivre = Texto,
            normal = Texto,
            Numerico = Decimal,
            numero = Decimal,
            NumericoPonto = Decimal
        }

        /// <summary>
        /// Caret placement applied by OnGotFocus: AutoMarca selects all, Inicio and Fim send Home
        /// or End, and Nenhum leaves the caret alone. The aliases map onto these four, so Direita
        /// acts as Fim and PrimeiraLetraMaiuscula only moves to the start; no code in this class
        /// changes letter case.
        /// </summary>
        public enum eFoco
        {
            Nenhum = 0,
            AutoMarca = 1,
            Inicio = 2,
            Fim = 3,
            // Nomes usados pelos designers do programa.
            todos = AutoMarca,
            SomenteParaEntrada = AutoMarca,
            Direita = Fim,
            PrimeiraLetraMaiuscula = Inicio,
            Editando = Nenhum
        }

        #endregion

        #region Eventos

        #region Delegados

        /// <summary>
        /// All four delegates have the EventHandler signature; the events are raised only through
        /// RaiseEvent, looked up by string name.
        /// </summary>
        public delegate void IniciouEdicaoEventHandler(object sender, EventArgs e);
        public delegate void CancelouEdicaoEventHandler(object sender, EventArgs e);
        public delegate void AoEnterEventHandler(object sender, EventArgs e);
        public delegate void MudouEventHandler(object sender, EventArgs e);

        #endregion

        #region Declaracao dos eventos

        public event IniciouEdicaoEventHandler IniciouEdicao;
        public event CancelouEdicaoEventHandler CancelouEdicao;
        public event AoEnterEventHandler AoEnter;
        public event MudouEventHandler Mudou;

        #endregion

        #endregion

        #region Variáveis

        /// <summary>
        /// True between OnGotFocus and OnLostFocus; sMontaStr uses it to choose between the raw
        /// value and the formatted text.
        /// </summary>
        private bool ctlTemFoco = false;
        /// <summary>
        /// Set on focus so the first OnKeyUp after focusing does not auto-tab; that OnKeyUp clears
        /// it.
        /// </summary>
        private bool isGotFocus = false;
        /// <summary>
        /// True once an edit has begun and IniciouEdicao was raised. It is cleared on focus
        /// changes, on assigning Text, by CancelaEdicao and by the first Escape.
        /// </summary>
        private bool isCampo = false;
        /// <summary>
        /// Set when Delete clears the whole text or its only character; OnTextChanged reads it when
        /// deciding whether to raise Mudou, then resets it.
        /// </summary>
        private bool limpou = false;
        /// <summary>
        /// Text restored by Escape and by CancelaEdicao; it is refreshed when Text is assigned, on
        /// focus and on leaving focus.
        /// </summary>
        private string valDigitado = string.Empty;
        /// <summary>
        /// Key code from the latest OnKeyDown. OnKeyPress and OnTextChanged test it, which relies
        /// on KeyDown arriving before KeyPress for the same key.
        /// </summary>
        private Keys lastKey;
        /// <summary>
        /// Read from the culture of the constructing thread when the field is initialized, using
        /// the currency separator; only its first character is used when '.' or ',' keys are
        /// rewritten.
        /// </summary>
        private string decimalDelimiter = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
        private bool requerido;
        private string requeridoMsg = string.Empty;
        private eTipo tipo;
        private eFoco foco = eFoco.AutoMarca;
        private bool autoTab;
        private bool espacoUnico;
        /// <summary>
        /// Decimal places used for formatting and rounding. With 0, sMontaStr falls back to two
        /// places and sAtualizaVlrInterno stores the value without rounding.
        /// </summary>
        private ushort numDecimais = 2;
        private bool txtNumEspacos;
        private bool milhar;
        private bool negativo;
        /// <summary>
        /// When false, OnLostFocus takes focus back into an empty control.
        /// </summary>
        private bool permiteNulo = true;
        /// <summary>
        /// In Texto mode, limits keys to digits (plus space with TxtNumEspacos) and empties any
        /// assigned Text that decimal.TryParse rejects.
        /// </summary>
        private bool textoNumerico = false;

        /// <summary>
        /// After parsing, holds a long in Inteiro mode and a decimal in Decimal mode, or null for
        /// empty text. In Texto mode the Vlr setter keeps the assigned object as it is.
        /// </summary>
        private System.Object vlr = null;
        
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Propriedades

        public bool Requerido
        {
            get { return this.requerido; }
            set { this.requerido = value; }
        }

        public string RequeridoMsg
        {
            get { return this.requeridoMsg; }
            set { requeridoMsg = value; }
        }

        /// <summary>
        /// Tests the displayed text, not vlr, so a formatted zero counts as informed.
        /// </summary>
        public bool ValorInformado
        {
            get {
                return Text.Length > 0;
            }
        }

        public eTipo Tipo
        {
            get { return this.tipo; }
            // Changes only the alignment. Existing text and vlr are not reconverted, so Tipo must
            // be set before Text or Vlr for them to be parsed in the new mode.
            set 
            { 
                this.tipo = value;
                if (this.tipo == eTipo.Inteiro || this.tipo == eTipo.Decimal)
                {
                    this.TextAlign = HorizontalAlignment.Right;
                }
                else
                {
                    this.TextAlign = HorizontalAlignment.Left;
                }               
            }
        }

        public eFoco Foco
        {
            get { return foco; }
            set { foco = value; }
        }

        public bool AutoTab
        {
            get { return autoTab; }
            set { autoTab = value; }
        }

        public bool EspacoUnico
        {
            get { return espacoUnico; }
            // Collapses doubled spaces only on the change from false to true. Writing base.Text
            // skips the Text override's parsing, though OnTextChanged still runs and refreshes
            // vlr.
            set { 
                if((value == true) && (this.espacoUnico == false))
                {
                    base.Text = this.RetiraEspacosDuplos(this.Text);
                }
                this.espacoUnico = value; 
            }
        }

        public ushort NumDecimais
        {
            get { return numDecimais; }
            set { numDecimais = value; }
        }

        public bool TxtNumEspacos
        {
            get { return this.txtNumEspacos; }
            set { this.txtNumEspacos = value; }
        }

        public bool Milhar
        {
            get { return milhar; }
            set { milhar = value; }
        }

        public bool Negativo
        {
            get { return negativo; }
            set { negativo = value; }
        }

        public bool PermiteNulo
        {
            get { return permiteNulo; }
            set { permiteNulo = value; }
        }

        public bool TextoNumerico
        {
            get { return textoNumerico; }
            set { textoNumerico = value; }
        }

        public System.Object Vlr
        {
            // Converts the assigned object by mode and shows it. In numeric modes an unconvertible
            // value is shown as "0", and sMontaStr then formats the text and recomputes vlr.
            // Example in Decimal mode with NumDecimais 2: 3.456m is written as 3.456 in the
            // current culture, sMontaStr rounds it to two places and vlr ends as 3.46m.
            set
            {
                this.vlr = value;

                // DBNull from data sources is treated as no value.
                if (vlr == DBNull.Value)
                {
                    vlr = null;
                }

                // Writing an empty base.Text raises OnTextChanged when the text actually changes,
                // and its sAtualizaVlrInterno call then sets vlr to null.
                if ((vlr == null) || (vlr.ToString().Length == 0))
                {
                    base.Text = string.Empty;
                    return;
                }

                if (this.tipo == eTipo.Texto)
                {
                    base.Text = vlr == null ? "" : vlr.ToString();
                    return;
                }

                if (this.tipo == eTipo.Inteiro)
                {

                    try
                    {
                        // Convert.ToInt64 rounds fractional values to the nearest even number (2.5
                        // gives 2) and throws on overflow or non-numeric strings; the catch shows
                        // "0" in those cases.
                        long lvalor = Convert.ToInt64(vlr);
                        base.Text = lvalor.ToString();
                    }
                    catch
                    {
                        base.Text = "0";
                    }
                    // sMontaStr reads the text just written, formats it and sets vlr through
                    // sAtualizaVlrInterno.
                    sMontaStr();
                    return;
                }

                if (this.tipo == eTipo.Decimal)
                {
                    try
                    {
                        decimal dvalor = Convert.ToDecimal(vlr);
                        base.Text = dvalor.ToString();
                    }
                    catch
                    {
                        base.Text = "0";
                    }
                    sMontaStr();
                    return;

                }

            }
            get { return this.vlr; }
        }

        public override string Text
        {

            get { return base.Text; }

            // Parses the assigned text by mode. Numeric text that does not parse becomes empty
            // with vlr null; otherwise vlr gets the parsed long or decimal. The accepted text also
            // becomes valDigitado, so Escape returns to it. Example in Inteiro mode: "abc" gives
            // empty text and null vlr, and "42" gives vlr 42L.
            set {
                string valor = String.Empty;

                if (value == null)
                {
                    valor = String.Empty;
                }
                else
                {
                    valor = value;
                }

                if (this.tipo == eTipo.Inteiro)
                {

                    if (valor.Length == 0)
                    {
                        this.vlr = null;
                    }
                    else
                    {
                        long numLocal = 0;
                        // Int64.TryParse with default styles rejects group separators, so grouped
                        // text such as 1,234 is cleared.
                        if (!Int64.TryParse(valor, out numLocal))
                        {
                            valor = String.Empty;
                            this.vlr = null;
                        }
                        else
                        {
                            this.vlr = numLocal;
                        }
                    }
                    this.valDigitado = valor;
                    base.Text = valor;
                    sMontaStr();

                }
                else if (this.tipo == eTipo.Decimal)
                {

                    if (valor.Length == 0)
                    {
                        this.vlr = null;
                    }
                    else
                    {
                        decimal numLocal = 0;
                        // decimal.TryParse uses the current culture and accepts group separators.
                        if (!Decimal.TryParse(valor, out numLocal))
                        {
                            valor = String.Empty;
                            this.vlr = null;
                        }
                        else
                        {
                            this.vlr = numLocal;
                        }
                    }
                    this.valDigitado = valor;
                    base.Text = valor;
                    sMontaStr();
                }
                else
                {
                    // In Texto mode spaces are collapsed first, so the numeric check sees the
                    // collapsed text.
                    if (this.espacoUnico)
                    {
                        valor = this.RetiraEspacosDuplos(valor);
                    }

                    decimal TextNum;
                    // With TextoNumerico, text that decimal.TryParse rejects is discarded; "12 34"
                    // is dropped even though TxtNumEspacos allows spaces to be typed.
                    if ((this.textoNumerico) && !decimal.TryParse(valor, out TextNum))
                    {
                        valor = String.Empty;
                    }

                    this.valDigitado = valor;
                    this.vlr = valor.Length.Equals(0) ? null : valor;
                    base.Text = valor;
                }

                // Cleared last so an assignment ends any edit in progress; the next typed key
                // raises IniciouEdicao again.
                isCampo = false;
            }
        }

        public override bool Multiline
        {
            get
            {
                return base.Multiline;
            }

            set
            {
                // Turning multiline on forces Texto mode by writing the field directly, so the
                // Tipo setter's alignment change does not run.
                if ((value == true) && (this.tipo != eTipo.Texto))
                {
                    this.tipo = eTipo.Texto;
                }

                base.Multiline = value;
            }
        }

        public string Iniciais
        {
            get
            {
                return PegaIniciais(Text);
            }
        }
        #endregion

        #region EventosBase

        /// <summary>
        /// On focus, numeric modes replace the formatted display with an editable raw form that is
        /// also kept in valDigitado. Decimals use '#' placeholders, so trailing zeros and grouping
        /// disappear: 1234.50m with NumDecimais 2 shows 1234.5, 0.5m shows .5 with no leading zero,
        /// and zero shows "0".
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            
            ctlTemFoco = true;
            isGotFocus = true;
            isCampo = false;

            if ((this.tipo == eTipo.Inteiro) || (this.tipo == eTipo.Decimal))
            {

                if (this.vlr == null || this.vlr.ToString().Length == 0)
                {
                    this.valDigitado = String.Empty;
                }
                else if (tipo == eTipo.Decimal)
                {
                    // Unboxing needs a boxed decimal, which sAtualizaVlrInterno stores in Decimal
                    // mode.
                    decimal value = (decimal)this.vlr;
                    if (value == (decimal)0)
                        this.valDigitado = "0";
                    else
                    {
                        string sPad = string.Empty;
                        if (this.numDecimais > 0)
                        {
                            sPad = sPad.PadRight(this.numDecimais, '#');
                        }
                        else
                        {
                            sPad = "##";
                        }
                        this.valDigitado = value.ToString("#." + sPad);
                    }
                }
                else
                {
                    // ctlTemFoco is already true, so sMontaStr writes the unformatted vlr into the
                    // text.
                    this.valDigitado = this.vlr == null ? String.Empty : this.vlr.ToString();
                    sMontaStr();
                }

                base.Text = this.valDigitado;
            }

            // SendKeys queues End or Home to the active window, which after focus is this control.
            switch (this.foco)
            {
                case eFoco.AutoMarca:
                    this.SelectAll();
                    break;
                case eFoco.Fim:
                    SendKeys.Send("{END}");
                    break;
                case eFoco.Inicio:
                    SendKeys.Send("{HOME}");
                    break;
            }
        }

        /// <summary>
        /// With PermiteNulo false, an empty control takes focus back and valDigitado is not
        /// updated. Numeric text is reformatted after ctlTemFoco is cleared, so sMontaStr shows the
        /// formatted form.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            ctlTemFoco = false;
            isCampo = false;
            if((this.permiteNulo == false) && (this.Text.Length == 0))
            {
                this.Focus();
            }
            else
            {
                valDigitado = this.Text;
            }
            if ((this.tipo == eTipo.Inteiro) || (this.tipo == eTipo.Decimal))
                sMontaStr();
        }

        /// <summary>
        /// After validation, Mudou is raised for edits and vlr is refreshed from the text on every
        /// change. Text that is not numeric is replaced by "0", except for an empty string, a lone
        /// separator or a lone minus sign, which are valid partial input. A lone separator becomes
        /// "0" and the separator before any handler sees it, with the caret after it.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (this.tipo == eTipo.Decimal && Text == this.decimalDelimiter)
            {
                base.Text = "0" + this.decimalDelimiter;
                this.SelectionStart = Text.Length;
                return;
            }

            base.OnTextChanged(e);

            if ((this.tipo == eTipo.Inteiro) || (this.tipo == eTipo.Decimal))
            {
                if (Text.Length > 0 && Text != this.decimalDelimiter && Text != "-")
                {
                    if (this.tipo == eTipo.Inteiro)
                    {
                        long numerico;
                        // Both '.' and ',' are removed before the integer check, so grouped
                        // display text such as 1.234 or 1,234 passes.
                        if (!Int64.TryParse(Text.Replace(".", "").Replace(",", ""), out numerico))
                            base.Text = "0";
                    }
                    else if (this.tipo == eTipo.Decimal)
                    {
                        decimal numerica;
                        // Writing base.Text here re-enters OnTextChanged before the rest of this
                        // call runs.
                        if (!decimal.TryParse(Text, out numerica))
                            base.Text = "0";
                    }
                }
            }




            if (Multiline)
            {

                // Groups as (edit in progress and last key not Delete) OR (a Delete that left the
                // caret inside non-empty text XOR a Delete with limpou set). Example: a Delete
                // that empties the text gives SelectionStart 0 and length 0, so the first Delete
                // test is false and limpou alone raises Mudou.
                if ((isCampo == true) && (lastKey != Keys.Delete) || ((lastKey == Keys.Delete) && ((SelectionStart != Text.Length) || (SelectionStart != 0 && Text.Length > 0))) ^ (((lastKey == Keys.Delete) && limpou == true)))
                {
                    RaiseEvent("Mudou");
                    limpou = false;
                };
    
            }
            else
            {

                // Navigation keys and Delete do not raise Mudou in single-line mode. With Delete
                // already excluded here, the inner test raises Mudou exactly when isCampo is true.
                if (lastKey != Keys.Left && lastKey != Keys.Home && lastKey != Keys.End && lastKey != Keys.Right && lastKey != Keys.Up && lastKey != Keys.Down && lastKey != Keys.Delete)
                {
                    if (((isCampo == true) ^ (lastKey == Keys.Delete && (SelectionStart != Text.Length || (SelectionStart != 0 && Text.Length > 0)))) || ((lastKey == Keys.Delete) && (limpou == true)))
                    {
                        RaiseEvent("Mudou");
                        limpou = false;
                    }
                }

            }

            // Refreshes vlr from whatever text is present, including text set in code. The
            // returned string differs from the text only after a conversion error, when it is "0".
            base.Text = this.sAtualizaVlrInterno(Text);

        }

        /// <summary>
        /// Records the key for the KeyPress that follows. Keys that normally produce no KeyPress
        /// (Delete, and Up or Down in single-line mode) are forwarded as a synthetic OnKeyPress, so
        /// edit tracking and arrow navigation still run for them.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            lastKey = e.KeyCode;

            if (Multiline == true)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // The character passed is the Delete key code, 46.
                    this.OnKeyPress(new KeyPressEventArgs((char)e.KeyCode));
                }

                if (e.KeyCode == Keys.Return)
                {
                    lastKey = Keys.Space;
                }

            }
            else
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Delete)
                {
                    // Character 0 marks a synthetic press. The character filters let 0 through, so
                    // the navigation and Delete handling below still run.
                    this.OnKeyPress(new KeyPressEventArgs((char)0));
                }
            }

        }

        /// <summary>
        /// base.OnKeyPress runs first, so outside KeyPress handlers see the character before this
        /// filtering and before a numeric '.' or ',' is rewritten.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (this.tipo == eTipo.Texto)
            {

                if (Multiline == false)
                {

                    if (espacoUnico == true)
                    {

                        // Under EspacoUnico, a space is refused when it would replace the whole
                        // text, when typed at the start, or when it sits next to an existing
                        // space.
                        if (SelectionLength != 0 && SelectionLength == Text.Length && e.KeyChar == ' ')
                        {
                            e.Handled = true;
                            return;
                        }
                        if (SelectionStart == 0 && e.KeyChar == ' ')
                        {
                            e.Handled = true;
                            return;
                        }
                        if (lastKey == Keys.Space && e.KeyChar == ' ' && (SelectionStart != 0))
                        {
                            // lastKey belongs to this same keystroke, so this matches a space
                            // typed with the space bar. The Substring checks look at the
                            // characters just before and after the caret: in "ab c" with the caret
                            // after the space, a second space is refused.
                            if ((((Text.Length > 0) && (Text.Length >= SelectionStart) && (Text.Substring(SelectionStart - 1, 1) == " "))) || ((Text.Length > SelectionStart) && (Text.Substring(SelectionStart, 1) == " ")))
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }


                    // Allows digits, Backspace and, with TxtNumEspacos, space; Enter and the
                    // synthetic 0 pass so navigation still works.
                    if ((this.textoNumerico == true) && (lastKey != Keys.Delete))
                    {
                        String sStr = "1234567890" + (this.txtNumEspacos ? " " : "") + ((char)Keys.Back).ToString();
                        if (!(sStr.Contains(e.KeyChar.ToString())) && (e.KeyChar != '\r') && (e.KeyChar != 0))
                        {
                            e.Handled = true;
                            return;
                        }

                    }

                    // The first Escape during an edit restores valDigitado and ends the edit, and
                    // execution continues, but the Escape test below keeps it from starting a new
                    // edit. An Escape with no edit active raises CancelouEdicao and stops.
                    if (e.KeyChar == 27)
                    {
                        base.Text = valDigitado;
                        SendKeys.Send("{END}");
                        if (isCampo)
                        {
                            isCampo = false;
                        }
                        else
                        {
                            RaiseEvent("CancelouEdicao");
                            return;
                        }

                    }

                    // Enter, Up and Down move focus. SendWait sends Tab or Shift+Tab and waits for
                    // it to be processed, and AoEnter is raised after focus has moved. In Texto
                    // mode this includes the arrow keys; the numeric branch raises it only for
                    // Return.
                    if ((e.KeyChar == '\r') || (lastKey == Keys.Down) || (lastKey == Keys.Up))
                    {

                        e.Handled = true;

                        if ((lastKey == Keys.Down) || (lastKey == Keys.Return))
                        {
                            SendKeys.SendWait("{TAB}");
                        }
                        if (lastKey == Keys.Up)
                        {
                            SendKeys.SendWait("+{TAB}");
                        }

                        RaiseEvent("AoEnter");

                        return;
                    }

                    if (lastKey != Keys.Left && lastKey != Keys.Home && lastKey != Keys.End && lastKey != Keys.Right && lastKey != Keys.Up && lastKey != Keys.Down)
                    {

                        // True for any key other than Delete, and for Delete when the caret is not
                        // at the end of the text.
                        if ((lastKey != Keys.Delete) ^ ((lastKey == Keys.Delete) && (SelectionStart != Text.Length)))
                        {
                            // whenever any visible key gets pressed, send an event to
                            // the containter：
                            if ((isCampo == false) && (lastKey != Keys.Escape))
                            {
                                // isCampo is set before raising the event so a handler can cancel
                                // the edit: if the handler clears it, for example through
                                // CancelaEdicao, the key is discarded.
                                isCampo = true;
                                RaiseEvent("IniciouEdicao");
                                if (isCampo == false)
                                {
                                    e.Handled = true;
                                    return;
                                }
                            }

                            if (lastKey == Keys.Delete)
                            {
                                // A Delete that removes the whole selection or the only character
                                // sets limpou, which OnTextChanged reads when deciding on Mudou.
                                if (SelectionLength == Text.Length)
                                {
                                    limpou = true;
                                    return;
                                }
                                else if ((SelectionStart != Text.Length) && Text.Length == 1)
                                {
                                    limpou = true;
                                    return;
                                }
                            }
                        }
                    }

                }
                else //Multiline true
                {
                    if (espacoUnico == true)
                    {

                        if (SelectionLength != 0 && SelectionLength == Text.Length && e.KeyChar == ' ')
                        {
                            e.Handled = true;
                            return;
                        }
                        if (SelectionStart == 0 && e.KeyChar == ' ')
                        {
                            e.Handled = true;
                            return;
                        }
                        // Multiline also checks Enter. A space or Enter is refused next to an
                        // existing space, and Enter is refused right after a line break, so blank
                        // lines cannot be typed.
                        if (((lastKey == Keys.Space && e.KeyChar == ' ') || e.KeyChar == '\r') && SelectionStart != 0)
                        {
                            if ((((Text.Length > 0) && (Text.Length >= SelectionStart) && (Text.Substring(SelectionStart - 1, 1) == " "))) || ((Text.Length > SelectionStart) && (Text.Substring(SelectionStart, 1) == " "))
                                || ((Text.Length >= SelectionStart) && (Text.Substring(SelectionStart - 1, 1)[0] == '\n')))
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }




                    // Same two-step Escape as in single-line mode.
                    if (e.KeyChar == 27)
                    {
                        base.Text = valDigitado;
                        SendKeys.Send("{END}");
                        if (isCampo)
                        {
                            isCampo = false;
                        }
                        else
                        {
                            RaiseEvent("CancelouEdicao");
                            return;
                        }

                    }



                    if (!(lastKey == Keys.Delete) || (lastKey == Keys.Delete && (SelectionStart != Text.Length)))
                    {

                        // whenever any visible key gets pressed, send an event to
                        // the containter：
                        if ((isCampo == false) && (lastKey != Keys.Escape))
                        {
                            isCampo = true;
                            RaiseEvent("IniciouEdicao");
                            if (isCampo == false)
                            {
                                e.Handled = true;
                                return;
                            }
                        }

                        if (lastKey == Keys.Delete)
                        {
                            if (SelectionLength == Text.Length)
                            {
                                limpou = true;
                                return;
                            }
                            else if ((SelectionStart != Text.Length) && Text.Length == 1)
                            {
                                limpou = true;
                                return;
                            }
                        }
                    }
                }
            }
            else if (this.tipo == eTipo.Inteiro || this.tipo == eTipo.Decimal)
            {
                // Builds the allowed set: digits, Backspace, '-' when Negativo is set, and in
                // Decimal mode the separator unless the text already contains one.
                string restringe = string.Empty;
                string txt = string.Empty;

                // '.' and ',' are both rewritten to the first character of the culture separator,
                // so either key types it.
                if (e.KeyChar == '.' || e.KeyChar == ',')
                {
                    if (e.KeyChar != this.decimalDelimiter[0])
                    {
                        e.KeyChar = this.decimalDelimiter[0];
                    }
                }

                if (this.tipo == eTipo.Inteiro)
                {
                    restringe = "1234567890" + (this.negativo ? "-" : "") + ((char)Keys.Back).ToString();
                }
                if (this.tipo == eTipo.Decimal)
                {
                    restringe = "1234567890" + (this.negativo ? "-" : "") + this.decimalDelimiter + ((char)Keys.Back).ToString();
                }

                // When the whole text is selected, the next key replaces it, so the separator
                // stays allowed even if the text already has one.
                if (this.SelectionLength != Text.Length)
                {
                    if (this.tipo == eTipo.Decimal)
                    {
                        if (Text.Contains(this.decimalDelimiter))
                        {
                            restringe = "1234567890" + (this.negativo ? "-" : "") + ((char)Keys.Back).ToString();
                        }
                        else
                        {
                            restringe = "1234567890" + (this.negativo ? "-" : "") + this.decimalDelimiter + ((char)Keys.Back).ToString();
                        }
                    }
                    else
                        if (this.tipo == eTipo.Inteiro)
                        {
                            restringe = "1234567890" + (this.negativo ? "-" : "") + ((char)Keys.Back).ToString();
                        }
                }

                // Enter, Escape and the synthetic 0 pass the filter.
                if (!(restringe.Contains(e.KeyChar.ToString())) && (e.KeyChar != '\r') && (e.KeyChar != 27) && (e.KeyChar != 0))
                {
                    e.Handled = true;
                    return;
                }

                // '-' toggles the sign of the whole number wherever the caret is, and the typed
                // character is discarded at the end of the method. The caret shifts by the
                // characters added or removed, or the text stays fully selected if there was a
                // selection. Example: .5 first gains a leading zero and then becomes -0.5.
                if (e.KeyChar == '-')
                {
                    int selIni;

                    if (Text.Length > 0)
                    {

                        if (this.SelectionLength == 0)
                        {
                            selIni = this.SelectionStart;
                        }
                        else
                        {
                            selIni = -1;
                        }

                        txt = this.Text;

                        if (txt[0] == this.decimalDelimiter[0])
                        {
                            txt = "0" + txt;
                            if (selIni != -1)
                                selIni = selIni + 1;
                        }
                        if (txt[0] == '-')
                        {
                            base.Text = txt.Substring(1);
                            if (selIni != -1)
                                selIni = selIni - 1;
                        }
                        else
                        {
                            base.Text = "-" + txt;
                            if (selIni != -1)
                                selIni = selIni + 1;
                        }

                        if (selIni == -1)
                        {
                            this.SelectAll();
                        }
                        else
                        {
                            this.SelectionStart = selIni;
                        }

                    }
                    else
                    {
                        // With empty text this shows '-' and moves the caret to the end.
                        base.Text = "-" + Text;
                        SendKeys.Send("{END}");
                    }
                }

                // With Negativo set, typing the separator after a lone '-' first turns the text
                // into "-0", so the separator follows a zero.
                if (this.SelectionLength != Text.Length && e.KeyChar == this.decimalDelimiter[0] && negativo == true && Text.Length == 1)
                {
                    txt = this.Text;
                    if (txt[0] == '-')
                    {
                        txt = "-0";
                        base.Text = txt;
                        this.SelectionStart = txt.Length;
                    }

                }

                if (Text.Length == 0 && e.KeyChar == ' ' && e.KeyChar != '\r' && e.KeyChar != 27)
                {
                    e.Handled = true;
                    return;
                }

                if (e.KeyChar == ' ' && lastKey == Keys.Space)
                {
                    e.Handled = true;
                    return;
                }

                // Same two-step Escape as in Texto mode; the restored valDigitado is the raw form
                // set on focus.
                if (e.KeyChar == 27)
                {
                    base.Text = valDigitado;
                    SendKeys.Send("{END}");
                    if (isCampo)
                    {
                        isCampo = false;
                    }
                    else
                    {
                        RaiseEvent("CancelouEdicao");
                        return;
                    }

                }

                if ((e.KeyChar == '\r') || (lastKey == Keys.Down) || (lastKey == Keys.Up))
                {

                    e.Handled = true;

                    if ((lastKey == Keys.Down) || (lastKey == Keys.Return))
                    {
                        SendKeys.SendWait("{TAB}");
                    }
                    if (lastKey == Keys.Up)
                    {
                        SendKeys.SendWait("+{TAB}");
                    }

                    // Up and Down move focus here without raising AoEnter.
                    if (lastKey == Keys.Return)
                    {
                        RaiseEvent("AoEnter");
                    }

                    return;
                }

                if (lastKey != Keys.Left && lastKey != Keys.Home && lastKey != Keys.End && lastKey != Keys.Right && lastKey != Keys.Up && lastKey != Keys.Down)
                {

                    if ((lastKey != Keys.Delete) ^ ((lastKey == Keys.Delete) && (SelectionStart != Text.Length)))
                    {

                        // whenever any visible key gets pressed, send an event to
                        // the containter：
                        if (isCampo == false && lastKey != Keys.Escape)
                        {
                            isCampo = true;
                            RaiseEvent("IniciouEdicao");
                            if (isCampo == false)
                            {
                                e.Handled = true;
                                return;
                            }
                        }

                        // Unlike the Texto branch, execution continues so the final '-' check
                        // still runs.
                        if (lastKey == Keys.Delete)
                        {
                            if (SelectionLength == Text.Length)
                            {
                                limpou = true;
                            }
                            else if ((SelectionStart != Text.Length) && Text.Length == 1)
                            {
                                limpou = true;
                            }
                        }
                    }
                }

                // The sign was already applied by rewriting the text above, so the typed '-'
                // itself is discarded.
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// AutoTab moves to the next control once the text reaches a positive MaxLength. Navigation
        /// keys and Delete do not trigger it, and neither does the first key-up after focus, which
        /// only clears isGotFocus.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {

            base.OnKeyUp(e);
            if ((this.autoTab == true) && (isGotFocus == false) && (e.KeyCode != Keys.Left && e.KeyCode != Keys.Home && e.KeyCode != Keys.End && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Right) && (Text.Length == MaxLength && MaxLength > 0))
            {
                SendKeys.SendWait("{TAB}");
            }
            else
            {
                isGotFocus = false;
            }

        }

        #endregion

        #region Métodos e rotinas

        /// <summary>
        /// Derives vlr from a text and returns that text unchanged unless conversion fails. Empty
        /// text gives null. Decimal rounds to NumDecimais through a format round trip, so 2.346
        /// with two places gives 2.35m. Inteiro removes '.' and ',', so grouped 1.234 gives 1234L.
        /// Texto stores the string. On any exception vlr becomes null, valDigitado and the returned
        /// text become "0", and a message box shows the error.
        /// </summary>
        private string sAtualizaVlrInterno(string text)
        {
            string retorno = text;
            string sPad = string.Empty;
            try
            {
                if (this.tipo == eTipo.Inteiro || this.tipo == eTipo.Decimal)
                {
                    if ((this.numDecimais > 0) && (this.tipo == eTipo.Decimal))
                    {
                        for (int i = 1; i <= this.numDecimais; i++)
                            sPad = sPad + "0";
                    }
                    else
                    {
                        if (this.tipo == eTipo.Inteiro)
                            sPad = "";

                        if (this.tipo == eTipo.Decimal)
                            sPad = "00";
                    }
                    if (retorno.Length == 0)
                    {
                        this.vlr = null;
                    }
                    else if (this.tipo == eTipo.Decimal)
                    {
                        if (retorno.Length == 0) retorno = "0";
                        string conv = retorno;
                        // A lone separator or '-' is input still being typed and counts as zero.
                        if (conv == this.decimalDelimiter) conv = "0" + this.decimalDelimiter;
                        if (conv == "-") conv = "0";

                        if (this.numDecimais > 0)
                        {
                            // Formatting with a fixed pattern of zeros and converting back does
                            // the rounding in the current culture.
                            this.vlr = Convert.ToDecimal(Convert.ToDecimal(conv).ToString("0." + sPad));
                        }
                        else
                        {
                            // With zero decimals the value comes from the text passed in,
                            // without rounding.
                            this.vlr = Convert.ToDecimal(conv);
                        }

                    }
                    else
                    {
                        string conv = retorno == "-" ? "0" : retorno;
                        this.vlr = conv.Length > 0 ? Convert.ToInt64(conv.Replace(",", "").Replace(".", "")) : (System.Object)null;
                    }
                }
                else
                {
                    if (text.Length == 0)
                    {
                        this.vlr = null;
                    }
                    else
                    {
                        this.vlr = text;
                    }
                }

            }
            catch (Exception ex)
            {
                this.vlr = null;
                this.valDigitado = "0";
                retorno = this.valDigitado;
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retorno;
        }

        /// <summary>
        /// Dispatches by name to the matching event, copying the delegate to a local first so a
        /// handler removed between the null check and the call is not invoked through null. Outside
        /// design mode, every name except AoEnter, including an unknown one, then calls Edita on
        /// the top-level form when that form is a CdBase.
        /// </summary>
        private void RaiseEvent(string evento)
        {

            if (evento == "IniciouEdicao")
            {
                IniciouEdicaoEventHandler RaiseEvent = IniciouEdicao;
                if (RaiseEvent != null)
                    RaiseEvent(this, new EventArgs());
            }
            else if (evento == "CancelouEdicao")
            {
                CancelouEdicaoEventHandler RaiseEvent = CancelouEdicao;
                if (RaiseEvent != null)
                    RaiseEvent(this, new EventArgs());
            }
            else if (evento == "AoEnter")
            {
                AoEnterEventHandler RaiseEvent = AoEnter;
                if (RaiseEvent != null)
                    RaiseEvent(this, new EventArgs());
            }
            else if (evento == "Mudou")
            {
                MudouEventHandler RaiseEvent = Mudou;
                if (RaiseEvent != null)
                    RaiseEvent(this, new EventArgs());
            }

            if (evento != "AoEnter" && !this.DesignMode)
            {
                CdBase FormEstado = (this.TopLevelControl as CdBase);
                if (FormEstado != null)
                {
                    FormEstado.Edita();
                }

            }

        }

        /// <summary>
        /// Repeats the replacement until no double space remains, because one pass of Replace
        /// leaves pairs behind: four spaces become two, then one. Only the space character is
        /// handled.
        /// </summary>
        private string RetiraEspacosDuplos(string valor)
        {

            String valorLocal = valor;

            while (valorLocal.Contains("  "))
            {
                valorLocal = valorLocal.Replace("  ", " ");
            }

            return valorLocal;

        }

        /// <summary>
        /// Formats numeric text and refreshes vlr. The current text is converted in the current
        /// culture, formatted with NumDecimais places ("00" when zero) and optional grouping,
        /// passed through sAtualizaVlrInterno, and then shown raw from vlr while focused or
        /// formatted when not. Example: Decimal mode, NumDecimais 0, Milhar on, value 1234.5 shows
        /// 1,234.50 in an en-US culture when unfocused.
        /// </summary>
        void sMontaStr()
        {
            string sPad = string.Empty;
            string txt = string.Empty;

            txt = this.Text;

            // A lone decimal separator or minus sign cannot be converted, so it is treated as zero
            // before formatting.
            if (txt.Length > 0 && (txt == this.decimalDelimiter || txt == "-"))
                txt = "0";

            if (txt.Trim().Length > 0 && (this.tipo == eTipo.Inteiro || this.tipo == eTipo.Decimal))
            {

                if ((this.numDecimais > 0) && (this.tipo == eTipo.Decimal))
                {
                    sPad = sPad.PadRight(this.numDecimais, '0');
                }
                else
                {
                    if (this.tipo == eTipo.Inteiro)
                        sPad = "";

                    if (this.tipo == eTipo.Decimal)
                        sPad = "00";
                }

                if (this.tipo == eTipo.Inteiro)
                {
                    if (this.milhar)
                    {
                        long valor = Convert.ToInt64(txt);
                        // Integer grouping uses the invariant group pattern character ',', which
                        // .NET maps to the current culture's group separator.
                        txt = valor.ToString("#,##0");
                    }
                    else
                    {
                        txt = Convert.ToInt64(txt).ToString("0");
                    }
                }
                else
                {
                    if (this.milhar)
                    {
                        decimal valor = Convert.ToDecimal(txt);
                        txt = valor.ToString("#,##0." + sPad);
                    }
                    else
                    {
                        txt = Convert.ToDecimal(txt).ToString("0." + sPad);
                    }
                }
            }

            if (txt.Length > 0)
            {

                if (txt == this.decimalDelimiter)
                    txt = "0";

                txt = this.sAtualizaVlrInterno(txt);

            }

            // While focused the display is vlr.ToString(), so grouping and fixed decimals appear
            // only once focus leaves.
            if (ctlTemFoco)
            {
                base.Text = this.vlr == null ? "" : this.vlr.ToString();
            }
            else
            {
                base.Text = txt;
            }
        }

        /// <summary>
        /// Takes the first character and each character right after a space, then trims the result.
        /// A second space is itself taken as the next initial, so "Alfa  Beta" yields "A B".
        /// </summary>
        string PegaIniciais(string texto)
        {

            char c;
            bool marca = false;
            string retorno = string.Empty;

            if (texto.Length > 0)
            {
                retorno = texto[0].ToString();
                for (int i = 1; i < texto.Length; i++)
                {
                    c = texto[i];
                    if (marca == true)
                    {
                        retorno = retorno + c;
                        marca = false;
                    }

                    if (c == ' ')
                    {
                        marca = true;
                    }
                }

                return retorno.Trim();
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Does nothing unless an edit is in progress. Otherwise it restores valDigitado and clears
        /// isCampo without raising CancelouEdicao; called from an IniciouEdicao handler, it makes
        /// OnKeyPress discard that key.
        /// </summary>
        public void CancelaEdicao()
        {
            if (isCampo == true)
            {
                base.Text = this.valDigitado;
                this.isCampo = false;
                SendKeys.Send("{END}");
            }
        }

        #endregion

        #region Conversores
        /// <summary>
        /// Converts vlr rather than the displayed text.
        /// </summary>
        public override String ToString()
        {
            return NullableConvert.ToString(vlr);
        }
        /// <summary>
        /// These accessors read vlr, so while focused they reflect the value last parsed from the
        /// text.
        /// </summary>
        public Nullable<Boolean> ToBoolean() { return NullableConvert.ToBoolean(this.vlr); }
        public Nullable<Byte> ToByte() { return NullableConvert.ToByte(this.vlr); }
        public Nullable<Char> ToChar() { return NullableConvert.ToChar(this.vlr); }
        public Nullable<DateTime> ToDateTime() { return NullableConvert.ToDateTime(this.vlr); }
        public Nullable<Decimal> ToDecimal() { return NullableConvert.ToDecimal(this.vlr); }
        public Nullable<Double> ToDouble() { return NullableConvert.ToDouble(this.vlr); }
        public Nullable<Int16> ToInt16() { return NullableConvert.ToInt16(this.vlr); }
        public Nullable<Int32> ToInt32() { return NullableConvert.ToInt32(this.vlr); }
        public Nullable<Int64> ToInt64() { return NullableConvert.ToInt64(this.vlr); }
        public Nullable<SByte> ToSByte() { return NullableConvert.ToSByte(this.vlr); }
        public Nullable<Single> ToSingle() { return NullableConvert.ToSingle(this.vlr); }
        public Nullable<UInt16> ToUInt16() { return NullableConvert.ToUInt16(this.vlr); }
        public Nullable<UInt32> ToUInt32() { return NullableConvert.ToUInt32(this.vlr); }
        public Nullable<UInt64> ToUInt64() { return NullableConvert.ToUInt64(this.vlr); }
        #endregion


        /// <summary>
        /// Disposes the container created in InitializeComponent before the base TextBox is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
