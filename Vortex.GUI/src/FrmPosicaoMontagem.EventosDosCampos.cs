/*
 * Reacts to edits on the form's Ambiente, Resf and Aquec fields. The unit combos share one
 * pattern: each Conversao field remembers the unit its box is shown in. A handler reads the box
 * into Vlr, converts into the newly selected unit, writes the box, and only then stores the new
 * unit in Medida. Dry- and wet-bulb boxes come in triples (total plus 01 and 02) that are kept
 * consistent through CalculoTBS_TBU, with isTBSEditing and isTBUEditing stopping the triple's
 * handlers from re-triggering one another. Relative humidity is recomputed from each dry/wet pair,
 * and most handlers first set isChanged and call Editando.
 */
namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Loads the chosen city's altitude and pressure into their boxes, converting each from the
        /// unit stored with the city into the unit shown in its combo. A city must be selected: a
        /// null SelectedItem makes cBase null, and the property reads below then throw.
        /// </summary>
        private void comAmbienteCidade_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            #region seta trigger

            // The form is marked changed before any conversion, so the flag is set even if a later
            // step throws.
            this.isChanged = true;
            this.Editando();

            #endregion

            Entidade.Cidade cBase = (Entidade.Cidade)comAmbienteCidade.SelectedItem;


            #region Atualiza Altitude

            txtAmbienteAltitudeLocal.Vlr = cBase.Altitude.VlrAltitude.ToString(); // Mantém nas propriedades do combo de seleção o mesmo valor originalmente carregado do combo de cidade

            txtAmbientePressao.Vlr = cBase.Pressao.VlrPressao; // Mantém nas propriedades do combo de seleção o mesmo valor originalmente carregado do combo de cidade

            // The object is loaded with the city's own unit and value, so that Converter, given
            // the combo unit's VlrMedida, translates from the city's unit into the displayed one.
            this.conversaoAmbAltitudeLocal.Medida = cBase.Altitude.Medida;
            this.conversaoAmbAltitudeLocal.Vlr = cBase.Altitude.VlrAltitude;

            this.txtAmbienteAltitudeLocal.Text = this.conversaoAmbAltitudeLocal.Converter(((Entidade.Medida)this.comAmbienteAltitudeLocal.SelectedItem).VlrMedida).ToString();

            // Rebases the object on the combo unit and the value just written, so the next
            // altitude combo change converts from what the box now shows. Parsing the ToString
            // output it just produced round-trips under the same culture.
            this.conversaoAmbAltitudeLocal.Medida = (Entidade.Medida)this.comAmbienteAltitudeLocal.SelectedItem;
            this.conversaoAmbAltitudeLocal.Vlr = double.Parse(this.txtAmbienteAltitudeLocal.Text);

            #endregion


            #region Atualiza Pressao

            // Pressure is handled after altitude, so whatever earlier steps left in
            // txtAmbientePressao.Text is replaced by the city's pressure in the pressure combo's
            // unit.
            this.conversaoAmbPressao.Medida = cBase.Pressao.Medida;
            this.conversaoAmbPressao.Vlr = cBase.Pressao.VlrPressao;

            this.txtAmbientePressao.Text = this.conversaoAmbPressao.Converter(((Entidade.Medida)this.comAmbientePressao.SelectedItem).VlrMedida).ToString();

            // Same rebasing as for altitude. It keeps conversaoAmbPressao in the unit the box now
            // shows, and txtAmbienteAltitudeLocal_TextChanged converts its computed pressure into
            // this Medida.
            this.conversaoAmbPressao.Medida = (Entidade.Medida)this.comAmbientePressao.SelectedItem;
            this.conversaoAmbPressao.Vlr = double.Parse(this.txtAmbientePressao.Text);

            #endregion
        }

        /// <summary>
        /// Converts the altitude box from the previously tracked unit into the newly selected one.
        /// An empty box leaves Vlr as it was, so the box is filled with the last stored value,
        /// converted.
        /// </summary>
        private void comAmbienteAltitudeLocal_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (!string.IsNullOrEmpty(this.txtAmbienteAltitudeLocal.Text))
            {
                this.conversaoAmbAltitudeLocal.Vlr = double.Parse(this.txtAmbienteAltitudeLocal.Text);
            }

            // Medida still holds the old unit at this point. It is replaced only after the text is
            // written, so the conversion runs from the old unit to the new one.
            this.txtAmbienteAltitudeLocal.Text = this.conversaoAmbAltitudeLocal.Converter(((Entidade.Medida)this.comAmbienteAltitudeLocal.SelectedItem).VlrMedida).ToString();

            this.conversaoAmbAltitudeLocal.Medida = (Entidade.Medida)this.comAmbienteAltitudeLocal.SelectedItem;
        }

        /// <summary>
        /// Converts all three flow boxes with one shared conversaoAmbVazao. Each box's text is
        /// loaded into Vlr just before its own conversion, while Medida stays on the old unit until
        /// all three are done.
        /// </summary>
        private void comAmbienteVazao_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            editando = true;

            if (!string.IsNullOrEmpty(this.txtAmbienteVazao.Text))
            {
                this.conversaoAmbVazao.Vlr = double.Parse(this.txtAmbienteVazao.Text);
            }

            this.txtAmbienteVazao.Text = this.conversaoAmbVazao.Converter(((Entidade.Medida)this.comAmbienteVazao.SelectedItem).VlrMedida).ToString();

            // If this box is empty, Vlr still holds what the previous step left, so the 01 box is
            // filled from the main box's value rather than its own.
            if (!string.IsNullOrEmpty(this.txtAmbienteVazao01.Text))
            {
                this.conversaoAmbVazao.Vlr = double.Parse(this.txtAmbienteVazao01.Text);
            }

            this.txtAmbienteVazao01.Text = this.conversaoAmbVazao.Converter(((Entidade.Medida)this.comAmbienteVazao.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtAmbienteVazao02.Text))
            {
                this.conversaoAmbVazao.Vlr = double.Parse(this.txtAmbienteVazao02.Text);
            }

            this.txtAmbienteVazao02.Text = this.conversaoAmbVazao.Converter(((Entidade.Medida)this.comAmbienteVazao.SelectedItem).VlrMedida).ToString();

            this.conversaoAmbVazao.Medida = (Entidade.Medida)this.comAmbienteVazao.SelectedItem;

            editando = false;
        }

        /// <summary>
        /// Returns at once when the chosen unit equals the tracked one, so re-selecting the same
        /// unit converts nothing.
        /// </summary>
        private void comResfTbs_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (this.conversaoResfTBS.Medida.Equals((Entidade.Medida)this.comResfTbs.SelectedItem))
            {
                return;
            }

            // The flag is raised before any box is rewritten. txtResfTbs_TextChanged and its 01/02
            // siblings check it and skip the CalculoTBS_TBU recalculation, so each box keeps its
            // converted value instead of being recomputed from boxes that are not yet converted.
            isTBSEditing = true;

            // A lone '-' counts as empty and is not parsed, since double.Parse would throw on it.
            // An empty or '-' box keeps the previous Vlr.
            if (!string.IsNullOrEmpty(this.txtResfTbs.Text) && !this.txtResfTbs.Text.Equals("-"))
            {
                this.conversaoResfTBS.Vlr = double.Parse(this.txtResfTbs.Text);
            }

            this.txtResfTbs.Text = this.conversaoResfTBS.Converter(((Entidade.Medida)this.comResfTbs.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtResfTbs01.Text) && !this.txtResfTbs01.Text.Equals("-"))
            {
                this.conversaoResfTBS.Vlr = double.Parse(this.txtResfTbs01.Text);
            }

            this.txtResfTbs01.Text = this.conversaoResfTBS.Converter(((Entidade.Medida)this.comResfTbs.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtResfTbs02.Text) && !this.txtResfTbs02.Text.Equals("-"))
            {
                this.conversaoResfTBS.Vlr = double.Parse(this.txtResfTbs02.Text);
            }

            this.txtResfTbs02.Text = this.conversaoResfTBS.Converter(((Entidade.Medida)this.comResfTbs.SelectedItem).VlrMedida).ToString();

            // The tracked unit switches only after all three boxes are converted, because every
            // conversion above must start from the old unit.
            this.conversaoResfTBS.Medida = (Entidade.Medida)this.comResfTbs.SelectedItem;

            isTBSEditing = false;
        }

        /// <summary>
        /// Mirrors comResfTbs for the wet-bulb triple, using conversaoResfTBU and isTBUEditing so
        /// that txtResfTbu_TextChanged and its siblings leave the converted values alone.
        /// </summary>
        private void comResfTbu_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (this.conversaoResfTBU.Medida.Equals((Entidade.Medida)this.comResfTbu.SelectedItem))
            {
                return;
            }

            isTBUEditing = true;

            if (!string.IsNullOrEmpty(this.txtResfTbu.Text) && !this.txtResfTbu.Text.Equals("-"))
            {
                this.conversaoResfTBU.Vlr = double.Parse(this.txtResfTbu.Text);
            }

            this.txtResfTbu.Text = this.conversaoResfTBU.Converter(((Entidade.Medida)this.comResfTbu.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtResfTbu01.Text) && !this.txtResfTbu01.Text.Equals("-"))
            {
                this.conversaoResfTBU.Vlr = double.Parse(this.txtResfTbu01.Text);
            }

            this.txtResfTbu01.Text = this.conversaoResfTBU.Converter(((Entidade.Medida)this.comResfTbu.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtResfTbu02.Text) && !this.txtResfTbu02.Text.Equals("-"))
            {
                this.conversaoResfTBU.Vlr = double.Parse(this.txtResfTbu02.Text);
            }

            this.txtResfTbu02.Text = this.conversaoResfTBU.Converter(((Entidade.Medida)this.comResfTbu.SelectedItem).VlrMedida).ToString();


            this.conversaoResfTBU.Medida = (Entidade.Medida)this.comResfTbu.SelectedItem;

            isTBUEditing = false;
        }

        /// <summary>
        /// Single-box unit change for the entry temperature, in the same read, convert, write,
        /// rebase order. Here '-' is not filtered out, so only an empty box skips the parse.
        /// </summary>
        private void comResfMedidaEntrada_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (!string.IsNullOrEmpty(this.txtResfEntrada.Text))
            {
                this.conversaoResfTemperaturaEntrada.Vlr = double.Parse(this.txtResfEntrada.Text);
            }

            this.txtResfEntrada.Text = this.conversaoResfTemperaturaEntrada.Converter(((Entidade.Medida)this.comResfMedidaEntrada.SelectedItem).VlrMedida).ToString();

            this.conversaoResfTemperaturaEntrada.Medida = (Entidade.Medida)this.comResfMedidaEntrada.SelectedItem;
        }

        /// <summary>
        /// ΔT is converted by hand, not through Converter. The direction comes from the old unit in
        /// conversaoResfDeltaT.Medida, not from the new selection: if that unit's description
        /// upper-cases to "C", the value is multiplied by 1.8, otherwise it is divided. Example: 10
        /// with old unit C becomes 18; 18 with any other old unit becomes 10.
        /// </summary>
        private void comResfMedidaDeltaT_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (!string.IsNullOrEmpty(this.txtResfDeltaT.Text))
            {
                this.conversaoResfDeltaT.Vlr = double.Parse(this.txtResfDeltaT.Text);
            }

            // A ΔT is a difference: C to F only scales by 1.8, with no 32 offset.
            this.txtResfDeltaT.Text = (this.conversaoResfDeltaT.Medida.DscMedida.ToUpper().Equals("C") ? this.conversaoResfDeltaT.Vlr * 1.8 : this.conversaoResfDeltaT.Vlr / 1.8).ToString();

            // Updating Medida last is what makes the next change divide back: after switching away
            // from C, Medida no longer reads "C".
            this.conversaoResfDeltaT.Medida = (Entidade.Medida)this.comResfMedidaDeltaT.SelectedItem;
        }

        /// <summary>
        /// Same read, convert, write, rebase order for the flow box, through conversaoResfVazao.
        /// </summary>
        private void comResfMedidaVazao_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (!string.IsNullOrEmpty(this.txtResfVazao.Text))
            {
                this.conversaoResfVazao.Vlr = double.Parse(this.txtResfVazao.Text);
            }

            this.txtResfVazao.Text = this.conversaoResfVazao.Converter(((Entidade.Medida)this.comResfMedidaVazao.SelectedItem).VlrMedida).ToString();

            this.conversaoResfVazao.Medida = (Entidade.Medida)this.comResfMedidaVazao.SelectedItem;
        }

        /// <summary>
        /// Same as comResfTbs, applied to the Aquec dry-bulb triple. It raises the same
        /// isTBSEditing flag the Resf triple uses, so while it runs the Resf TBS TextChanged
        /// handlers also skip their recalculation.
        /// </summary>
        private void comAquecTbs_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (this.conversaoAquecTBS.Medida.Equals((Entidade.Medida)this.comAquecTbs.SelectedItem))
            {
                return;
            }

            isTBSEditing = true;

            if (!string.IsNullOrEmpty(this.txtAquecTbs.Text) && !this.txtAquecTbs.Text.Equals("-"))
            {
                this.conversaoAquecTBS.Vlr = double.Parse(this.txtAquecTbs.Text);
            }

            this.txtAquecTbs.Text = this.conversaoAquecTBS.Converter(((Entidade.Medida)this.comAquecTbs.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtAquecTbs01.Text) && !this.txtAquecTbs01.Text.Equals("-"))
            {
                this.conversaoAquecTBS.Vlr = double.Parse(this.txtAquecTbs01.Text);
            }

            this.txtAquecTbs01.Text = this.conversaoAquecTBS.Converter(((Entidade.Medida)this.comAquecTbs.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtAquecTbs02.Text) && !this.txtAquecTbs02.Text.Equals("-"))
            {
                this.conversaoAquecTBS.Vlr = double.Parse(this.txtAquecTbs02.Text);
            }

            this.txtAquecTbs02.Text = this.conversaoAquecTBS.Converter(((Entidade.Medida)this.comAquecTbs.SelectedItem).VlrMedida).ToString();

            this.conversaoAquecTBS.Medida = (Entidade.Medida)this.comAquecTbs.SelectedItem;

            isTBSEditing = false;
        }

        /// <summary>
        /// Aquec wet-bulb counterpart of comResfTbu. It shares isTBUEditing with the Resf wet-bulb
        /// handlers.
        /// </summary>
        private void comAquecTbu_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (this.conversaoAquecTBU.Medida.Equals((Entidade.Medida)this.comAquecTbu.SelectedItem))
            {
                return;
            }

            isTBUEditing = true;

            if (!string.IsNullOrEmpty(this.txtAquecTbu.Text) && !this.txtAquecTbu.Text.Equals("-"))
            {
                this.conversaoAquecTBU.Vlr = double.Parse(this.txtAquecTbu.Text);
            }

            this.txtAquecTbu.Text = this.conversaoAquecTBU.Converter(((Entidade.Medida)this.comAquecTbu.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtAquecTbu01.Text) && !this.txtAquecTbu01.Text.Equals("-"))
            {
                this.conversaoAquecTBU.Vlr = double.Parse(this.txtAquecTbu01.Text);
            }

            this.txtAquecTbu01.Text = this.conversaoAquecTBU.Converter(((Entidade.Medida)this.comAquecTbu.SelectedItem).VlrMedida).ToString();

            if (!string.IsNullOrEmpty(this.txtAquecTbu02.Text) && !this.txtAquecTbu02.Text.Equals("-"))
            {
                this.conversaoAquecTBU.Vlr = double.Parse(this.txtAquecTbu02.Text);
            }

            this.txtAquecTbu02.Text = this.conversaoAquecTBU.Converter(((Entidade.Medida)this.comAquecTbu.SelectedItem).VlrMedida).ToString();

            this.conversaoAquecTBU.Medida = (Entidade.Medida)this.comAquecTbu.SelectedItem;

            isTBUEditing = false;
        }

        /// <summary>
        /// Single-box flow unit change for Aquec, using conversaoAquecVazao in the usual order.
        /// </summary>
        private void comAquecMedidaVazao_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (!string.IsNullOrEmpty(this.txtAquecVazao.Text))
            {
                this.conversaoAquecVazao.Vlr = double.Parse(this.txtAquecVazao.Text);
            }

            this.txtAquecVazao.Text = this.conversaoAquecVazao.Converter(((Entidade.Medida)this.comAquecMedidaVazao.SelectedItem).VlrMedida).ToString();

            this.conversaoAquecVazao.Medida = (Entidade.Medida)this.comAquecMedidaVazao.SelectedItem;
        }

        /// <summary>
        /// Single-box entry-temperature unit change for Aquec. An empty box leaves Vlr from the
        /// last conversion.
        /// </summary>
        private void comAquecMedidaEntrada_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (!string.IsNullOrEmpty(this.txtAquecEntrada.Text))
            {
                this.conversaoAquecTemperaturaEntrada.Vlr = double.Parse(this.txtAquecEntrada.Text);
            }

            this.txtAquecEntrada.Text = this.conversaoAquecTemperaturaEntrada.Converter(((Entidade.Medida)this.comAquecMedidaEntrada.SelectedItem).VlrMedida).ToString();

            this.conversaoAquecTemperaturaEntrada.Medida = (Entidade.Medida)this.comAquecMedidaEntrada.SelectedItem;
        }

        /// <summary>
        /// Same hand conversion as the Resf ΔT. With old unit C, 5 becomes 9; with any other old
        /// unit, 9 becomes 5. ToUpper lets a lowercase "c" match too.
        /// </summary>
        private void comAquecMedidaDeltaT_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.isChanged = true;

            this.Editando();

            if (!string.IsNullOrEmpty(this.txtAquecDeltaT.Text))
            {
                this.conversaoAquecDeltaT.Vlr = double.Parse(this.txtAquecDeltaT.Text);
            }

            this.txtAquecDeltaT.Text = (this.conversaoAquecDeltaT.Medida.DscMedida.ToUpper().Equals("C") ? this.conversaoAquecDeltaT.Vlr * 1.8 : this.conversaoAquecDeltaT.Vlr / 1.8).ToString();

            this.conversaoAquecDeltaT.Medida = (Entidade.Medida)this.comAquecMedidaDeltaT.SelectedItem;
        }

        /// <summary>
        /// Makes the Resf flow inputs editable and the ΔT inputs read-only. It does not read the
        /// button's Checked state, so it applies this layout every time CheckedChanged fires,
        /// whether the button was checked or unchecked.
        /// </summary>
        private void rbVazao_CheckedChanged(object sender, System.EventArgs e)
        {
            label14.Enabled = true;
            this.txtResfVazao.Enabled = true;
            this.comResfMedidaVazao.Enabled = true;

            label4.Enabled = false;
            this.txtResfDeltaT.Enabled = false;
            this.comResfMedidaDeltaT.Enabled = false;
        }

        /// <summary>
        /// Inverse layout of rbVazao_CheckedChanged, also applied regardless of Checked.
        /// </summary>
        private void rbDeltaT_CheckedChanged(object sender, System.EventArgs e)
        {
            label4.Enabled = true;
            this.txtResfDeltaT.Enabled = true;
            this.comResfMedidaDeltaT.Enabled = true;

            label14.Enabled = false;
            this.txtResfVazao.Enabled = false;
            this.comResfMedidaVazao.Enabled = false;
        }

        /// <summary>
        /// Aquec version: the flow inputs are enabled and the ΔT inputs disabled, whenever the
        /// event fires.
        /// </summary>
        private void rbVazaoAquec_CheckedChanged(object sender, System.EventArgs e)
        {
            label27.Enabled = true;
            this.txtAquecVazao.Enabled = true;
            this.comAquecMedidaVazao.Enabled = true;

            label7.Enabled = false;
            this.txtAquecDeltaT.Enabled = false;
            this.comAquecMedidaDeltaT.Enabled = false;
        }

        /// <summary>
        /// Aquec ΔT inputs are enabled and the flow inputs disabled, whenever the event fires.
        /// </summary>
        private void rbDeltaTAquec_CheckedChanged(object sender, System.EventArgs e)
        {
            label7.Enabled = true;
            this.txtAquecDeltaT.Enabled = true;
            this.comAquecMedidaDeltaT.Enabled = true;

            label27.Enabled = false;
            this.txtAquecVazao.Enabled = false;
            this.comAquecMedidaVazao.Enabled = false;
        }

        /// <summary>
        /// Edits in these boxes only mark the form changed and call Editando. No conversion state
        /// is touched, so each Conversao keeps the value loaded at the last unit change until a
        /// combo handler reads the box again.
        /// </summary>
        private void txtAmbienteVelFace_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtAmbienteVelDescarga_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtAmbientePressao_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        /// <summary>
        /// Besides marking the change, an edit here sets resetarSelecao before calling Editando and
        /// then ResetSelecao, unlike the neighbouring boxes.
        /// </summary>
        private void txtAmbientePressaoExt_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.resetarSelecao = true;
            this.Editando();
            this.ResetSelecao();
        }

        private void txtAmbienteConcFluido_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtAmbienteIncrustacao_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtResfVazao_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtResfEntrada_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtResfDeltaT_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtAquecVazao_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        private void txtAquecDeltaT_TextChanged(object sender, System.EventArgs e)
        {
            this.isChanged = true;
            this.Editando();
        }

        /// <summary>
        /// These handlers are empty, so edits in these boxes neither set isChanged nor call
        /// Editando.
        /// </summary>
        private void txtAmbienteArRenovacao_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmbienteArRetorno_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmbienteVazao_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmbienteVazao01_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmbienteVazao02_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Any altitude edit, including one written by the city handler, marks the form changed,
        /// resets the selection and recomputes the pressure box.
        /// </summary>
        private void txtAmbienteAltitudeLocal_TextChanged(object sender, System.EventArgs e)
        {
            #region Seta trigger

            this.isChanged = true;

            this.resetarSelecao = true;
            this.Editando();
            this.ResetSelecao();

            #endregion

            #region Calcula Pressão Barométrica

            double altitude;

            // An empty box counts as zero altitude, so the pressure falls back to 101325 Pa.
            // Non-numeric text, a lone '-' included, makes double.Parse throw.
            if (string.IsNullOrEmpty(this.txtAmbienteAltitudeLocal.Text))
            {
                altitude = 0;
            }
            else
            {
                // A local Conversao is used so that conversaoAmbAltitudeLocal keeps its tracked
                // value and unit.
                Entidade.Conversao a = new Vortex.Entidade.Conversao();

                a.Medida = (Entidade.Medida)this.comAmbienteAltitudeLocal.SelectedItem;
                a.Vlr = double.Parse(this.txtAmbienteAltitudeLocal.Text);

                altitude = a.Converter(FrmProcessoSelecao.RetornaMedida("m").VlrMedida);
            }

            // Linear fit of pressure against altitude, starting from 101325 Pa at zero. The box
            // text is first converted from the altitude combo's unit into metres. Example: 1000 gives
            // 101325 - 11.81124 * 1000 = 89513.76 Pa.
            double pressao = 101325 - 11.81124 * altitude;

            // The Pa result is converted into conversaoAmbPressao.Medida, the tracked unit of the
            // pressure box, rather than the combo's SelectedItem. The city handler keeps the two
            // in step.
            Entidade.Conversao c = new Vortex.Entidade.Conversao();

            c.Medida = FrmProcessoSelecao.RetornaMedida("Pa");
            c.Vlr = pressao;

            this.txtAmbientePressao.Text = c.Converter(this.conversaoAmbPressao.Medida.VlrMedida).ToString();

            #endregion
        }

        /// <summary>
        /// Changing the total dry-bulb box recomputes its 01 (TBSRenovacao) and 02 (TBSRetorno)
        /// boxes through CalculoTBS_TBU. The flag is raised around those writes so the 01/02
        /// handlers do not recompute this box from them. When the flag is already up, during a unit
        /// change or a sibling's update, the split is skipped.
        /// </summary>
        private void txtResfTbs_TextChanged(object sender, System.EventArgs e)
        {
            if (!isTBSEditing)
            {
                isTBSEditing = true;

                this.txtResfTbs01.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSRenovacao).ToString();

                this.txtResfTbs02.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSRetorno).ToString();

                isTBSEditing = false;
            }

            // Humidity for the total pair is refreshed only when toCalculate is set. The 01 and 02
            // handlers have no such gate.
            if (toCalculate)
            {
                double resfTbs;
                // Empty or '-' reads as 0 for both temperatures, so a half-filled pair still
                // yields a humidity computed with 0 for the missing reading.
                if (!string.IsNullOrEmpty(this.txtResfTbs.Text) && !this.txtResfTbs.Text.Equals("-"))
                {
                    resfTbs = double.Parse(this.txtResfTbs.Text);
                }
                else
                {
                    resfTbs = 0;
                }

                double resfTbu;
                if (!string.IsNullOrEmpty(this.txtResfTbu.Text) && !this.txtResfTbu.Text.Equals("-"))
                {
                    resfTbu = double.Parse(this.txtResfTbu.Text);
                }
                else
                {
                    resfTbu = 0;
                }

                // The pressure argument is what conversaoAmbientePressao.Converter(1) returns.
                // This is a separate field from the conversaoAmbPressao used by the altitude
                // handlers.
                double resfPressaoBarometrica = conversaoAmbientePressao.Converter(1);

                this.txtResfUr.Text = this.CalcularUmidadeRelativa(resfTbs, resfTbu, resfPressaoBarometrica).ToString();

            }
        }

        /// <summary>
        /// Editing the 01 box recomputes the total via TBSTotal while the flag is up. The total's
        /// handler then skips its re-split, so the edited 01 value survives. Humidity for the 01
        /// pair is recomputed on every edit, even during a unit change.
        /// </summary>
        private void txtResfTbs01_TextChanged(object sender, System.EventArgs e)
        {
            if (!isTBSEditing)
            {
                isTBSEditing = true;

                this.txtResfTbs.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSTotal).ToString();

                isTBSEditing = false;
            }

            double resfTbs;
            if (!string.IsNullOrEmpty(this.txtResfTbs01.Text) && !this.txtResfTbs01.Text.Equals("-"))
            {
                resfTbs = double.Parse(this.txtResfTbs01.Text);
            }
            else
            {
                resfTbs = 0;
            }

            double resfTbu;
            if (!string.IsNullOrEmpty(this.txtResfTbu01.Text) && !this.txtResfTbu01.Text.Equals("-"))
            {
                resfTbu = double.Parse(this.txtResfTbu01.Text);
            }
            else
            {
                resfTbu = 0;
            }

            double resfPressaoBarometrica = conversaoAmbientePressao.Converter(1);

            this.txtResfUr01.Text = this.CalcularUmidadeRelativa(resfTbs, resfTbu, resfPressaoBarometrica).ToString();
        }

        /// <summary>
        /// Same as the 01 handler, applied to the 02 pair: the total is rebuilt via TBSTotal and
        /// txtResfUr02 is refreshed without a toCalculate check.
        /// </summary>
        private void txtResfTbs02_TextChanged(object sender, System.EventArgs e)
        {
            if (!isTBSEditing)
            {
                isTBSEditing = true;

                this.txtResfTbs.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSTotal).ToString();

                isTBSEditing = false;
            }

            double resfTbs;
            if (!string.IsNullOrEmpty(this.txtResfTbs02.Text) && !this.txtResfTbs02.Text.Equals("-"))
            {
                resfTbs = double.Parse(this.txtResfTbs02.Text);
            }
            else
            {
                resfTbs = 0;
            }

            double resfTbu;
            if (!string.IsNullOrEmpty(this.txtResfTbu02.Text) && !this.txtResfTbu02.Text.Equals("-"))
            {
                resfTbu = double.Parse(this.txtResfTbu02.Text);
            }
            else
            {
                resfTbu = 0;
            }

            double resfPressaoBarometrica = conversaoAmbientePressao.Converter(1);

            this.txtResfUr02.Text = this.CalcularUmidadeRelativa(resfTbs, resfTbu, resfPressaoBarometrica).ToString();
        }

        /// <summary>
        /// Wet-bulb counterpart of txtResfTbs_TextChanged. It splits the total into 01/02 via
        /// TBURenovacao and TBURetorno while isTBUEditing is up, and gates the total humidity on
        /// toCalculate.
        /// </summary>
        private void txtResfTbu_TextChanged(object sender, System.EventArgs e)
        {
            if (!isTBUEditing)
            {
                isTBUEditing = true;

                this.txtResfTbu01.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBURenovacao).ToString();

                this.txtResfTbu02.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBURetorno).ToString();

                isTBUEditing = false;
            }

            if (toCalculate)
            {
                double resfTbs;
                if (!string.IsNullOrEmpty(this.txtResfTbs.Text) && !this.txtResfTbs.Text.Equals("-"))
                {
                    resfTbs = double.Parse(this.txtResfTbs.Text);
                }
                else
                {
                    resfTbs = 0;
                }

                double resfTbu;
                if (!string.IsNullOrEmpty(this.txtResfTbu.Text) && !this.txtResfTbu.Text.Equals("-"))
                {
                    resfTbu = double.Parse(this.txtResfTbu.Text);
                }
                else
                {
                    resfTbu = 0;
                }

                double resfPressaoBarometrica = conversaoAmbientePressao.Converter(1);

                // Any exception from CalcularUmidadeRelativa is discarded here, leaving txtResfUr
                // with its previous text. The dry-bulb path has no such catch.
                try
                {
                    this.txtResfUr.Text = this.CalcularUmidadeRelativa(resfTbs, resfTbu, resfPressaoBarometrica).ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// Editing the 01 wet-bulb box rebuilds the total via TBUTotal while the flag is up, then
        /// recomputes txtResfUr01 from the 01 dry/wet pair.
        /// </summary>
        private void txtResfTbu01_TextChanged(object sender, System.EventArgs e)
        {
            if (!isTBUEditing)
            {
                isTBUEditing = true;

                this.txtResfTbu.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBUTotal).ToString();

                isTBUEditing = false;
            }

            double resfTbs;
            if (!string.IsNullOrEmpty(this.txtResfTbs01.Text) && !this.txtResfTbs01.Text.Equals("-"))
            {
                resfTbs = double.Parse(this.txtResfTbs01.Text);
            }
            else
            {
                resfTbs = 0;
            }

            double resfTbu;
            if (!string.IsNullOrEmpty(this.txtResfTbu01.Text) && !this.txtResfTbu01.Text.Equals("-"))
            {
                resfTbu = double.Parse(this.txtResfTbu01.Text);
            }
            else
            {
                resfTbu = 0;
            }

            double resfPressaoBarometrica = conversaoAmbientePressao.Converter(1);

            this.txtResfUr01.Text = this.CalcularUmidadeRelativa(resfTbs, resfTbu, resfPressaoBarometrica).ToString();
        }

        /// <summary>
        /// Same as the 01 wet-bulb handler for the 02 pair, feeding txtResfUr02. An empty or '-'
        /// reading counts as 0.
        /// </summary>
        private void txtResfTbu02_TextChanged(object sender, System.EventArgs e)
        {
            if (!isTBUEditing)
            {
                isTBUEditing = true;

                this.txtResfTbu.Text = this.CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBUTotal).ToString();

                isTBUEditing = false;
            }

            double resfTbs;
            if (!string.IsNullOrEmpty(this.txtResfTbs02.Text) && !this.txtResfTbs02.Text.Equals("-"))
            {
                resfTbs = double.Parse(this.txtResfTbs02.Text);
            }
            else
            {
                resfTbs = 0;
            }

            double resfTbu;
            if (!string.IsNullOrEmpty(this.txtResfTbu02.Text) && !this.txtResfTbu02.Text.Equals("-"))
            {
                resfTbu = double.Parse(this.txtResfTbu02.Text);
            }
            else
            {
                resfTbu = 0;
            }

            double resfPressaoBarometrica = conversaoAmbientePressao.Converter(1);

            this.txtResfUr02.Text = this.CalcularUmidadeRelativa(resfTbs, resfTbu, resfPressaoBarometrica).ToString();
        }

    }
}
