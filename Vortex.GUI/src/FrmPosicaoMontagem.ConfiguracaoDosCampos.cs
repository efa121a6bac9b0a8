/*
 * Fills the measurement-unit combo boxes of the assembly-position form, clears the selection
 * highlight from the component pictures, switches the ambient, cooling and heating input layout
 * between two arrangements, and gets an ambient pressure value in kPa. GetComboBox reads the
 * listMedidas field plus fluid and city lists loaded from XML, so listMedidas must be filled
 * before it runs, and it must run before any code reads the combos' selected units.
 * VerificaCaixaMistura chooses its layout from the Enabled state of tsbCaixaMistura, so it should
 * be called again whenever that button's state changes. buscaValores0C depends on
 * conversaoAmbientePressao already having a Medida assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using System.Drawing.Printing;
using Vortex.Common;
using WeifenLuo.WinFormsUI.Docking;

namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {

        /// <summary>
        /// Carrega a combobox de medidas com os valores pertinentes (medidas de pressão, vazão, etc.)
        /// </summary>
        private void GetComboBox()
        {
            // Holds the single hand-built unit for the comAmbienteFinc combo, which listMedidas
            // does not supply.
            Entidade.Medida medida;
            // Property names of Medida handed to every measure combo as DisplayMember and
            // ValueMember, so all measure combos show and value items the same way.
            string DisplayMemberMedida = "dscMedida";
            string ValueMemberMedida = "VlrMedida";
            // The fluid and city lists become DataSources below, and SelectedIndex = 0 is then set
            // on them, which throws ArgumentOutOfRangeException if either list comes back empty.
            Entidade.Fluidos listFluidos = FacadeConverter.GetXml<Entidade.Fluidos>();
            Entidade.Cidades listCidade = Biz.Facade.GetXml<Entidade.Cidades>();
            // Replaces listMedidaPressao with a new empty list; nothing in this method adds to it,
            // so any earlier contents are dropped.
            listMedidaPressao = new List<Vortex.Entidade.Medida>();
                    

            //preenche os combo
            foreach (Entidade.Medida m in this.listMedidas.Medida)
            {
                // Routes each unit by its DscTipoMedida to every combo that accepts that kind of
                // quantity. The same Medida object is added to several combos, so they share one
                // instance. A type with no case here is skipped without error.
                switch (m.DscTipoMedida)
                {
                    // Flow units serve the ambient flow and both the cooling and heating flow
                    // selectors.
                    case Entidade.TipoMedida.Vazao:
                        comAmbienteVazao.Items.Add(m);
                        comResfMedidaVazao.Items.Add(m);
                        comAquecMedidaVazao.Items.Add(m);
                        break;

                    // Temperature units feed eight combos: dry bulb, wet bulb, delta T and inlet,
                    // each for cooling and for heating.
                    case Entidade.TipoMedida.Temperatura:
                        comResfTbs.Items.Add(m);
                        comResfTbu.Items.Add(m);
                        comResfMedidaDeltaT.Items.Add(m);
                        comResfMedidaEntrada.Items.Add(m);
                        comAquecTbs.Items.Add(m);
                        comAquecTbu.Items.Add(m);
                        comAquecMedidaDeltaT.Items.Add(m);
                        comAquecMedidaEntrada.Items.Add(m);
                        break;

                    // Both the discharge and face velocity combos use the velocity units.
                    case Entidade.TipoMedida.Velocidade:
                        comAmbienteVelDescarga.Items.Add(m);
                        comAmbienteVelFace.Items.Add(m);
                        break;

                    case Entidade.TipoMedida.Altitude:
                        comAmbienteAltitudeLocal.Items.Add(m);
                        break;

                    // Pressure units go to the ambient pressure combo and the external pressure
                    // combo; the latter gets its default chosen differently further down.
                    case Entidade.TipoMedida.Pressao:
                        comAmbientePressao.Items.Add(m);
                        comAmbientePressaoExt.Items.Add(m);
                        break;

                    // Humidity-type units feed the fluid concentration, the air-ratio combos and
                    // both relative-humidity combos.
                    case Entidade.TipoMedida.Umidade:
                        comAmbienteConcFluido.Items.Add(m);
                        comAmbienteRelacaoArMedida.Items.Add(m);
                        comResfRelArMedida.Items.Add(m);
                        comAquecRelArMedida.Items.Add(m);
                        comResfUr.Items.Add(m);
                        comAquecUr.Items.Add(m);
                        break;


                }
            }

            // Built after the loop, so this entry appears only in comAmbienteFinc even though it
            // is tagged as a pressure type; it never reaches the pressure combos.
            medida = new Entidade.Medida();

            medida.DscMedida = "m2K/kW";
            medida.DscTipoMedida = Entidade.TipoMedida.Pressao;
            medida.VlrMedida = .044;

            // comAmbienteFinc receives only this one item, so the SelectedIndex = 0 below always
            // finds an entry.
            this.comAmbienteFinc.Items.Add(medida);

            // DisplayMember and ValueMember are set after the items were added to Items directly,
            // without a DataSource.
            this.comAmbienteFinc.DisplayMember = DisplayMemberMedida;
            this.comAmbienteFinc.ValueMember = ValueMemberMedida;
            this.comAmbienteFinc.SelectedIndex = 0;

            // Bound by DataSource: the combo shows DscFluido and its SelectedValue is CodFluido of
            // the chosen fluid.
            this.comAmbienteFluido.DataSource = listFluidos.Fluido;
            this.comAmbienteFluido.DisplayMember = "DscFluido";
            this.comAmbienteFluido.ValueMember = "CodFluido";
            this.comAmbienteFluido.SelectedIndex = 0;

            // The value member is DscUf, so SelectedValue on this combo returns the city's state
            // field rather than the city name.
            this.comAmbienteCidade.DataSource = listCidade.Cidade;
            this.comAmbienteCidade.DisplayMember = "DscCidade";
            this.comAmbienteCidade.ValueMember = "DscUf";
            this.comAmbienteCidade.SelectedIndex = 0;

            // Each measure combo then gets the same display and value members and starts on index
            // 0. Items keep the order of listMedidas, so index 0 is the first unit of that type in
            // the list. If listMedidas has no unit of a combo's type, setting SelectedIndex = 0 on
            // an empty combo throws ArgumentOutOfRangeException.
            this.comAmbienteVazao.DisplayMember = DisplayMemberMedida;
            this.comAmbienteVazao.ValueMember = ValueMemberMedida;
            this.comAmbienteVazao.SelectedIndex = 0;

            this.comResfMedidaVazao.DisplayMember = DisplayMemberMedida;
            this.comResfMedidaVazao.ValueMember = ValueMemberMedida;
            this.comResfMedidaVazao.SelectedIndex = 0;
            this.comAquecMedidaVazao.DisplayMember = DisplayMemberMedida;
            this.comAquecMedidaVazao.ValueMember = ValueMemberMedida;
            this.comAquecMedidaVazao.SelectedIndex = 0;

            // The temperature combos for cooling and heating are set up one after another, in the
            // order they were filled in the loop.
            this.comResfTbs.DisplayMember = DisplayMemberMedida;
            this.comResfTbs.ValueMember = ValueMemberMedida;
            this.comResfTbs.SelectedIndex = 0;
            this.comResfTbu.DisplayMember = DisplayMemberMedida;
            this.comResfTbu.ValueMember = ValueMemberMedida;
            this.comResfTbu.SelectedIndex = 0;
            this.comResfMedidaDeltaT.DisplayMember = DisplayMemberMedida;
            this.comResfMedidaDeltaT.ValueMember = ValueMemberMedida;
            this.comResfMedidaDeltaT.SelectedIndex = 0;
            this.comResfMedidaEntrada.DisplayMember = DisplayMemberMedida;
            this.comResfMedidaEntrada.ValueMember = ValueMemberMedida;
            this.comResfMedidaEntrada.SelectedIndex = 0;
            this.comAquecTbs.DisplayMember = DisplayMemberMedida;
            this.comAquecTbs.ValueMember = ValueMemberMedida;
            this.comAquecTbs.SelectedIndex = 0;
            this.comAquecTbu.DisplayMember = DisplayMemberMedida;
            this.comAquecTbu.ValueMember = ValueMemberMedida;
            this.comAquecTbu.SelectedIndex = 0;
            this.comAquecMedidaDeltaT.DisplayMember = DisplayMemberMedida;
            this.comAquecMedidaDeltaT.ValueMember = ValueMemberMedida;
            this.comAquecMedidaDeltaT.SelectedIndex = 0;
            this.comAquecMedidaEntrada.DisplayMember = DisplayMemberMedida;
            this.comAquecMedidaEntrada.ValueMember = ValueMemberMedida;
            this.comAquecMedidaEntrada.SelectedIndex = 0;

            this.comAmbienteVelDescarga.DisplayMember = DisplayMemberMedida;
            this.comAmbienteVelDescarga.ValueMember = ValueMemberMedida;
            this.comAmbienteVelDescarga.SelectedIndex = 0;
            this.comAmbienteVelFace.DisplayMember = DisplayMemberMedida;
            this.comAmbienteVelFace.ValueMember = ValueMemberMedida;
            this.comAmbienteVelFace.SelectedIndex = 0;

            this.comAmbienteAltitudeLocal.DisplayMember = DisplayMemberMedida;
            this.comAmbienteAltitudeLocal.ValueMember = ValueMemberMedida;
            this.comAmbienteAltitudeLocal.SelectedIndex = 0;

            // The two pressure combos hold the same units but get different defaults: the first
            // unit here, and a named unit below.
            this.comAmbientePressao.DisplayMember = DisplayMemberMedida;
            this.comAmbientePressao.ValueMember = ValueMemberMedida;
            this.comAmbientePressao.SelectedIndex = 0;
            this.comAmbientePressaoExt.DisplayMember = DisplayMemberMedida;
            this.comAmbientePressaoExt.ValueMember = ValueMemberMedida;
            // Instead of index 0, the default is the item returned by
            // FrmProcessoSelecao.RetornaMedida for "mmH2O". The combo looks that object up in its
            // Items, so it must equal one of the units added by the loop to become the selection.
            this.comAmbientePressaoExt.SelectedItem = FrmProcessoSelecao.RetornaMedida("mmH2O");

            this.comAmbienteConcFluido.DisplayMember = DisplayMemberMedida;
            this.comAmbienteConcFluido.ValueMember = ValueMemberMedida;
            this.comAmbienteConcFluido.SelectedIndex = 0;
            this.comAmbienteRelacaoArMedida.DisplayMember = DisplayMemberMedida;
            this.comAmbienteRelacaoArMedida.ValueMember = ValueMemberMedida;
            this.comAmbienteRelacaoArMedida.SelectedIndex = 0;

            this.comResfRelArMedida.DisplayMember = DisplayMemberMedida;
            this.comResfRelArMedida.ValueMember = ValueMemberMedida;
            this.comResfRelArMedida.SelectedIndex = 0;
            this.comAquecRelArMedida.DisplayMember = DisplayMemberMedida;
            this.comAquecRelArMedida.ValueMember = ValueMemberMedida;
            this.comAquecRelArMedida.SelectedIndex = 0;

            // Relative-humidity combos for cooling and heating are set up last, using the same
            // pattern as the others.
            this.comResfUr.DisplayMember = DisplayMemberMedida;
            this.comResfUr.ValueMember = ValueMemberMedida;
            this.comResfUr.SelectedIndex = 0;
            this.comAquecUr.DisplayMember = DisplayMemberMedida;
            this.comAquecUr.ValueMember = ValueMemberMedida;
            this.comAquecUr.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears the highlight border from every component picture, detaches the property grid
        /// from whatever object it was editing, and enables the delete menu item. It is meant to
        /// run before another picture is marked as selected.
        /// </summary>
        private void ResetBorderAndGrid()
        {
            this.picAtenuador.BorderStyle = BorderStyle.None;
            this.picAtenuador2.BorderStyle = BorderStyle.None;
            this.picAtenuador3.BorderStyle = BorderStyle.None;
            this.picAtenuador4.BorderStyle = BorderStyle.None;
            this.picAtenuador5.BorderStyle = BorderStyle.None;
            this.picCaixaMistura.BorderStyle = BorderStyle.None;
            this.picCaixaMisturaComFiltro.BorderStyle = BorderStyle.None;
            this.picEqualizador.BorderStyle = BorderStyle.None;
            this.picEqualizador2.BorderStyle = BorderStyle.None;
            this.picEqualizador3.BorderStyle = BorderStyle.None;
            this.picEqualizador4.BorderStyle = BorderStyle.None;
            this.picEqualizador5.BorderStyle = BorderStyle.None;
            this.picEqualizador6.BorderStyle = BorderStyle.None;
            this.picEqualizador7.BorderStyle = BorderStyle.None;
            this.picEqualizador8.BorderStyle = BorderStyle.None;
            this.picModuloResistencia.BorderStyle = BorderStyle.None;
            this.picEqualizadorUmidificador.BorderStyle = BorderStyle.None;
            this.picConjuntoMotorVentilador.BorderStyle = BorderStyle.None;
            this.picFiltroAbsoluto.BorderStyle = BorderStyle.None;
            this.picFiltroFino.BorderStyle = BorderStyle.None;
            this.picSerpentina.BorderStyle = BorderStyle.None;
            this.picSerpentinaAgAq.BorderStyle = BorderStyle.None;
            this.picSerpentinaAgAqFiltro.BorderStyle = BorderStyle.None;
            this.picSerpentinaSemFiltro.BorderStyle = BorderStyle.None;
            this.picEqualizadorUmidRes.BorderStyle = BorderStyle.None;
            this.picFiltroAbsolutoConeParaEsquerda.BorderStyle = BorderStyle.None;
            this.picFiltroFinoConeParaEsquerda.BorderStyle = BorderStyle.None;

            // With SelectedObject null the property grid no longer shows or edits the previously
            // selected component.
            proGrid.SelectedObject = null;
            // The delete item is enabled here even though no component is selected in the grid
            // afterwards.
            this.tsmExcluir.Enabled = true;
        }

        /// <summary>
        /// Switches the form between two input arrangements. When tsbCaixaMistura is enabled, one
        /// flow box and single dry bulb, wet bulb and humidity boxes are shown and editable.
        /// Otherwise, split return and renewal fields appear, each quantity gains 01 and 02 boxes,
        /// and the single boxes become read-only and narrower. Every control whose position or
        /// visibility changes is set explicitly in both branches, so calling this repeatedly
        /// toggles cleanly between the layouts.
        /// </summary>
        private void VerificaCaixaMistura()
        {
            // The choice depends only on the toolbar button's Enabled flag, not on any data field.
            if (this.tsbCaixaMistura.Enabled)
            {
                // In this layout the flow row holds one text box, 41 px wide, followed by a 60 px
                // unit combo.
                this.label2.Location = new System.Drawing.Point(16, 26);
                this.txtAmbienteVazao.Location = new System.Drawing.Point(94, 26);
                this.txtAmbienteVazao.Width = 41;
                this.comAmbienteVazao.Location = new System.Drawing.Point(143, 26);
                this.comAmbienteVazao.Width = 60;
                // Hides the per-source flow boxes and the return and renewal fields, which belong
                // to the other arrangement.
                this.txtAmbienteVazao01.Visible = false;
                this.txtAmbienteVazao02.Visible = false;
                this.txtAmbienteArRetorno.Visible = false;
                this.txtAmbienteArRenovacao.Visible = false;
                this.lblAmbienteRenov.Visible = false;
                this.lblAmbienteRetorno.Visible = false;
                this.comAmbienteRelacaoArMedida.Visible = false;

                #region Dados Resfriamento
                this.comResfRelArMedida.Visible = false;
                this.txtResfArRenov.Visible = false;
                this.lblResfRenov.Visible = false;
                this.txtResfArRetorno.Visible = false;
                this.lblResfRetorno.Visible = false;
                this.txtResfTbs01.Visible = false;
                this.txtResfTbs02.Visible = false;
                this.txtResfTbu01.Visible = false;
                this.txtResfTbu02.Visible = false;
                this.txtResfUr01.Visible = false;
                this.txtResfUr02.Visible = false;
                #endregion Dados Resfriamento

                #region Dados Aquecimento
                this.comAquecRelArMedida.Visible = false;
                this.txtAquecArRenov.Visible = false;
                this.txtAquecArRetorno.Visible = false;
                this.lblAquecRenov.Visible = false;
                this.lblAquecRetorno.Visible = false;
                this.txtAquecTbs01.Visible = false;
                this.txtAquecTbs02.Visible = false;
                this.txtAquecTbu01.Visible = false;
                this.txtAquecTbu02.Visible = false;
                this.txtAquecUr01.Visible = false;
                this.txtAquecUr02.Visible = false;
                // The heating and cooling unit combos are made visible in both branches, so they
                // stay shown whichever layout was active before.
                this.comAquecTbs.Visible = true;
                this.comAquecTbu.Visible = true;
                this.comAquecUr.Visible = true;
                #endregion Dados Aquecimento

                #region ComboBox Resfriamento
                this.comResfTbs.Visible = true;
                this.comResfTbu.Visible = true;
                this.comResfUr.Visible = true;
                #endregion ComboBox Resfriamento

                // The single dry bulb, wet bulb and humidity boxes are editable only in this
                // arrangement. The else branch disables them.
                this.txtResfTbs.Enabled = true;
                this.txtResfTbu.Enabled = true;
                this.txtResfUr.Enabled = true;
                this.txtAquecTbs.Enabled = true;
                this.txtAquecTbu.Enabled = true;
                this.txtAquecUr.Enabled = true;

                #region Resfriamento
                // The heating combos get the same coordinates as the cooling combos, so the
                // cooling and heating sections line up identically at x 131 and rows 56, 78 and
                // 99.
                this.comAquecTbs.Location = new System.Drawing.Point(131, 56);
                this.lblResfTbs.Location = new System.Drawing.Point(45, 56);
                this.txtResfTbs.Location = new System.Drawing.Point(79, 56);
                this.comResfTbs.Location = new System.Drawing.Point(131, 56);
                this.txtResfTbs.Width = 48;
                this.comAquecTbu.Location = new System.Drawing.Point(131, 78);
                this.lblResfTbu.Location = new System.Drawing.Point(45, 78);
                this.txtResfTbu.Location = new System.Drawing.Point(79, 78);
                this.comResfTbu.Location = new System.Drawing.Point(131, 78);
                this.txtResfTbu.Width = 48;
                this.comAquecUr.Location = new System.Drawing.Point(131, 99);
                this.lblResfUr.Location = new System.Drawing.Point(45, 99);
                this.txtResfUr.Location = new System.Drawing.Point(79, 99);
                this.comResfUr.Location = new System.Drawing.Point(131, 99);
                this.txtResfUr.Width = 48;
                #endregion Resfriamento

                #region Aquecimento
                // The heating labels and text boxes mirror the cooling ones: label at x 45, 48 px
                // text box at x 79, on the same three rows.
                this.lblAquecTbs.Location = new System.Drawing.Point(45, 56);
                this.txtAquecTbs.Location = new System.Drawing.Point(79, 56);
                this.txtAquecTbs.Width = 48;
                this.lblAquecTbu.Location = new System.Drawing.Point(45, 78);
                this.txtAquecTbu.Location = new System.Drawing.Point(79, 78);
                this.txtAquecTbu.Width = 48;
                this.lblAquecUr.Location = new System.Drawing.Point(45, 99);
                this.txtAquecUr.Location = new System.Drawing.Point(79, 99);
                this.txtAquecUr.Width = 48;
                #endregion Aquecimento

            }
            else
            {
                #region Ar d/ 2 Locais
                // The other arrangement shows return and renewal air fields together with their
                // air-ratio unit combos for ambient, cooling and heating.
                this.txtAmbienteArRetorno.Visible = true;
                this.txtAmbienteArRenovacao.Visible = true;
                this.lblAmbienteRenov.Visible = true;
                this.lblAmbienteRetorno.Visible = true;
                this.comAmbienteRelacaoArMedida.Visible = true;

                #region Dados Resfriamento
                this.comResfRelArMedida.Visible = true;
                this.txtResfArRenov.Visible = true;
                this.lblResfRenov.Visible = true;
                #endregion Dados Resfriamento

                #region Ar d/ 2 Locais
                // The flow row is rebuilt as three boxes: a 55 px combined value, then 46 px boxes
                // 01 and 02, with the unit combo pushed to x 170. That combo is moved but keeps
                // its current width.
                this.label2.Location = new System.Drawing.Point(10, 10);
                this.txtAmbienteVazao.Location = new System.Drawing.Point(14, 26);
                this.txtAmbienteVazao.Width = 55;
                this.txtAmbienteVazao01.Visible = true;
                this.txtAmbienteVazao01.Location = new System.Drawing.Point(70, 26);
                this.txtAmbienteVazao01.Width = 46;
                this.txtAmbienteVazao02.Visible = true;
                this.txtAmbienteVazao02.Location = new System.Drawing.Point(118, 26);
                this.txtAmbienteVazao02.Width = 46;
                this.comAmbienteVazao.Location = new System.Drawing.Point(170, 26);
                #endregion Ar d/ 2 Locais

                #region Resfriamento
                // Each cooling quantity shows its 01 and 02 boxes, and the unit combos shift to x
                // 155, one row lower than in the first layout (76, 98, 119), to make room.
                this.txtResfArRetorno.Visible = true;
                this.lblResfRetorno.Visible = true;
                this.txtResfTbs01.Visible = true;
                this.txtResfTbs02.Visible = true;
                this.txtResfTbu01.Visible = true;
                this.txtResfTbu02.Visible = true;
                this.txtResfUr01.Visible = true;
                this.txtResfUr02.Visible = true;
                this.comResfTbs.Location = new System.Drawing.Point(155, 76);
                this.comResfTbu.Location = new System.Drawing.Point(155, 98);
                this.comResfUr.Location = new System.Drawing.Point(155, 119);
                // Heating combos again take the same coordinates as the cooling ones.
                this.comAquecTbs.Location = new System.Drawing.Point(155, 76);
                this.comAquecTbu.Location = new System.Drawing.Point(155, 98);
                this.comAquecUr.Location = new System.Drawing.Point(155, 119);
                #endregion Resfriamento

                #region Aquecimento
                this.comAquecRelArMedida.Visible = true;
                this.txtAquecArRenov.Visible = true;
                this.txtAquecArRetorno.Visible = true;
                this.lblAquecRenov.Visible = true;
                this.lblAquecRetorno.Visible = true;
                this.txtAquecTbs01.Visible = true;
                this.txtAquecTbs02.Visible = true;
                this.txtAquecTbu01.Visible = true;
                this.txtAquecTbu02.Visible = true;
                this.txtAquecUr01.Visible = true;
                this.txtAquecUr02.Visible = true;
                #endregion Aquecimento

                #region ComboBox Aquecimento
                this.comAquecTbs.Visible = true;
                this.comAquecTbu.Visible = true;
                this.comAquecUr.Visible = true;
                #endregion ComboBox Aquecimento
                #endregion Ar d/ 2 Locais

                // In this arrangement the single dry bulb, wet bulb and humidity boxes are
                // read-only, leaving only the 01 and 02 boxes open for entry.
                this.txtResfTbs.Enabled = false;
                this.txtResfTbu.Enabled = false;
                this.txtResfUr.Enabled = false;
                this.txtAquecTbs.Enabled = false;
                this.txtAquecTbu.Enabled = false;
                this.txtAquecUr.Enabled = false;

                #region Resfriamento
                // The read-only boxes narrow to 37 px at x 41, with labels at x 15; the humidity
                // label sits at x 21.
                this.lblResfTbs.Location = new System.Drawing.Point(15, 79);
                this.txtResfTbs.Location = new System.Drawing.Point(41, 76);
                this.txtResfTbs.Width = 37;
                this.lblResfTbu.Location = new System.Drawing.Point(15, 101);
                this.txtResfTbu.Location = new System.Drawing.Point(41, 98);
                this.txtResfTbu.Width = 37;
                this.lblResfUr.Location = new System.Drawing.Point(21, 122);
                this.txtResfUr.Location = new System.Drawing.Point(41, 119);
                this.txtResfUr.Width = 37;
                #endregion Resfriamento

                #region Aquecimento
                this.lblAquecTbs.Location = new System.Drawing.Point(15, 79);
                this.txtAquecTbs.Location = new System.Drawing.Point(41, 76);
                this.txtAquecTbs.Width = 37;
                this.lblAquecTbu.Location = new System.Drawing.Point(15, 101);
                this.txtAquecTbu.Location = new System.Drawing.Point(41, 98);
                this.txtAquecTbu.Width = 37;
                this.lblAquecUr.Location = new System.Drawing.Point(21, 122);
                this.txtAquecUr.Location = new System.Drawing.Point(41, 119);
                this.txtAquecUr.Width = 37;
                #endregion Aquecimento
            }


        }

        /// <summary>
        /// Stores in pressaoKpa the result of conversaoAmbientePressao.Converter when the ambient
        /// pressure unit is set and is something other than "kPa". If the unit is null or already
        /// "kPa", pressaoKpa keeps whatever value it had before the call.
        /// </summary>
        private void buscaValores0C()
        {
            // The null test comes first so that Equals is never called on a null string.
            // string.Equals is ordinal and case-sensitive, so a unit spelled any other way than
            // "kPa" goes through the conversion.
            if (conversaoAmbientePressao.Medida.DscMedida != null && !conversaoAmbientePressao.Medida.DscMedida.Equals("kPa"))
            {
                // Only VlrMedida of this object, which is 1, is passed to Converter. Its
                // description and type are set but not used after this point.
                Entidade.Medida medida = new Entidade.Medida();
                medida.DscMedida = "kPa";
                medida.DscTipoMedida = Entidade.TipoMedida.Pressao;
                medida.VlrMedida = 1;

                pressaoKpa = conversaoAmbientePressao.Converter(medida.VlrMedida);
            }

        }
    }
}   
