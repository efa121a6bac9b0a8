/*
 * Works out relative humidity for up to three pairs of dry-bulb and wet-bulb readings in the
 * cooling and heating sections of this form, and writes each result into the matching Ur text box.
 * PreencheUr converts readings with form-level Conversao objects when a combo shows "0F".
 * UmidadeRelativa parses the raw text, converts any reading whose unit description isn't "C", and
 * writes "0,00" where a pair is missing. Both methods pass the pressaoKpa field to
 * CalculoUmidadeRelativa. UmidadeRelativa always recomputes that field first, while PreencheUr
 * assigns it in only one branch and otherwise uses the value already stored.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Partner.Framework.Windows;
using Vortex.Entidade;

namespace Vortex.GUI {
    public partial class FrmPosicaoMontagem : DockContent {

        /// <summary>
        /// Refreshes the Ur boxes of one section, chosen by tipoAmbiente: "resfriamento" for
        /// cooling or "aquecimento" for heating. The branch depends on the exact Text of the two
        /// unit combos. A converting branch reads each box through its Vlr property, so an empty
        /// box counts as 0 and still produces a result. The last branch reads Text instead and
        /// leaves a Ur box untouched when either reading is missing. Apart from the heating
        /// "0F"/"C" branch, the pressure used is whatever pressaoKpa already holds, for example
        /// from an earlier UmidadeRelativa call.
        /// </summary>
        void PreencheUr(String tipoAmbiente) {
            // Every reading starts at 0 and is overwritten only in the branch that converts it.
            // The other side of each pair is read inline where the result is computed.
            double tbsResf = 0, tbsResf01 = 0, tbsResf02 = 0;
            double tbuResf = 0, tbuResf01 = 0, tbuResf02 = 0;

            double tbsAquec = 0, tbsAquec01 = 0, tbsAquec02 = 0;
            double tbuAquec = 0, tbuAquec01 = 0;
            double tbuAquec02 = 0;
                                  
            // The ambient pressure is parsed before the switch. An empty pressure box leaves Vlr at
            // its default, as in UmidadeRelativa below.
            Conversao conversaoAmbPressao = new Conversao();
            // The Medida here is looked up again from the pressure combo's DscMedida through
            // FrmProcessoSelecao.RetornaMedida, not taken from the combo item itself. Only the
            // heating "0F"/"C" branch uses this converter.
            conversaoAmbPressao.Medida = FrmProcessoSelecao.RetornaMedida(((Medida)comAmbientePressao.SelectedItem).DscMedida);
            if (!String.IsNullOrEmpty(txtAmbientePressao.Text))
                conversaoAmbPressao.Vlr = double.Parse(txtAmbientePressao.Text);

            // For "ambiente", or for any value not listed, nothing else happens. A non-numeric
            // pressure box has still been parsed by then, so double.Parse throws FormatException.
            switch (tipoAmbiente) {
                case "ambiente":
                    break;
                case "resfriamento":
                    // If a combo has no selection, these casts yield null, and the converting
                    // branches throw when they read VlrMedida.
                    Medida medidaResftbs = (Medida)comResfTbs.SelectedItem;
                    Medida medidaResftbu = (Medida)comResfTbu.SelectedItem;

                    // The comparison is exact and case-sensitive on the displayed combo text. "0F"
                    // selects conversion of a reading, and "C" means the reading is used as typed.
                    if (comResfTbs.Text == "0F" && comResfTbu.Text == "C") {
                        // When Vlr is null or the text is a lone "-", the reading becomes 0, and 0
                        // is still converted and passed on. A blank box therefore yields a result
                        // instead of being skipped.
                        conversaoResfTBS.Vlr=txtResfTbs.Vlr != null && !txtResfTbs.Text.Equals("-") ? double.Parse(txtResfTbs.Vlr.ToString()) : 0;
                        tbsResf = conversaoResfTBS.Converter(medidaResftbs.VlrMedida);

                        conversaoResfTBS.Vlr = txtResfTbs01.Vlr != null && !txtResfTbs01.Text.Equals("-") ? double.Parse(txtResfTbs01.Vlr.ToString()) : 0;
                        tbsResf01 = conversaoResfTBS.Converter(medidaResftbs.VlrMedida);

                        conversaoResfTBS.Vlr = txtResfTbs02.Vlr != null && !txtResfTbs02.Text.Equals("-") ? double.Parse(txtResfTbs02.Vlr.ToString()) : 0;
                        tbsResf02 = conversaoResfTBS.Converter(medidaResftbs.VlrMedida);

                        // Only the dry-bulb side was converted here, so the wet-bulb value is
                        // taken as typed, with the same rule for a null Vlr or a lone "-".
                        txtResfUr.Text = CalculoUmidadeRelativa(double.Parse(tbsResf.ToString()), txtResfTbu.Vlr != null && !txtResfTbu.Text.Equals("-") ? double.Parse(txtResfTbu.Vlr.ToString()) : 0, pressaoKpa).ToString();
                        txtResfUr01.Text = CalculoUmidadeRelativa(double.Parse(tbsResf01.ToString()), txtResfTbu01.Vlr != null && !txtResfTbu01.Text.Equals("-") ? double.Parse(txtResfTbu01.Vlr.ToString()) : 0, pressaoKpa).ToString();
                        txtResfUr02.Text = CalculoUmidadeRelativa(double.Parse(tbsResf02.ToString()), txtResfTbu02.Vlr != null && !txtResfTbu02.Text.Equals("-") ? double.Parse(txtResfTbu02.Vlr.ToString()) : 0, pressaoKpa).ToString();
                    }
                    else if (comResfTbs.Text == "C" && comResfTbu.Text == "0F") {
                        // This mirrors the branch above with the scales swapped: the wet-bulb side
                        // is converted and the dry-bulb value is taken as typed.
                        conversaoResfTBU.Vlr = txtResfTbu.Vlr != null && !txtResfTbu.Text.Equals("-") ? double.Parse(txtResfTbu.Vlr.ToString()) : 0;
                        // Each call gives the converter the VlrMedida of the unit selected for the
                        // wet bulb. The same Conversao instance is reused, so Vlr must be set
                        // right before each Converter call.
                        tbuResf = conversaoResfTBU.Converter(medidaResftbu.VlrMedida);

                        conversaoResfTBU.Vlr = txtResfTbu01.Vlr != null && !txtResfTbu01.Text.Equals("-") ? double.Parse(txtResfTbu01.Vlr.ToString()) : 0;
                        tbuResf01 = conversaoResfTBU.Converter(medidaResftbu.VlrMedida);

                        conversaoResfTBU.Vlr = txtResfTbu02.Vlr != null && !txtResfTbu02.Text.Equals("-") ? double.Parse(txtResfTbu02.Vlr.ToString()) : 0;
                        tbuResf02 = conversaoResfTBU.Converter(medidaResftbu.VlrMedida);

                        // Each result is formatted with double.ToString, so it follows the current
                        // culture.
                        txtResfUr.Text = CalculoUmidadeRelativa(txtResfTbs.Vlr != null && !txtResfTbs.Text.Equals("-") ? double.Parse(txtResfTbs.Vlr.ToString()) : 0, double.Parse(tbuResf.ToString()), pressaoKpa).ToString();
                        txtResfUr01.Text = CalculoUmidadeRelativa(txtResfTbs01.Vlr != null && !txtResfTbs01.Text.Equals("-") ? double.Parse(txtResfTbs01.Vlr.ToString()) : 0, double.Parse(tbuResf01.ToString()), pressaoKpa).ToString();
                        txtResfUr02.Text = CalculoUmidadeRelativa(txtResfTbs02.Vlr != null && !txtResfTbs02.Text.Equals("-") ? double.Parse(txtResfTbs02.Vlr.ToString()) : 0, double.Parse(tbuResf02.ToString()), pressaoKpa).ToString();

                    } else if (comResfTbs.Text == "0F" && comResfTbu.Text == "0F") {
                        conversaoResfTBS.Vlr = txtResfTbs.Vlr != null && !txtResfTbs.Text.Equals("-") ? double.Parse(txtResfTbs.Vlr.ToString()) : 0;
                        tbsResf = conversaoResfTBS.Converter(medidaResftbs.VlrMedida);

                        conversaoResfTBS.Vlr = txtResfTbs01.Vlr != null && !txtResfTbs01.Text.Equals("-") ? double.Parse(txtResfTbs01.Vlr.ToString()) : 0;
                        tbsResf01 = conversaoResfTBS.Converter(medidaResftbs.VlrMedida);

                        conversaoResfTBS.Vlr = txtResfTbs02.Vlr != null && !txtResfTbs02.Text.Equals("-") ? double.Parse(txtResfTbs02.Vlr.ToString()) : 0;
                        tbsResf02 = conversaoResfTBS.Converter(medidaResftbs.VlrMedida);

                        conversaoResfTBU.Vlr = txtResfTbu.Vlr != null && !txtResfTbu.Text.Equals("-") ? double.Parse(txtResfTbu.Vlr.ToString()) : 0;
                        tbuResf = conversaoResfTBU.Converter(medidaResftbu.VlrMedida);

                        conversaoResfTBU.Vlr = txtResfTbu01.Vlr != null && !txtResfTbu01.Text.Equals("-") ? double.Parse(txtResfTbu01.Vlr.ToString()) : 0;
                        tbuResf01 = conversaoResfTBU.Converter(medidaResftbu.VlrMedida);

                        conversaoResfTBU.Vlr = txtResfTbu02.Vlr != null && !txtResfTbu02.Text.Equals("-") ? double.Parse(txtResfTbu02.Vlr.ToString()) : 0;
                        tbuResf02 = conversaoResfTBU.Converter(medidaResftbu.VlrMedida);

                        conversaoResfTBS.Vlr = txtResfTbs.Vlr != null && !txtResfTbs.Text.Equals("-") ? double.Parse(txtResfTbs.Vlr.ToString()) : 0;
                        tbsResf = conversaoResfTBS.Converter(medidaResftbs.VlrMedida);
                        conversaoResfTBS.Vlr = txtResfTbu.Vlr != null && !txtResfTbu.Text.Equals("-") ? double.Parse(txtResfTbu.Vlr.ToString()) : 0;
                        tbuResf = conversaoResfTBS.Converter(medidaResftbu.VlrMedida);


                        // All three pairs use the converted values.
                        txtResfUr.Text = CalculoUmidadeRelativa(double.Parse(tbsResf.ToString()), double.Parse(tbuResf.ToString()), pressaoKpa).ToString();
                        txtResfUr01.Text = CalculoUmidadeRelativa(double.Parse(tbsResf01.ToString()), double.Parse(tbuResf01.ToString()), pressaoKpa).ToString();
                        txtResfUr02.Text = CalculoUmidadeRelativa(double.Parse(tbsResf02.ToString()), double.Parse(tbuResf02.ToString()), pressaoKpa).ToString();
                    } else {
                        // This branch covers "C"/"C" and any other pair of combo texts. It parses
                        // Text directly, and it writes a result only when both readings of a pair
                        // are non-empty and not a lone "-". Otherwise the earlier Ur text stays as
                        // it was, unlike UmidadeRelativa, which writes "0,00".
                        if (txtResfTbs.Text != "" && !txtResfTbs.Text.Equals("-") && txtResfTbu.Text != "" && !txtResfTbu.Text.Equals("-")) {
                            txtResfUr.Text = CalculoUmidadeRelativa(double.Parse(txtResfTbs.Text), double.Parse(txtResfTbu.Text), pressaoKpa).ToString();
                        }

                        // The same rule applies to the second pair.
                        if (txtResfTbs01.Text != "" && !txtResfTbs01.Text.Equals("-") && txtResfTbu01.Text != "" && !txtResfTbu01.Text.Equals("-"))                    
                            txtResfUr01.Text = CalculoUmidadeRelativa(double.Parse(txtResfTbs01.Text), double.Parse(txtResfTbu01.Text), pressaoKpa).ToString();

                        // The same rule applies to the third pair.
                        if (txtResfTbs02.Text != "" && !txtResfTbs02.Text.Equals("-") && txtResfTbu02.Text != "" && !txtResfTbu02.Text.Equals("-"))
                            txtResfUr02.Text = CalculoUmidadeRelativa(double.Parse(txtResfTbs02.Text), double.Parse(txtResfTbu02.Text), pressaoKpa).ToString();
                    }
                    break;
                case "aquecimento":

                    // The heating section repeats the cooling logic with its own combos, boxes and
                    // conversaoAquec converters.
                    Medida medidaAquectbs = (Medida)comAquecTbs.SelectedItem;
                    Medida medidaAquectbu = (Medida)comAquecTbu.SelectedItem;

                    // As in the cooling "0F"/"C" branch, the dry-bulb values are converted.
                    if (comAquecTbs.Text == "0F" && comAquecTbu.Text == "C") {
                        conversaoAquecTBS.Vlr = txtAquecTbs.Vlr != null && !txtAquecTbs.Text.Equals("-") ? double.Parse(txtAquecTbs.Vlr.ToString()) : 0;
                        tbsAquec = conversaoAquecTBS.Converter(medidaAquectbs.VlrMedida);

                        conversaoAquecTBS.Vlr = txtAquecTbs01.Vlr != null && !txtAquecTbs01.Text.Equals("-") ? double.Parse(txtAquecTbs01.Vlr.ToString()) : 0;
                        tbsAquec01 = conversaoAquecTBS.Converter(medidaAquectbs.VlrMedida);

                        conversaoAquecTBS.Vlr = txtAquecTbs02.Vlr != null && !txtAquecTbs02.Text.Equals("-") ? double.Parse(txtAquecTbs02.Vlr.ToString()) : 0;
                        tbsAquec02 = conversaoAquecTBS.Converter(medidaAquectbs.VlrMedida);

                        // This is the only assignment to pressaoKpa in PreencheUr. It converts the
                        // parsed ambient pressure with argument 1 and stores the result in the
                        // field, so later calls in other branches reuse it.
                        pressaoKpa = conversaoAmbPressao.Converter(1);

                        // The three results below use the pressure just computed, not the one
                        // stored earlier.
                        txtAquecUr.Text = CalculoUmidadeRelativa(double.Parse(tbsAquec.ToString()), txtAquecTbu.Vlr != null && !txtAquecTbu.Text.Equals("-") ? double.Parse(txtAquecTbu.Vlr.ToString()) : 0, pressaoKpa).ToString();
                        txtAquecUr01.Text = CalculoUmidadeRelativa(double.Parse(tbsAquec01.ToString()), txtAquecTbu01.Vlr != null && !txtAquecTbu01.Text.Equals("-") ? double.Parse(txtAquecTbu01.Vlr.ToString()) : 0, pressaoKpa).ToString();
                        txtAquecUr02.Text = CalculoUmidadeRelativa(double.Parse(tbsAquec02.ToString()), txtAquecTbu02.Vlr != null && !txtAquecTbu02.Text.Equals("-") ? double.Parse(txtAquecTbu02.Vlr.ToString()) : 0, pressaoKpa).ToString();
                    }
                    else if (comAquecTbs.Text == "C" && comAquecTbu.Text == "0F") {
                        // The wet-bulb side is converted through conversaoAquecTBU using the
                        // unit selected in the wet-bulb combo.
                        conversaoAquecTBU.Vlr = txtAquecTbu.Vlr != null && !txtAquecTbu.Text.Equals("-") ? double.Parse(txtAquecTbu.Vlr.ToString()) : 0;
                        tbuAquec = conversaoAquecTBU.Converter(medidaAquectbu.VlrMedida);

                        conversaoAquecTBU.Vlr = txtAquecTbu01.Vlr != null && !txtAquecTbu01.Text.Equals("-") ? double.Parse(txtAquecTbu01.Vlr.ToString()) : 0;
                        tbuAquec01 = conversaoAquecTBU.Converter(medidaAquectbu.VlrMedida);

                        conversaoAquecTBU.Vlr = txtAquecTbu02.Vlr != null && !txtAquecTbu02.Text.Equals("-") ? double.Parse(txtAquecTbu02.Vlr.ToString()) : 0;
                        tbuAquec02 = conversaoAquecTBU.Converter(medidaAquectbu.VlrMedida);

                        // The dry-bulb value is read as typed, with the null and "-" rule giving
                        // 0.
                        txtAquecUr.Text = CalculoUmidadeRelativa(txtAquecTbs.Vlr != null && !txtAquecTbs.Text.Equals("-") ? double.Parse(txtAquecTbs.Vlr.ToString()) : 0, double.Parse(tbuAquec.ToString()), pressaoKpa).ToString();
                        txtAquecUr01.Text = CalculoUmidadeRelativa(txtAquecTbs01.Vlr != null && !txtAquecTbs01.Text.Equals("-") ? double.Parse(txtAquecTbs01.Vlr.ToString()) : 0, double.Parse(tbuAquec01.ToString()), pressaoKpa).ToString();
                        txtAquecUr02.Text = CalculoUmidadeRelativa(txtAquecTbs02.Vlr != null && !txtAquecTbs02.Text.Equals("-") ? double.Parse(txtAquecTbs02.Vlr.ToString()) : 0, double.Parse(tbuAquec02.ToString()), pressaoKpa).ToString();
                    } else if (comAquecTbs.Text == "0F" && comAquecTbu.Text == "0F") {
                        conversaoAquecTBS.Vlr = txtAquecTbs.Vlr != null && !txtAquecTbs.Text.Equals("-") ? double.Parse(txtAquecTbs.Vlr.ToString()) : 0;
                        tbsAquec = conversaoAquecTBS.Converter(medidaAquectbs.VlrMedida);

                        conversaoAquecTBS.Vlr = txtAquecTbs01.Vlr != null && !txtAquecTbs01.Text.Equals("-") ? double.Parse(txtAquecTbs01.Vlr.ToString()) : 0;
                        tbsAquec01 = conversaoAquecTBS.Converter(medidaAquectbs.VlrMedida);

                        conversaoAquecTBS.Vlr = txtAquecTbs02.Vlr != null && !txtAquecTbs02.Text.Equals("-") ? double.Parse(txtAquecTbs02.Vlr.ToString()) : 0;
                        tbsAquec02 = conversaoAquecTBS.Converter(medidaAquectbs.VlrMedida);

                        conversaoAquecTBU.Vlr = txtAquecTbu.Vlr != null && !txtAquecTbu.Text.Equals("-") ? double.Parse(txtAquecTbu.Vlr.ToString()) : 0;
                        tbuAquec = conversaoAquecTBU.Converter(medidaAquectbu.VlrMedida);

                        conversaoAquecTBU.Vlr = txtAquecTbu01.Vlr != null && !txtAquecTbu01.Text.Equals("-") ? double.Parse(txtAquecTbu01.Vlr.ToString()) : 0;
                        tbuAquec01 = conversaoAquecTBU.Converter(medidaAquectbu.VlrMedida);

                        conversaoAquecTBU.Vlr = txtAquecTbu02.Vlr != null && !txtAquecTbu02.Text.Equals("-") ? double.Parse(txtAquecTbu02.Vlr.ToString()) : 0;
                        tbuAquec02 = conversaoAquecTBU.Converter(medidaAquectbu.VlrMedida);

                        // Each pair uses both converted readings and the stored pressaoKpa.
                        txtAquecUr.Text = CalculoUmidadeRelativa(double.Parse(tbsAquec.ToString()), double.Parse(tbuAquec.ToString()), pressaoKpa).ToString();
                        txtAquecUr01.Text = CalculoUmidadeRelativa(double.Parse(tbsAquec01.ToString()), double.Parse(tbuAquec01.ToString()), pressaoKpa).ToString();
                        txtAquecUr02.Text = CalculoUmidadeRelativa(double.Parse(tbsAquec02.ToString()), double.Parse(tbuAquec02.ToString()), pressaoKpa).ToString();
                    } else {
                        // As in cooling, the raw text is parsed, and a pair with a blank or "-"
                        // reading leaves its Ur box unchanged.
                        if (txtAquecTbs.Text != "" && !txtAquecTbs.Text.Equals("-") && txtAquecTbu.Text != "" && !txtAquecTbu.Text.Equals("-"))
                            txtAquecUr.Text = CalculoUmidadeRelativa(double.Parse(txtAquecTbs.Text), double.Parse(txtAquecTbu.Text), pressaoKpa).ToString();

                        if (txtAquecTbs01.Text != "" && !txtAquecTbs01.Text.Equals("-") && txtAquecTbu01.Text != "" && !txtAquecTbu01.Text.Equals("-"))                    
                            txtAquecUr01.Text = CalculoUmidadeRelativa(double.Parse(txtAquecTbs01.Text), double.Parse(txtAquecTbu01.Text), pressaoKpa).ToString();

                        if (txtAquecTbs02.Text != "" && !txtAquecTbs02.Text.Equals("-") && txtAquecTbu02.Text != "" && !txtAquecTbu02.Text.Equals("-"))
                            txtAquecUr02.Text = CalculoUmidadeRelativa(double.Parse(txtAquecTbs02.Text), double.Parse(txtAquecTbu02.Text), pressaoKpa).ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Recomputes the Ur boxes of the cooling section when resfriamento is true, or of the
        /// heating section when it is false. It first rebuilds pressaoKpa from the pressure box. It
        /// then parses the six reading boxes, converts a side only when its unit description isn't
        /// "C", and writes a result for each pair. A pair whose readings are not both above zero
        /// gets the fixed text "0,00". Because the pressure field is set first, calling this before
        /// PreencheUr leaves pressaoKpa current for PreencheUr's branches that read it.
        /// </summary>
        void UmidadeRelativa(bool resfriamento) {
            // These placeholder instances are replaced by the combo selections before their
            // DscMedida is read.
            Medida medidaTbc = new Medida();
            Medida medidaTbu = new Medida();
            // A reading stays 0 when its box is empty or holds a lone "-". The later "> 0" checks
            // then treat the pair as missing.
            double tbc = 0, tbu = 0;
            double tbc01 = 0, tbu01 = 0;
            double tbc02 = 0, tbu02 = 0;
            // The field is cleared first, so an empty kPa box leaves the pressure at 0 instead of
            // an older value.
            pressaoKpa = 0;

            // A pressure already in kPa is used exactly as typed.
            if (((Medida)comAmbientePressao.SelectedItem).DscMedida.Equals("kPa")) {
                if (!String.IsNullOrEmpty(txtAmbientePressao.Text))
                    pressaoKpa = double.Parse(txtAmbientePressao.Text);
            } else {
                // Any other pressure unit goes through a new Conversao built from the selected
                // Medida. If the box is empty, Vlr keeps its default and is still converted.
                Conversao conPressao = new Conversao();
                conPressao.Medida = (Medida)comAmbientePressao.SelectedItem;
                if (!String.IsNullOrEmpty(txtAmbientePressao.Text))
                    conPressao.Vlr = double.Parse(txtAmbientePressao.Text);
                pressaoKpa = conPressao.Converter(1);
            }

            // Only the controls of the chosen section are read. The other section's Ur boxes are
            // left unchanged.
            if (resfriamento) {
                medidaTbc = (Medida)comResfTbs.SelectedItem;
                medidaTbu = (Medida)comResfTbu.SelectedItem;

                // A lone "-" is treated like an empty box, so double.Parse is never handed it. Any
                // other non-numeric text throws FormatException.
                if (!String.IsNullOrEmpty(txtResfTbs.Text.ToString()) && !txtResfTbs.Text.Equals("-"))
                    tbc = double.Parse(txtResfTbs.Text);

                if (!String.IsNullOrEmpty(txtResfTbs01.Text.ToString()) && !txtResfTbs01.Text.Equals("-"))
                    tbc01 = double.Parse(txtResfTbs01.Text);

                if (!String.IsNullOrEmpty(txtResfTbs02.Text.ToString()) && !txtResfTbs02.Text.Equals("-"))
                    tbc02 = double.Parse(txtResfTbs02.Text);

                if (!String.IsNullOrEmpty(txtResfTbu.Text.ToString()) && !txtResfTbu.Text.Equals("-"))
                    tbu = double.Parse(txtResfTbu.Text);

                if (!String.IsNullOrEmpty(txtResfTbu01.Text.ToString()) && !txtResfTbu01.Text.Equals("-"))
                    tbu01 = double.Parse(txtResfTbu01.Text);

                if (!String.IsNullOrEmpty(txtResfTbu02.Text.ToString()) && !txtResfTbu02.Text.Equals("-"))
                    tbu02 = double.Parse(txtResfTbu02.Text);

                // When both units are "C", the parsed readings go straight to
                // CalculoUmidadeRelativa.
                if (medidaTbc.DscMedida.Equals("C") && medidaTbu.DscMedida.Equals("C")) {
                    // For example, tbc 25 and tbu 18 produce a computed value. A tbu of 0 from an
                    // empty box produces "0,00". A negative reading also produces "0,00".
                    if(tbc>0 && tbu>0)
                        txtResfUr.Text = CalculoUmidadeRelativa(tbc, tbu, pressaoKpa).ToString();
                    else
                        txtResfUr.Text = "0,00";

                    if (tbc01 > 0 && tbu01 > 0)
                        txtResfUr01.Text = CalculoUmidadeRelativa(tbc01, tbu01, pressaoKpa).ToString();
                    else
                        txtResfUr01.Text = "0,00";

                    if (tbc02 > 0 && tbu02 > 0)
                        txtResfUr02.Text = CalculoUmidadeRelativa(tbc02, tbu02, pressaoKpa).ToString();
                    else
                        txtResfUr02.Text = "0,00";

                } else {
                    // At least one side is not "C" here, and only the non-"C" side or sides are
                    // converted. A "C" side keeps its parsed value.
                    Conversao conTbc = new Conversao();

                    if (!medidaTbc.DscMedida.Equals("C")) {
                        conTbc.Medida = medidaTbc;
                        
                        // One Conversao converts all three dry-bulb readings in turn, each with
                        // argument 1. Vlr is set right before every call, so the order tbc, tbc02,
                        // tbc01 makes no difference.
                        conTbc.Vlr = tbc;
                        tbc = conTbc.Converter(1);

                        conTbc.Vlr = tbc02;
                        tbc02 = conTbc.Converter(1);

                        conTbc.Vlr = tbc01;
                        tbc01 = conTbc.Converter(1);

                    }

                    // The wet-bulb readings get their own converter, built from the wet-bulb unit,
                    // and are handled in the same order.
                    if (!medidaTbu.DscMedida.Equals("C")) {
                        Conversao conTbu = new Conversao();
                        conTbu.Medida = medidaTbu;
                        conTbu.Vlr = tbu;
                        tbu = conTbu.Converter(1);

                        conTbu.Vlr = tbu02;
                        tbu02 = conTbu.Converter(1);

                        conTbu.Vlr = tbu01;
                        tbu01 = conTbu.Converter(1);
                    }
                  
                    // The "> 0" check runs on the converted values. A reading that converts to
                    // zero or below therefore shows "0,00" and never reaches
                    // CalculoUmidadeRelativa.
                    if(tbc>0 && tbu>0)
                        txtResfUr.Text = CalculoUmidadeRelativa(tbc, tbu, pressaoKpa).ToString();
                    else
                        txtResfUr.Text = "0,00";

                    if (tbc01 > 0 && tbu01 > 0)
                        txtResfUr01.Text = CalculoUmidadeRelativa(tbc01, tbu01, pressaoKpa).ToString();
                    else
                        txtResfUr01.Text = "0,00";

                    if (tbc02 > 0 && tbu02 > 0)
                        txtResfUr02.Text = CalculoUmidadeRelativa(tbc02, tbu02, pressaoKpa).ToString();
                    else
                        txtResfUr02.Text = "0,00";

                }
            } else {
                // The heating section follows the same steps with the heating combos and boxes.
                medidaTbc = (Medida)comAquecTbs.SelectedItem;
                medidaTbu = (Medida)comAquecTbu.SelectedItem;

                if (!String.IsNullOrEmpty(txtAquecTbs.Text.ToString()) && !txtAquecTbs.Text.Equals("-"))
                    tbc = double.Parse(txtAquecTbs.Text);

                if (!String.IsNullOrEmpty(txtAquecTbs01.Text.ToString()) && !txtAquecTbs01.Text.Equals("-"))
                    tbc01 = double.Parse(txtAquecTbs01.Text);

                if (!String.IsNullOrEmpty(txtAquecTbs02.Text.ToString()) && !txtAquecTbs02.Text.Equals("-"))
                    tbc02 = double.Parse(txtAquecTbs02.Text);

                if (!String.IsNullOrEmpty(txtAquecTbu.Text.ToString()) && !txtAquecTbu.Text.Equals("-"))
                    tbu = double.Parse(txtAquecTbu.Text);

                if (!String.IsNullOrEmpty(txtAquecTbu01.Text.ToString()) && !txtAquecTbu01.Text.Equals("-"))
                    tbu01 = double.Parse(txtAquecTbu01.Text);

                if (!String.IsNullOrEmpty(txtAquecTbu02.Text.ToString()) && !txtAquecTbu02.Text.Equals("-"))
                    tbu02 = double.Parse(txtAquecTbu02.Text);

                // Both sides are in "C", so no conversion is done, and each pair needs both
                // readings above zero.
                if (medidaTbc.DscMedida.Equals("C") && medidaTbu.DscMedida.Equals("C")) {
                    if (tbc > 0 && tbu > 0)
                        txtAquecUr.Text = CalculoUmidadeRelativa(tbc, tbu, pressaoKpa).ToString();
                    else
                        txtAquecUr.Text = "0,00";

                    if (tbc01 > 0 && tbu01 > 0)
                        txtAquecUr01.Text = CalculoUmidadeRelativa(tbc01, tbu01, pressaoKpa).ToString();
                    else
                        txtAquecUr01.Text = "0,00";

                    if (tbc02 > 0 && tbu02 > 0)
                        txtAquecUr02.Text = CalculoUmidadeRelativa(tbc02, tbu02, pressaoKpa).ToString();
                    else
                        txtAquecUr02.Text = "0,00";
                } else {

                    // Unlike the cooling path, this converter is created only when the dry-bulb
                    // unit needs it.
                    if (!medidaTbc.DscMedida.Equals("C")) {
                        Conversao conTbc = new Conversao();
                        conTbc.Medida = medidaTbc;

                        conTbc.Vlr = tbc;
                        tbc = conTbc.Converter(1);

                        conTbc.Vlr = tbc02;
                        tbc02 = conTbc.Converter(1);

                        conTbc.Vlr = tbc01;
                        tbc01 = conTbc.Converter(1);
                    }


                    // The wet-bulb readings are converted in the same way, with their own unit.
                    if (!medidaTbu.DscMedida.Equals("C")) {
                        Conversao conTbu = new Conversao();
                        conTbu.Medida = medidaTbu;
                        conTbu.Vlr = tbu;
                        tbu = conTbu.Converter(1);

                        conTbu.Vlr = tbu02;
                        tbu02 = conTbu.Converter(1);

                        conTbu.Vlr = tbu01;
                        tbu01 = conTbu.Converter(1);
                    }
                    // The same gate on converted values decides between a computed result and
                    // "0,00" for each of the three pairs.
                    if (tbc > 0 && tbu > 0)
                        txtAquecUr.Text = CalculoUmidadeRelativa(tbc, tbu, pressaoKpa).ToString();
                    else
                        txtAquecUr.Text = "0,00";

                    if (tbc01 > 0 && tbu01 > 0)
                        txtAquecUr01.Text = CalculoUmidadeRelativa(tbc01, tbu01, pressaoKpa).ToString();
                    else
                        txtAquecUr01.Text = "0,00";

                    if (tbc02 > 0 && tbu02 > 0)
                        txtAquecUr02.Text = CalculoUmidadeRelativa(tbc02, tbu02, pressaoKpa).ToString();
                    else
                        txtAquecUr02.Text = "0,00";

                }
            }
        }
    }
}
