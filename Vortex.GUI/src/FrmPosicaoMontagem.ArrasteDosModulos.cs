/*
 * Lets the user assemble a machine from module pictures laid out in two flow panels, and handles
 * the input fields that go with it. The flow handlers read values from the shared ambiente object
 * or from a dialog or event, then convert them with Conversao into the unit chosen in a combo. The
 * tspSerpentina and tspVentilador handlers add a module to montagemModulos and set maquina's
 * matching part, then recompute which other items are enabled. Drag and drop reorders the control
 * names in montagemModulos.ModulosPosicao after ValidaCtrlArrastado checks the position, or
 * records an equalizer's predecessor. A structural change normally ends by setting isChanged,
 * calling Editando and then MontaModulos, so the layout is rebuilt from the updated lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Vortex.GUI.Formulários;
using WeifenLuo.WinFormsUI.Docking;
using Vortex.Entidade;

namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {

        /// <summary>
        /// Selects the whole text on click only when VerificaCampoNulo returns false for the
        /// current text, so a new value typed in replaces the old one.
        /// </summary>
        private void txtAmbienteArRetorno_MouseClick(Object sender, MouseEventArgs e)
        {
            if (!this.VerificaCampoNulo(txtAmbienteArRetorno.Text)) {
                txtAmbienteArRetorno.SelectAll();
            }
        }

        #region Métodos

        /// <summary>
        /// Picks the source flow from ambiente and converts it to the unit in medidaVazao.
        /// vazaoAmbiente true uses ambiente.Vazao and ignores trocadorResfriamento. Otherwise
        /// trocadorResfriamento true uses ResfVazao and false uses AquecVazao. ambiente is only
        /// read here; the result is a new Vazao.
        /// </summary>
        public Vazao AtualizaConversaoVazao(Medida medidaVazao, Boolean vazaoAmbiente, Boolean trocadorResfriamento)
        {
            Vazao vtmVazao = new Vazao();
            Conversao vtmConversao = new Conversao();

            if (vazaoAmbiente == false) {
                if (trocadorResfriamento == true) {
                    vtmConversao.Vlr = this.ambiente.ResfVazao.VlrVazao;
                    vtmConversao.Medida = this.ambiente.ResfVazao.Medida;
                } else {
                    vtmConversao.Vlr = this.ambiente.AquecVazao.VlrVazao;
                    vtmConversao.Medida = this.ambiente.AquecVazao.Medida;
                }
            } else {
                vtmConversao.Vlr = this.ambiente.Vazao.VlrVazao;
                vtmConversao.Medida = this.ambiente.Vazao.Medida;
            }

            // The result takes the target unit, and its value is what Converter returns for the
            // target's VlrMedida, so both fields describe the same target unit.
            vtmVazao.Medida = medidaVazao;
            vtmVazao.VlrVazao = vtmConversao.Converter(medidaVazao.VlrMedida);

            return vtmVazao;
        }

        /// <summary>
        /// Converts vlrConverter, given in medidaVazao's unit, into the unit selected in
        /// comAmbienteVazao and returns only that number. comAmbienteVazao must have a Medida
        /// selected, or the cast on its SelectedItem yields null and reading VlrMedida throws.
        /// </summary>
        public Double ConverteTr(Medida medidaVazao, Double vlrConverter)
        {
            Double vlrConvertido;
            Conversao conversao = new Conversao();
            Medida vtmMedidaTr = new Medida();

            vlrConvertido = vlrConverter;

            conversao.Vlr = vlrConvertido;
            conversao.Medida = medidaVazao;

            // The temporary Medida takes its description from the cooling flow's unit and is typed
            // as a flow; only its VlrMedida leaves the method.
            vtmMedidaTr.DscMedida = this.ambiente.ResfVazao.Medida.DscMedida;
            vtmMedidaTr.DscTipoMedida = TipoMedida.Vazao;
            vtmMedidaTr.VlrMedida = conversao.Converter(((Medida)comAmbienteVazao.SelectedItem).VlrMedida);

            return vtmMedidaTr.VlrMedida;            
        }

        #endregion

        /// <summary>
        /// Opens FrmQtNominal modally for the cooling side. When it reports a water flow, that flow
        /// is written into txtResfVazao in the unit selected in comResfMedidaVazao. The flow radio
        /// button is then selected, and the dialog's ΔT and informed load are copied back.
        /// </summary>
        private void btnQtNomResf_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric ΔT text opens the dialog with 0, and the dialog itself asks for
            // the ΔT.
            Double vtmDeltaT;
            Double.TryParse(txtResfDeltaT.Text, out vtmDeltaT);
            FrmQtNominal vtmForm = new FrmQtNominal(vtmDeltaT,(Medida)comResfMedidaDeltaT.SelectedItem);
            vtmForm.ShowDialog();

            // ShowDialog's result is not checked. Any close that leaves VazaoAgua at zero leaves
            // the form as it was.
            if (vtmForm.VazaoAgua != 0) {
                Conversao vtmConversao = new Conversao();
                // The dialog's flow is taken to be in the first Vazao-type unit in listMedidas
                // order. Converter then carries it to the unit selected in the combo.
                vtmConversao.Medida = this.listMedidas.Medida.Find(delegate(Medida m) { return m.DscTipoMedida == TipoMedida.Vazao; });
                vtmConversao.Vlr = Double.Parse(vtmForm.VazaoAgua.ToString());

                txtResfVazao.Text = vtmConversao.Converter(((Medida)this.comResfMedidaVazao.SelectedItem).VlrMedida).ToString();
                this.rbVazaoResf.Checked = true;
                // An empty ΔT box in the dialog keeps the form's current ΔT.
                if (vtmForm.txtDtNominal.Text != string.Empty) {
                    this.txtResfDeltaT.Text = vtmForm.txtDtNominal.Text;
                }
                if (vtmForm.txtCargaT.Text != string.Empty)
                {
                    this.lblCargaNomInfResf.Visible = true;
                    // The label shows the load text followed by the unit text from the dialog's
                    // combo, for example a load of 12 with unit TR gives "Carga Nom. Informada:12
                    // TR".
                    this.lblCargaNomInfResf.Text = "Carga Nom. Informada:" + vtmForm.txtCargaT.Text + " " + vtmForm.cmbMedidaCarga.Text;
                }
            }
        }

        /// <summary>
        /// Heating counterpart of btnQtNomResf_Click, with the same steps written to the Aquec
        /// controls, rbVazaoAquec and lblCargaNomInfAquec.
        /// </summary>
        private void btnQtNomAquec_Click(object sender, EventArgs e)
        {
            Double vtmDeltaT;
            Double.TryParse(txtAquecDeltaT.Text, out vtmDeltaT);
            FrmQtNominal vtmForm = new FrmQtNominal(vtmDeltaT, (Medida)comAquecMedidaDeltaT.SelectedItem);
            vtmForm.ShowDialog();

            if (vtmForm.VazaoAgua != 0) {
                Conversao vtmConversao = new Conversao();
                vtmConversao.Medida = this.listMedidas.Medida.Find(delegate(Medida m) { return m.DscTipoMedida == TipoMedida.Vazao; });
                vtmConversao.Vlr = Double.Parse(vtmForm.VazaoAgua.ToString());

                txtAquecVazao.Text = vtmConversao.Converter(((Medida)this.comAquecMedidaVazao.SelectedItem).VlrMedida).ToString();
                this.rbVazaoAquec.Checked = true;
                if (vtmForm.txtDtNominal.Text != string.Empty) {
                    this.txtAquecDeltaT.Text = vtmForm.txtDtNominal.Text;
                }
                if (vtmForm.txtCargaT.Text != string.Empty) {
                    this.lblCargaNomInfAquec.Visible = true;
                    this.lblCargaNomInfAquec.Text = "Carga Nom. Informada:" + vtmForm.txtCargaT.Text + " " + vtmForm.cmbMedidaCarga.Text;
                }
            }
        }

        /// <summary>
        /// Handles Aplicou from the embedded heating control. Unlike the dialog handlers, it
        /// applies e.VazaoAgua with no zero check, converting it from the first flow unit in
        /// listMedidas to the unit in comAquecMedidaVazao. The flow box is then marked green until
        /// txtAquecVazao_Leave clears it.
        /// </summary>
        private void ucQtAquec_Aplicou(Object sender, UC.AplicouEventArgs e)
        {
            Conversao vtmConversao = new Conversao();
            vtmConversao.Medida = this.listMedidas.Medida.Find(delegate(Medida m) { return m.DscTipoMedida == TipoMedida.Vazao; });
            vtmConversao.Vlr = e.VazaoAgua;

            this.txtAquecVazao.Text = vtmConversao.Converter(((Medida)this.comAquecMedidaVazao.SelectedItem).VlrMedida).ToString();
            this.rbVazaoAquec.Checked = true;
            // Focus, selection and the green mark are tried only on an enabled box. Any exception
            // from them is swallowed, so the ΔT and load below are still applied.
            if (this.txtAquecVazao.Enabled) {
                try {
                    this.txtAquecVazao.Focus();
                    this.txtAquecVazao.SelectAll();
                    this.txtAquecVazao.BackColor = System.Drawing.Color.Green;
                }
                catch { }
            }
            // With a ΔT given, focus moves on to the ΔT box, so it ends up focused after the flow
            // box.
            if (e.DtNominal != string.Empty) {
                this.txtAquecDeltaT.Text = e.DtNominal;
                if (this.txtAquecDeltaT.Enabled) {
                    try {
                        this.txtAquecDeltaT.Focus();
                        this.txtAquecDeltaT.SelectAll();
                    }
                    catch { }
                }
            }

            // The load text is trimmed before the check, so a load of only spaces does not show
            // the label. The label here has no unit suffix, unlike the dialog path.
            if (e.CargaTermica.Trim() != string.Empty)
            {
                this.lblCargaNomInfAquec.Visible = true;
                this.lblCargaNomInfAquec.Text = "Carga Nom. Informada:" + e.CargaTermica;
            }
        }

        /// <summary>
        /// Cooling counterpart of ucQtAquec_Aplicou, writing to the Resf controls and marking
        /// txtResfVazao green.
        /// </summary>
        private void ucQtResf_Aplicou(Object sender, UC.AplicouEventArgs e)
        {
            Conversao vtmConversao = new Conversao();            
            vtmConversao.Medida = this.listMedidas.Medida.Find(delegate(Medida m) { return m.DscTipoMedida == TipoMedida.Vazao; });
            vtmConversao.Vlr = e.VazaoAgua;

            this.txtResfVazao.Text = vtmConversao.Converter(((Medida)this.comResfMedidaVazao.SelectedItem).VlrMedida).ToString();
            this.rbVazaoResf.Checked = true;
            if (this.txtResfVazao.Enabled) {
                try {
                    this.txtResfVazao.Focus();
                    this.txtResfVazao.SelectAll();
                    this.txtResfVazao.BackColor = System.Drawing.Color.Green;                
                }
                catch { }
            }
            if (e.DtNominal != string.Empty) {
                this.txtResfDeltaT.Text = e.DtNominal;
                if (this.txtResfDeltaT.Enabled) {
                    try {
                        this.txtResfDeltaT.Focus();
                        this.txtResfDeltaT.SelectAll();
                    }
                    catch { }
                }
            }
            // No trim here, so a load made only of spaces still makes lblCargaNomInfResf visible.
            if (e.CargaTermica != string.Empty)
            {
                this.lblCargaNomInfResf.Visible = true;
                this.lblCargaNomInfResf.Text = "Carga Nom. Informada:" + e.CargaTermica;
            }
        }

        /// <summary>
        /// Clears the green mark that ucQtResf_Aplicou sets, and only that colour, so any other
        /// colour on the box stays when focus leaves.
        /// </summary>
        private void txtResfVazao_Leave(object sender, EventArgs e)
        {
            if (this.txtResfVazao.BackColor == System.Drawing.Color.Green)
                this.txtResfVazao.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Heating counterpart of txtResfVazao_Leave, undoing the green mark from
        /// ucQtAquec_Aplicou.
        /// </summary>
        private void txtAquecVazao_Leave(object sender, EventArgs e)
        {
            if (this.txtAquecVazao.BackColor == System.Drawing.Color.Green)
                this.txtAquecVazao.BackColor = System.Drawing.SystemColors.Window;
        }

        #region Ur

        /// <summary>
        /// Each relative-humidity box runs its own _Mudou recalculation on Leave, only if _UrMudou
        /// became true while it had focus. One flag serves all six boxes, which works because only
        /// one box holds focus at a time.
        /// </summary>
        private void txtResfUr_Leave(object sender, EventArgs e)
        {
            if (_UrMudou) {
                this.txtResfUr_Mudou();
            }
        }

        private void txtResfUr01_Leave(object sender, EventArgs e)
        {
            if (_UrMudou) {
                this.txtResfUr01_Mudou();
            }
        }

        private void txtResfUr02_Leave(object sender, EventArgs e)
        {
            if (_UrMudou) {
                this.txtResfUr02_Mudou();
            }
        }

        private void txtAquecUr_Leave(object sender, EventArgs e)
        {
            if( _UrMudou ) {
                this.txtAquecUr_Mudou();
            }
        }

        private void txtAquecUr01_Leave(object sender, EventArgs e)
        {
            if (_UrMudou) {
                this.txtAquecUr01_Mudou();
            }
        }

        private void txtAquecUr02_Leave(object sender, EventArgs e)
        {
            if (_UrMudou) {
                this.txtAquecUr02_Mudou();
            }
        }

        /// <summary>
        /// The matching Enter handlers clear the flag when a box gains focus. A change made in the
        /// previous box then cannot trigger this box's recalculation.
        /// </summary>
        private void txtResfUr_Enter(object sender, EventArgs e)
        {
            _UrMudou = false;
        }

        private void txtResfUr01_Enter(object sender, EventArgs e)
        {
            _UrMudou = false;
        }

        private void txtResfUr02_Enter(object sender, EventArgs e)
        {
            _UrMudou = false;
        }

        private void txtAquecUr_Enter(object sender, EventArgs e)
        {
            _UrMudou = false;
        }

        private void txtAquecUr01_Enter(object sender, EventArgs e)
        {
            _UrMudou = false;
        }

        private void txtAquecUr02_Enter(object sender, EventArgs e)
        {
            _UrMudou = false;
        }

        #endregion
        #region Pressão

        /// <summary>
        /// Removes the red mark from the pressure box when focus leaves. Other colours are left as
        /// they are.
        /// </summary>
        private void txtAmbientePressao_Leave(object sender, EventArgs e)
        {
            if (this.txtAmbientePressao.BackColor == System.Drawing.Color.Red)
                this.txtAmbientePressao.BackColor = System.Drawing.SystemColors.Window;
        }

        #endregion

        #region Serpentina

        /// <summary>
        /// Adds the coil module. The selection and borders are reset first. AddModulo must run
        /// before MontaModulos so the rebuilt layout includes the coil, and maquina gets a fresh
        /// Serpentina each time.
        /// </summary>
        private void tspSerpentina_Click(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();
            
            this.montagemModulos.AddModulo(Modulo.Serpentina, this.picSerpentinaSemFiltro.Name);
            this.maquina.Serpentina = new Serpentina();
            this.MontaModulos();

            this.tsbCaixaMistura.Enabled = true;
            this.tspSerpentinaAgAq.Enabled = true;
            // Stays enabled while at least one of the five equalizer slots 4 to 8 is empty. For
            // example, slots 4 to 7 filled and 8 empty keeps it enabled, and all five filled
            // disables it.
            this.tspEqualizador.Enabled = (
                string.IsNullOrEmpty(montagemModulos.Equalizador4) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador5) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador6) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador7) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador8)
            );
            this.tspModuloResistencia.Enabled = true;
            this.tspEqualizadorUmidificador.Enabled = true;
            this.tspAtenuador.Enabled = true;
            this.tspFiltroFino.Enabled = true;
            // The absolute filter is offered only when none is placed, the series is SDW and a fan
            // set of type Centrifugo exists. The null check comes before DscTipoVentilador, and &&
            // short-circuits, so a machine with no fan set just disables the item.
            this.tspFiltroAbsoluto.Enabled = (
                string.IsNullOrEmpty(montagemModulos.FiltroAbsoluto) && 
                this.maquina.SerieMaquina == Serie.SDW && 
                this.maquina.ConjuntoMotorVentilador != null && 
                this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo
            );

            // Hiding the item keeps this handler from adding a second coil.
            this.tspSerpentina.Visible = false;
            return;
        }

        #endregion
        #region Ventilador

        /// <summary>
        /// Adds the fan-set module, much as tspSerpentina_Click adds the coil. The new
        /// ConjuntoMotorVentilador is one instance held both by conjMotorVentilador and by maquina,
        /// so a change through either is seen by both. Unlike the coil handler, this one leaves
        /// tspSerpentinaAgAq as it was.
        /// </summary>
        private void tspVentilador_Click(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();

            this.montagemModulos.AddModulo(Modulo.ConjuntoMotorVentilador, this.picConjuntoMotorVentilador.Name);
            this.conjMotorVentilador = new ConjuntoMotorVentilador();
            this.maquina.ConjuntoMotorVentilador = this.conjMotorVentilador;

            this.MontaModulos();

            this.tsbCaixaMistura.Enabled = true;
            this.tspEqualizador.Enabled = (
                string.IsNullOrEmpty(montagemModulos.Equalizador4) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador5) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador6) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador7) ||
                string.IsNullOrEmpty(montagemModulos.Equalizador8)
            );
            this.tspModuloResistencia.Enabled = true;
            this.tspEqualizadorUmidificador.Enabled = true;
            this.tspAtenuador.Enabled = true;
            this.tspFiltroFino.Enabled = true;
            // Same test as in the coil handler plus Modulos.Count > 2, so with one or two entries
            // in Modulos the absolute filter stays disabled even for an SDW machine with a
            // centrifugal fan.
            this.tspFiltroAbsoluto.Enabled = (
                string.IsNullOrEmpty(montagemModulos.FiltroAbsoluto) &&
                this.maquina.SerieMaquina == Serie.SDW &&
                this.montagemModulos.Modulos.Count > 2 &&
                this.maquina.ConjuntoMotorVentilador != null &&
                this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo
            );

            // Hiding the item keeps this handler from adding a second fan set.
            this.tspVentilador.Visible = false;
            return;
        }


        #endregion

        /// <summary>
        /// Recenters the module rows every time the form changes size.
        /// </summary>
        private void FrmPosicaoMontagem_Resize(object sender, EventArgs e)
        {
            resizeFlowLayout();
        }

        /// <summary>
        /// Ajusta o centro dos flows para centralizar os modulos
        /// </summary>
        private void resizeFlowLayout()
        {
            // Each module tile takes the picture width plus its margins (62 px at the designed
            // font scale), plus 2 px of border. An empty panel is kept one tile wide, for example
            // 3 tiles gives 3*62+2 = 188 px.
            int larguraModulo = picCaixaMistura.Width + picCaixaMistura.Margin.Horizontal;
            flowLayoutPanel1.Width = ((flowLayoutPanel1.Controls.Count == 0 ? 1 : flowLayoutPanel1.Controls.Count) * larguraModulo)+2;
            flowLayoutPanel2.Width = ((flowLayoutPanel2.Controls.Count == 0 ? 1 : flowLayoutPanel2.Controls.Count) * larguraModulo)+2;

            // Both rows get the wider of the two widths so they line up. For example, 3 tiles
            // above (188 px) and 5 below (312 px) makes both rows 312 px.
            if (flowLayoutPanel1.Width > flowLayoutPanel2.Width)
                flowLayoutPanel2.Width = flowLayoutPanel1.Width;
            else if (flowLayoutPanel1.Width < flowLayoutPanel2.Width)
                flowLayoutPanel1.Width = flowLayoutPanel2.Width;

            int PanelLeft2 = 0;
            try
            {
                // Offset = half the space left beside panel2, minus half the row, in integer
                // arithmetic. For example, a form 1000 px wide, panel2 200 px and a row of 312 px
                // give 400 - 156 = 244.
                PanelLeft2 =
                    (
                        (
                            this.Width -
                            panel2.Width
                        ) / 2
                    ) -
                    (
                        flowLayoutPanel1.Width / 2
                    );
            }
            catch
            {
                PanelLeft2 = 0;
            }

            // A row wider than the free space would give a negative offset, so it is clamped to
            // start at the left edge.
            if (PanelLeft2 < 0) PanelLeft2 = 0;

            // panel3 is sized to hold the offset, the row and 6 px more, e.g. 244 + 312 + 6 = 562.
            // The lower row copies the upper row's Left so both stay aligned.
            panel3.Width = PanelLeft2 + flowLayoutPanel1.Width + 6;
            flowLayoutPanel1.Left = PanelLeft2;
            flowLayoutPanel2.Left = flowLayoutPanel1.Left;
        }

        #region Click Atenuadores
        /// <summary>
        /// Each attenuator click clears the other borders through ResetBorderAndGrid, marks this
        /// picture with a 3D border and leaves the property grid empty.
        /// </summary>
        private void picAtenuador2_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();

            this.picAtenuador2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.proGrid.SelectedObject = null;
        }

        private void picAtenuador3_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();

            this.picAtenuador3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.proGrid.SelectedObject = null;
        }

        private void picAtenuador4_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();

            this.picAtenuador4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.proGrid.SelectedObject = null;
        }

        private void picAtenuador5_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            this.picAtenuador5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.proGrid.SelectedObject = null;
        }
        #endregion
        #region MouseUp Atenuadores
        /// <summary>
        /// Each attenuator MouseUp records in the shared modulo field which attenuator picture got
        /// the mouse-up, so later handlers know the module in play.
        /// </summary>
        private void picAtenuador2_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Atenuador2;
        }

        private void picAtenuador3_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Atenuador3;
        }

        private void picAtenuador4_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Atenuador4;
        }

        private void picAtenuador5_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Atenuador5;
        }
        #endregion

        #region Click Equalizador
        /// <summary>
        /// The equalizer clicks only mark the picture with a 3D border after ResetBorderAndGrid;
        /// unlike the attenuator clicks, they do not set proGrid.SelectedObject themselves.
        /// </summary>
        private void picEqualizador3_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizador3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }
        private void picEqualizador4_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizador4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        private void picEqualizador5_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizador5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }
        #endregion
        #region Mouse Up Equalizador
        /// <summary>
        /// Like the attenuator handlers, the equalizer MouseUp handlers store their module in
        /// modulo.
        /// </summary>
        private void picEqualizador4_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Equalizador4;
        }

        private void picEqualizador5_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Equalizador5;
        }

        private void picEqualizador6_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizador6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        private void picEqualizador7_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizador7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        private void picEqualizador8_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizador8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        private void picEqualizador6_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Equalizador6;
        }

        private void picEqualizador7_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Equalizador7;
        }

        private void picEqualizador8_MouseUp(object sender, MouseEventArgs e)
        {
            modulo = Modulo.Equalizador8;
        }
        #endregion

        #region Flow Drag

        /// <summary>
        /// Only a drag carrying text, a control name, gets the Move effect. Any other data gets
        /// None, so no drop reaches flowLayoutPanel_DragDrop.
        /// </summary>
        private void flowLayoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Decides whether ctrlArrastado may be placed next to ctrlPosicao in the ModulosPosicao
        /// order. Dropping a control on itself is refused. Only names starting with picAtenuador or
        /// picFiltro are checked further; any other module is accepted. iPosicao is -1 when the
        /// target name is not in the list.
        /// </summary>
        private bool ValidaCtrlArrastado(string ctrlArrastado, string ctrlPosicao)
        {
            if (ctrlArrastado == ctrlPosicao)
                return false;

            int iPosicao = montagemModulos.ModulosPosicao.IndexOf(ctrlPosicao);
            int iSerpentina = -1;
            int iVentilador = -1;
            int iCaixaDeMistura = -1;

            int iFilAbs = montagemModulos.Modulos.IndexOf("");//nulo
            string ctrlFiltroAbsoluto = string.Empty;
            // An empty string in Modulos is taken as the absolute filter's slot, and the entry
            // just before it is taken as that filter's control name.
            if (iFilAbs > 0)
                ctrlFiltroAbsoluto = montagemModulos.Modulos[iFilAbs - 1]; //nome do controle pic

            if (ctrlArrastado.StartsWith("picAtenuador"))
            {
                // When several names match, the last matching index is kept for both the coil and
                // the fan.
                for (int i = 0; i < montagemModulos.ModulosPosicao.Count; i++)
                {
                    //varre lista de modulos posicao e pega a posicao dos modulos Serpatina e Ventilador
                    if (montagemModulos.ModulosPosicao[i].StartsWith("picSerpentina"))
                        iSerpentina = i;

                    if (montagemModulos.ModulosPosicao[i].StartsWith("picConjuntoMotorVentilador"))
                        iVentilador = i;
                }
                
                // The dragged attenuator counts too. If it already sits before the coil, a drop on
                // another position before the coil is refused.
                bool hasAtenuadorAntesDaSerpentina = false;
                bool hasAtenuadorAntesDoVentilador = false;
                for (int i = 0; i < montagemModulos.ModulosPosicao.Count; i++)
                {
                    //verifica se tem algum outro atenuador antes da serpentina quando arrastado sobre a serpentina
                    if (
                        (iSerpentina != -1) &&
                        (i < iSerpentina) &&
                        (montagemModulos.ModulosPosicao[i].StartsWith("picAtenuador"))
                    )
                    {
                        hasAtenuadorAntesDaSerpentina = true;
                    }

                    //verifica se tem algum outro atenuador antes do ventilador quando arrastado sobre o ventilador
                    if (iVentilador != -1)
                    {
                        // Attenuators before the fan are counted only past the coil, or anywhere
                        // when there is no coil. Example: [Caixa, Aten2, Serp, Aten3, Vent] gives
                        // iSerpentina 2, iVentilador 4, and both flags true from indexes 1 and 3.
                        if (
                            (iSerpentina == -1) ||
                            (i > iSerpentina)
                        )                        
                        {
                            if (
                                (i < iVentilador) &&
                                (montagemModulos.ModulosPosicao[i].StartsWith("picAtenuador"))
                            )
                            {
                                hasAtenuadorAntesDoVentilador = true;
                            }
                        }
                    }
                }

                // With that example, dropping on Caixa (index 0) is refused because 0 < 2.
                // Dropping on Serp (index 2) skips the first test and is refused by the fan test
                // because 2 < 4.
                if (
                    (hasAtenuadorAntesDaSerpentina) &&
                    (iPosicao < iSerpentina)
                )
                {
                    return false;
                }
                else if (
                    (iSerpentina == -1) ||
                    (iPosicao >= iSerpentina)
                )
                {
                    if (
                        (hasAtenuadorAntesDoVentilador) &&
                        (iPosicao < iVentilador)
                    )
                    {
                        return false;
                    }
                }

                // A drop before the coil is also refused when any filter lies from the target up
                // to the coil. For example, in [Caixa, FiltroFino, Serp] a drop on Caixa sees the
                // filter at index 1.
                if (
                    (iSerpentina > -1) &&
                    (iPosicao < iSerpentina)
                )
                {
                    for (int i = iPosicao; i < iSerpentina; i++)
                    {
                        //verifica se tem algum filtro antes do atenuador arrastado
                        if (montagemModulos.ModulosPosicao[i].StartsWith("picFiltro"))
                        {
                            return false;
                        }
                    }
                }
            }

            //valida se o controle foi arrastado para uma posição incorreta
            if (ctrlArrastado.StartsWith("picFiltro"))
            {
                for (int i = 0; i < montagemModulos.ModulosPosicao.Count; i++)
                {
                    //varre lista de modulos posicao e pega a posicao dos modulos caixa de mistura e serpentina
                    if (montagemModulos.ModulosPosicao[i].StartsWith("picSerpentina"))
                        iSerpentina = i;

                    if (montagemModulos.ModulosPosicao[i].StartsWith("picCaixaMistura"))
                        iCaixaDeMistura = i;
                }

                // Filter rules apply only when the target is past index 0 and past the mixing box,
                // or past index 0 when there is no mixing box (-1). A drop on the first position
                // falls through to true and is handled by movePrimeiroFiltro in
                // flowLayoutPanel_DragDrop.
                if (
                    (iPosicao > 0) &&
                        (iPosicao > iCaixaDeMistura)
                )
                {
                    // With no coil, iSerpentina stays -1, so every target past index 0 counts as
                    // after the coil.
                    if (iPosicao > iSerpentina)
                    {
                        //controles não vai funcionar caso seja inserido enql a serpentina é o proximo modulo
                        if (
                        //Permitir inserir entre o ultimo Cone de expanção/Serpentina
                        ctrlPosicao == ctrlFiltroAbsoluto ||
                            //entre o ultimo moulo e o cone
                            iPosicao == montagemModulos.ModulosPosicao.Count - 1 ||
                            iPosicao == montagemModulos.ModulosPosicao.Count - 2 &&
                            montagemModulos.ModulosPosicao[montagemModulos.ModulosPosicao.Count - 1].StartsWith("picFiltro")
                        )
                        {

                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Before the coil, a filter may join only the leading run. Every entry
                        // from 0 to the target, inclusive, must be a mixing box or a filter.
                        // Example: [Caixa, FiltroFino, Aten2, Serp] refuses a drop on Aten2 at
                        // index 2.
                        for (int i = 0; i <= iPosicao; i++)
                        {
                            if (
                                !montagemModulos.ModulosPosicao[i].StartsWith("picCaixaMistura") &&
                                !montagemModulos.ModulosPosicao[i].StartsWith("picFiltro"))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Handles a drop in one of two modes. With positions recorded, it moves the dragged name
        /// within ModulosPosicao. When ModulosPosicao is null or empty, it instead records which
        /// module comes before a dragged equalizer. Every early return skips the rebuild at the
        /// end.
        /// </summary>
        private void flowLayoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            if (montagemModulos.ModulosPosicao != null && montagemModulos.ModulosPosicao.Count > 0)
            {
                //Remove Modulo da Lista e inclui onde o nome foi encontrado
                string ctrlArrastado = e.Data.GetData(DataFormats.Text).ToString();

                // The lower row takes only filters. Any other module dropped there returns without
                // changing the lists or rebuilding.
                if (sender.Equals(flowLayoutPanel2))
                {
                    //se for um filtro adiciona na flow de baixo ao lado do controle que pegar encima
                    if (ctrlArrastado.StartsWith("picFiltro"))
                    {
                        foreach (Control ctrl in flowLayoutPanel2.Controls)
                        {
                            if (flowLayoutPanel_DragDrop_InControl(flowLayoutPanel2, ctrl, e))
                            {
                                // Remove then Add moves the filter to the end of the order,
                                // whichever lower-row control was hit.
                                montagemModulos.ModulosPosicao.Remove(ctrlArrastado);
                                montagemModulos.ModulosPosicao.Add(ctrlArrastado);

                                // Moving the fine filter pulls the absolute filter to just after
                                // it, and moving the absolute filter pulls the fine filter to just
                                // before it. Either way the pair stays together, fine first. Each
                                // break ends the loop as soon as the list has changed under its
                                // own foreach.
                                if (ctrlArrastado.StartsWith("picFiltroFino"))
                                {
                                    foreach (string item in montagemModulos.ModulosPosicao)
                                    {
                                        if (item.StartsWith("picFiltroAbsoluto"))
                                        {
                                            montagemModulos.ModulosPosicao.Remove(item);
                                            int iFiltroPosicao = montagemModulos.ModulosPosicao.IndexOf(ctrlArrastado);
                                            // When the dragged name is not found as given, it is
                                            // looked up again without ConeParaEsquerda, e.g.
                                            // picFiltroFinoConeParaEsquerda becomes picFiltroFino,
                                            // since the insert paths store the shortened name.
                                            if (iFiltroPosicao == -1)
                                                iFiltroPosicao = montagemModulos.ModulosPosicao
                                                          .IndexOf(ctrlArrastado.Replace("ConeParaEsquerda", ""));
                                            montagemModulos.ModulosPosicao.Insert(iFiltroPosicao + 1, item);
                                            break;
                                        }
                                    }
                                }
                                if (ctrlArrastado.StartsWith("picFiltroAbsoluto"))
                                {
                                    foreach (string item in montagemModulos.ModulosPosicao)
                                    {
                                        if (item.StartsWith("picFiltroFino"))
                                        {
                                            montagemModulos.ModulosPosicao.Remove(item);
                                            int iFiltroPosicao = montagemModulos.ModulosPosicao.IndexOf(ctrlArrastado);
                                            if (iFiltroPosicao == -1)
                                                iFiltroPosicao = montagemModulos.ModulosPosicao
                                                          .IndexOf(ctrlArrastado.Replace("ConeParaEsquerda", ""));
                                            montagemModulos.ModulosPosicao.Insert(iFiltroPosicao, item);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    foreach (Control ctrl in flowLayoutPanel1.Controls)
                    {
                        string ctrlPosicao = ctrl.Name;
                        // Both indexes are taken before the removal below; iArrastado only serves
                        // the movePrimeiroFiltro test.
                        int iPosicao = montagemModulos.ModulosPosicao.IndexOf(ctrlPosicao);
                        int iArrastado = montagemModulos.ModulosPosicao.IndexOf(ctrlArrastado);
                        bool movePrimeiroFiltro = false;

                        if (flowLayoutPanel_DragDrop_InControl(flowLayoutPanel1, ctrl, e))
                        {
                            //não permite inserir o filtro e os atenuadores nas posicoes incorretas
                            if (!this.ValidaCtrlArrastado(ctrlArrastado, ctrlPosicao))
                            {
                                return;
                            }

                            // A filter dragged from further back onto the first module, when that
                            // module is not the mixing box, goes in front of it. Example: [Aten2,
                            // Serp, FiltroFino] dropped on Aten2 becomes [FiltroFino, Aten2,
                            // Serp].
                            if (
                                iPosicao == 0 &&
                                ctrlArrastado.StartsWith("picFiltro") &&
                                iArrastado > iPosicao &&
                                !ctrlPosicao.StartsWith("picCaixaMistura")
                            )
                            {
                                movePrimeiroFiltro = true;
                            }


                            montagemModulos.ModulosPosicao.Remove(ctrlArrastado);

                            // Removing the dragged name shifts any later target one place left.
                            // Example: in [A, F, B, C], dragging F onto C moves C from index 3 to
                            // 2, so the index is looked up again.
                            iPosicao = montagemModulos.ModulosPosicao.IndexOf(ctrlPosicao);

                            // A missing target, or one that is now last, appends the dragged name
                            // as dragged. The insert paths below store it without
                            // ConeParaEsquerda. It goes before the target for movePrimeiroFiltro,
                            // otherwise just after it.
                            if (iPosicao == -1 || (iPosicao == montagemModulos.ModulosPosicao.Count - 1 && !movePrimeiroFiltro))
                            {
                                montagemModulos.ModulosPosicao.Add(ctrlArrastado);
                            }
                            else if (movePrimeiroFiltro)
                            {
                                montagemModulos.ModulosPosicao.Insert(iPosicao, ctrlArrastado.Replace("ConeParaEsquerda", ""));
                            }
                            else
                            {
                                montagemModulos.ModulosPosicao.Insert(iPosicao + 1, ctrlArrastado.Replace("ConeParaEsquerda", ""));
                            }
                            if (ctrlArrastado.StartsWith("picFiltroFino"))
                            {
                                foreach (string item in montagemModulos.ModulosPosicao)
                                {
                                    if (item.StartsWith("picFiltroAbsoluto"))
                                    {
                                        montagemModulos.ModulosPosicao.Remove(item);
                                        int iFiltroPosicao = montagemModulos.ModulosPosicao.IndexOf(ctrlArrastado);
                                        if (iFiltroPosicao == -1)
                                            iFiltroPosicao = montagemModulos.ModulosPosicao
                                                        .IndexOf(ctrlArrastado.Replace("ConeParaEsquerda", ""));
                                        montagemModulos.ModulosPosicao.Insert(iFiltroPosicao + 1, item);
                                        break;
                                    }
                                }
                            }
                            if (ctrlArrastado.StartsWith("picFiltroAbsoluto"))
                            {
                                foreach (string item in montagemModulos.ModulosPosicao)
                                {
                                    if (item.StartsWith("picFiltroFino"))
                                    {
                                        montagemModulos.ModulosPosicao.Remove(item);
                                        int iFiltroPosicao = montagemModulos.ModulosPosicao.IndexOf(ctrlArrastado);
                                        if (iFiltroPosicao == -1)
                                            iFiltroPosicao = montagemModulos.ModulosPosicao
                                                        .IndexOf(ctrlArrastado.Replace("ConeParaEsquerda", ""));
                                        montagemModulos.ModulosPosicao.Insert(iFiltroPosicao, item);
                                        break;
                                    }
                                }
                            }
                            // Only the first control under the drop point is used, so one drop
                            // makes one move.
                            break;
                        }
                    }
                }

            }
            else
            {
                // With no position list, a drop on the upper row sets lastController, the module
                // taken to precede the dragged equalizer. A drop on the mixing box returns at
                // once.
                foreach (Control ctrl in flowLayoutPanel1.Controls)
                {
                    string lastController = string.Empty;

                    if (flowLayoutPanel_DragDrop_InControl(flowLayoutPanel1, ctrl, e))
                    {
                        if (ctrl.Name.StartsWith("picCaixaMistura"))
                        {
                            return;
                        }

                        //verifica qual é o ultimo item da fila para equalizadores
                        if (ctrl.Name.StartsWith("picAtenuador"))
                        {
                            // For an attenuator target, the first non-empty of Atenuador,
                            // Atenuador2 to Atenuador5 is used, in that order.
                            if (!string.IsNullOrEmpty(montagemModulos.Atenuador))
                            {
                                lastController = montagemModulos.Atenuador;
                            }
                            else if (!string.IsNullOrEmpty(montagemModulos.Atenuador2))
                            {
                                lastController = montagemModulos.Atenuador2;
                            }
                            else if (!string.IsNullOrEmpty(montagemModulos.Atenuador3))
                            {
                                lastController = montagemModulos.Atenuador3;
                            }
                            else if (!string.IsNullOrEmpty(montagemModulos.Atenuador4))
                            {
                                lastController = montagemModulos.Atenuador4;
                            }
                            else if (!string.IsNullOrEmpty(montagemModulos.Atenuador5))
                            {
                                lastController = montagemModulos.Atenuador5;
                            }
                        }
                        else
                        {
                            lastController = ctrl.Name;
                        }

                        if (!string.IsNullOrEmpty(lastController))
                        {
                            // When the chosen name is an attenuator and the row also ends with an
                            // attenuator, or the name is the row's last control, the predecessor
                            // is cleared. Example: a row ending in picAtenuador3 gives an empty
                            // predecessor.
                            if (
                                lastController.StartsWith("picAtenuador") &&
                                flowLayoutPanel1.Controls[flowLayoutPanel1.Controls.Count - 1].Name.StartsWith("picAtenuador")
                            )
                            {
                                //dignora a verificação para a inserção na 1ª posição de controles de atenuador
                                lastController = "";
                            }
                            else if (lastController
                                .Equals(flowLayoutPanel1.Controls[flowLayoutPanel1.Controls.Count - 1].Name)
                            )
                            {
                                lastController = "";
                            }

                            // A dragged equalizer whose predecessor would be itself is ignored
                            // without a rebuild.
                            if ((lastController.Equals(e.Data.GetData(DataFormats.Text).ToString())))
                            {
                                return;
                            }
                        }

                        // Only equalizers 4 to 8 store a predecessor. Any other dragged name
                        // stores nothing but still leads to the rebuild below.
                        if ((e.Data.GetData(DataFormats.Text).ToString()).Equals(this.picEqualizador4.Name))
                        {
                            montagemModulos.AnteriorEqualizador4 = lastController;
                        }
                        else if ((e.Data.GetData(DataFormats.Text).ToString()).Equals(this.picEqualizador5.Name))
                        {
                            montagemModulos.AnteriorEqualizador5 = lastController;
                        }
                        else if ((e.Data.GetData(DataFormats.Text).ToString()).Equals(this.picEqualizador6.Name))
                        {
                            montagemModulos.AnteriorEqualizador6 = lastController;
                        }
                        else if ((e.Data.GetData(DataFormats.Text).ToString()).Equals(this.picEqualizador7.Name))
                        {
                            montagemModulos.AnteriorEqualizador7 = lastController;
                        }
                        else if ((e.Data.GetData(DataFormats.Text).ToString()).Equals(this.picEqualizador8.Name))
                        {
                            montagemModulos.AnteriorEqualizador8 = lastController;
                        }
                        break;
                    }
                }
            }

            // Shared ending of both modes: the form is marked changed and MontaModulos rebuilds
            // the rows from the updated lists.
            isChanged = true;
            Editando();
            this.MontaModulos();
        }

        /// <summary>
        /// Hit test for a drop: the drag event's screen point is turned into the sender panel's
        /// client coordinates and checked against ctrl's bounds, both edges inclusive. ctrl's
        /// Location is relative to its parent, so ctrl must be a child of the panel passed as
        /// sender.
        /// </summary>
        private bool flowLayoutPanel_DragDrop_InControl(Control sender, Control ctrl, DragEventArgs e)
        {
            int pt_X, pt_Y;
            pt_X = sender.PointToClient(new Point(e.X, e.Y)).X;
            pt_Y = sender.PointToClient(new Point(e.X, e.Y)).Y;

            if (pt_X >= ctrl.Location.X && pt_X <= (ctrl.Location.X + ctrl.Width))
            {
                if (pt_Y >= ctrl.Location.Y && pt_Y <= (ctrl.Location.Y + ctrl.Height))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        /// <summary>
        /// When the form closes, removes every module picture from both rows, then forces an
        /// immediate garbage collection.
        /// </summary>
        private void FrmPosicaoMontagem_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Excluir os controlers que sao criados dentro dos Flow ..consumo de memoria despecessario
            flowLayoutPanel1.Controls.Clear();
            flowLayoutPanel2.Controls.Clear();
            GC.Collect();
        }
    }
}
