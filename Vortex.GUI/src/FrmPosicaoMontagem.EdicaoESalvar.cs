/*
 * Keeps the dry-bulb (tbs), wet-bulb (tbu) and relative humidity fields of the heating (Aquec) and
 * cooling (Resf) sections in step and turns the form's state into the machine and project that get
 * saved. Each section has a total field plus branches 01 and 02. Editing the total rewrites both
 * branches through CalculoTBS_TBU, and editing a branch rewrites the total. The shared flags
 * isTBSEditing and isTBUEditing keep these writes from bouncing back and forth, and toCalculate
 * decides whether the total humidity is recomputed. The IniciouEdicao handlers set those flags
 * when the user starts typing in a field. Save copies the assembly choices into maquina, swaps it
 * into projeto by Id, attaches the ambiente and writes the project to XML.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Vortex.Biz;
using Vortex.Entidade;
using WeifenLuo.WinFormsUI.Docking;
namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {
        #region EVENTOS

        /// <summary>
        /// Sets the cooling total humidity field red when its value parses outside 0..100, for
        /// example "105" or "-2". Empty text, a lone "-" (the first key of a negative number) and
        /// text that does not parse all leave the field white.
        /// </summary>
        void txtResfUr_TextChanged(object sender, EventArgs e)
        {
            // Set on every change, including text written by the temperature handlers, so any
            // rewrite of a humidity field counts as a humidity change.
            _UrMudou = true;

            double ur;
            if (!String.IsNullOrEmpty(txtResfUr.Text) && !txtResfUr.Text.Equals("-") && Double.TryParse(txtResfUr.Text, out ur))
            {
                if (ur < 0 || ur > 100)
                {
                    txtResfUr.BackColor = Color.Red;
                }
                else
                {
                    txtResfUr.BackColor = Color.White;
                }
            }
            else
                txtResfUr.BackColor = Color.White;
        }

        /// <summary>
        /// Same 0..100 range colouring as the cooling total field, applied to branch 02. "50" stays
        /// white and "101" turns red.
        /// </summary>
        void txtResfUr02_TextChanged(object sender, EventArgs e)
        {
            _UrMudou = true;

            if (!String.IsNullOrEmpty(txtResfUr02.Text) && !txtResfUr02.Text.Equals("-"))
            {
                if (Double.Parse(txtResfUr02.Text) < 0 || Double.Parse(txtResfUr02.Text) > 100)
                {
                    txtResfUr02.BackColor = Color.Red;
                }
                else
                {
                    txtResfUr02.BackColor = Color.White;
                }
            }
            else
                txtResfUr02.BackColor = Color.White;
        }

        /// <summary>
        /// Same 0..100 range colouring, applied to cooling branch 01.
        /// </summary>
        void txtResfUr01_TextChanged(object sender, EventArgs e)
        {
            _UrMudou = true;

            if (!String.IsNullOrEmpty(txtResfUr01.Text) && !txtResfUr01.Text.Equals("-"))
            {
                if (Double.Parse(txtResfUr01.Text) < 0 || Double.Parse(txtResfUr01.Text) > 100)
                {
                    txtResfUr01.BackColor = Color.Red;
                }
                else
                {
                    txtResfUr01.BackColor = Color.White;
                }
            }
            else
                txtResfUr01.BackColor = Color.White;
        }

        /// <summary>
        /// When the heating total dry-bulb changes, it pushes the derived branch values into 01 and
        /// 02, then recomputes the total humidity. The flag is raised before the branch fields are
        /// written. Each write fires that branch's handler, which would otherwise rebuild this
        /// total and fire this handler again.
        /// </summary>
        void txtAquecTbs_TextChanged(object sender, EventArgs e)
        {
            if (!this.isTBSEditing)
            {
                this.isTBSEditing = true;

                // Each assignment runs the branch handler at once. With the flag raised, that
                // handler skips rebuilding the total but still refreshes its own branch humidity.
                this.txtAquecTbs01.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBSRenovacao).ToString();
                this.txtAquecTbs02.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBSRetorno).ToString();

                this.isTBSEditing = false;
            }

            // txtAquecUr_IniciouEdicao sets toCalculate to false, so while the user is typing a
            // humidity value the temperature changes do not overwrite it.
            if (toCalculate)
            {
                // Empty text or a lone "-" counts as 0 in the humidity formula.
                double tbs = 0;
                if (!String.IsNullOrEmpty(txtAquecTbs.Text) && !txtAquecTbs.Text.Equals("-"))
                {
                    tbs = Double.Parse(this.txtAquecTbs.Text);
                }

                double tbu = 0;
                if (!String.IsNullOrEmpty(txtAquecTbu.Text) && !txtAquecTbu.Text.Equals("-"))
                {
                    tbu = Double.Parse(this.txtAquecTbu.Text);
                }

                // The same converter call gives the pressure that is passed as the third argument
                // to every humidity calculation in these handlers.
                double PressaoEmBar = conversaoAmbientePressao.Converter(1);

                // Writing here fires txtAquecUr_TextChanged, which sets _UrMudou and recolours the
                // field for the new value.
                txtAquecUr.Text = CalcularUmidadeRelativa(tbs, tbu, PressaoEmBar).ToString();
            }
        }

        /// <summary>
        /// Editing the renovation dry-bulb recomputes the total from both branches. This branch's
        /// humidity is refreshed outside the guard, so also when the total handler rewrites it.
        /// </summary>
        void txtAquecTbs01_TextChanged(object sender, EventArgs e)
        {
            // The total handler raises the flag during its own push to the branches. In that case
            // this branch does not rebuild the total a second time.
            if (!this.isTBSEditing)
            {
                this.isTBSEditing = true;

                this.txtAquecTbs.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBSTotal).ToString();

                this.isTBSEditing = false;
            }

            double tbs = 0;
            if (!String.IsNullOrEmpty(txtAquecTbs01.Text) && !txtAquecTbs01.Text.Equals("-"))
            {
                // If the text does not parse, TryParse leaves tbs at 0, so text such as "abc" is
                // computed as 0.
                Double.TryParse(this.txtAquecTbs01.Text, out tbs);
            }

            double tbu = 0;
            if (!String.IsNullOrEmpty(txtAquecTbu01.Text) && !txtAquecTbu01.Text.Equals("-"))
            {
                Double.TryParse(this.txtAquecTbu01.Text, out tbu);
            }

            double PressaoEmBar = conversaoAmbientePressao.Converter(1);

            txtAquecUr01.Text = CalcularUmidadeRelativa(tbs, tbu, PressaoEmBar).ToString();
        }

        /// <summary>
        /// Mirrors the branch 01 handler for branch 02: it rebuilds the total when no push is in
        /// progress, then always refreshes the branch 02 humidity.
        /// </summary>
        void txtAquecTbs02_TextChanged(object sender, EventArgs e)
        {
            if (!this.isTBSEditing)
            {
                this.isTBSEditing = true;

                this.txtAquecTbs.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBSTotal).ToString();

                this.isTBSEditing = false;
            }

            double tbs = 0;
            if (!String.IsNullOrEmpty(txtAquecTbs02.Text) && !txtAquecTbs02.Text.Equals("-"))
            {
                tbs = Double.Parse(this.txtAquecTbs02.Text);
            }

            double tbu = 0;
            if (!String.IsNullOrEmpty(txtAquecTbu02.Text) && !txtAquecTbu02.Text.Equals("-"))
            {
                tbu = Double.Parse(this.txtAquecTbu02.Text);
            }

            double PressaoEmBar = conversaoAmbientePressao.Converter(1);

            txtAquecUr02.Text = CalcularUmidadeRelativa(tbs, tbu, PressaoEmBar).ToString();
        }

        /// <summary>
        /// Wet-bulb counterpart of the heating total dry-bulb handler. It uses the separate
        /// isTBUEditing flag, so a dry-bulb push in progress does not block a wet-bulb push.
        /// </summary>
        void txtAquecTbu_TextChanged(object sender, EventArgs e)
        {
            if (!this.isTBUEditing)
            {
                this.isTBUEditing = true;

                this.txtAquecTbu01.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBURenovacao).ToString();
                this.txtAquecTbu02.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBURetorno).ToString();

                this.isTBUEditing = false;
            }

            // Only the total humidity depends on toCalculate. The branch handlers refresh their
            // own humidity without checking it.
            if (toCalculate)
            {
                double tbs = 0;
                if (!String.IsNullOrEmpty(txtAquecTbs.Text) && !txtAquecTbs.Text.Equals("-"))
                {
                    tbs = Double.Parse(this.txtAquecTbs.Text);
                }

                double tbu = 0;
                if (!String.IsNullOrEmpty(txtAquecTbu.Text) && !txtAquecTbu.Text.Equals("-"))
                {
                    tbu = Double.Parse(this.txtAquecTbu.Text);
                }

                double PressaoEmBar = conversaoAmbientePressao.Converter(1);

                txtAquecUr.Text = CalcularUmidadeRelativa(tbs, tbu, PressaoEmBar).ToString();
            }
        }

        /// <summary>
        /// When branch 01 wet-bulb changes, it rebuilds the heating total wet-bulb from the
        /// branches, unless the total handler is the one writing. It then recomputes branch 01
        /// humidity from that branch's own tbs and tbu.
        /// </summary>
        void txtAquecTbu01_TextChanged(object sender, EventArgs e)
        {
            if (!this.isTBUEditing)
            {
                this.isTBUEditing = true;
                this.txtAquecTbu.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBUTotal).ToString();

                this.isTBUEditing = false;
            }

            double tbs = 0;
            if (!String.IsNullOrEmpty(txtAquecTbs01.Text) && !txtAquecTbs01.Text.Equals("-"))
            {
                tbs = Double.Parse(this.txtAquecTbs01.Text);
            }

            double tbu = 0;
            if (!String.IsNullOrEmpty(txtAquecTbu01.Text) && !txtAquecTbu01.Text.Equals("-"))
            {
                tbu = Double.Parse(this.txtAquecTbu01.Text);
            }

            double PressaoEmBar = conversaoAmbientePressao.Converter(1);

            txtAquecUr01.Text = CalcularUmidadeRelativa(tbs, tbu, PressaoEmBar).ToString();
        }

        /// <summary>
        /// Branch 02 version of the handler above. It rebuilds the total wet-bulb and then
        /// refreshes the branch 02 humidity.
        /// </summary>
        void txtAquecTbu02_TextChanged(object sender, EventArgs e)
        {
            if (!this.isTBUEditing)
            {
                this.isTBUEditing = true;
                this.txtAquecTbu.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBUTotal).ToString();

                this.isTBUEditing = false;
            }

            double tbs = 0;
            if (!String.IsNullOrEmpty(txtAquecTbs02.Text) && !txtAquecTbs02.Text.Equals("-"))
            {
                tbs = Double.Parse(this.txtAquecTbs02.Text);
            }

            double tbu = 0;
            if (!String.IsNullOrEmpty(txtAquecTbu02.Text) && !txtAquecTbu02.Text.Equals("-"))
            { 
                tbu = Double.Parse(this.txtAquecTbu02.Text);
            }

            double PressaoEmBar = conversaoAmbientePressao.Converter(1);

            txtAquecUr02.Text = CalcularUmidadeRelativa(tbs, tbu, PressaoEmBar).ToString();
        }

        /// <summary>
        /// Range colouring for the heating total humidity. It runs both when the user types and
        /// when the temperature handlers write a computed value, so a computed result outside
        /// 0..100 also shows red.
        /// </summary>
        void txtAquecUr_TextChanged(object sender, EventArgs e)
        {
            _UrMudou = true;

            if (!String.IsNullOrEmpty(txtAquecUr.Text) && !txtAquecUr.Text.Equals("-"))
            {
                if (Double.Parse(txtAquecUr.Text) < 0 || Double.Parse(txtAquecUr.Text) > 100)
                {
                    txtAquecUr.BackColor = Color.Red;
                }
                else
                {
                    txtAquecUr.BackColor = Color.White;
                }
            }
            else
                txtAquecUr.BackColor = Color.White;
        }

        /// <summary>
        /// Same 0..100 colouring, applied to heating branch 01.
        /// </summary>
        void txtAquecUr01_TextChanged(object sender, EventArgs e)
        {
            _UrMudou = true;

            if (!String.IsNullOrEmpty(txtAquecUr01.Text) && !txtAquecUr01.Text.Equals("-"))
            {
                if (Double.Parse(txtAquecUr01.Text) < 0 || Double.Parse(txtAquecUr01.Text) > 100)
                {
                    txtAquecUr01.BackColor = Color.Red;
                }
                else
                {
                    txtAquecUr01.BackColor = Color.White;
                }
            }
            else
                txtAquecUr01.BackColor = Color.White;
        }

        /// <summary>
        /// Same 0..100 colouring, applied to heating branch 02.
        /// </summary>
        void txtAquecUr02_TextChanged(object sender, EventArgs e)
        {
            _UrMudou = true;

            if (!String.IsNullOrEmpty(txtAquecUr02.Text) && !txtAquecUr02.Text.Equals("-"))
            {
                if (Double.Parse(txtAquecUr02.Text) < 0 || Double.Parse(txtAquecUr02.Text) > 100)
                {
                    txtAquecUr02.BackColor = Color.Red;
                }
                else
                {
                    txtAquecUr02.BackColor = Color.White;
                }
            }
            else
                txtAquecUr02.BackColor = Color.White;
        }

        /// <summary>
        /// When the user starts editing an air renewal field, it marks the form as changed and
        /// clears the selection. It also turns calculation back on and puts the control in its
        /// editing focus state. Unlike the temperature handlers below, it leaves the TBS/TBU flags
        /// as they are.
        /// </summary>
        private void txtAmbienteArRenovacao_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.txtAmbienteArRenovacao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Editando;
            toCalculate = true;
            editando = false;
        }
        /// <summary>
        /// Same edit-start steps as the air renewal field, for the return air field.
        /// </summary>
        private void txtAmbienteArRetorno_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.txtAmbienteArRetorno.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Editando;
            toCalculate = true;
            editando = false;
        }

        /// <summary>
        /// Same edit-start steps, for the total air flow field.
        /// </summary>
        private void txtAmbienteVazao_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.txtAmbienteVazao.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Editando;
            toCalculate = true;
            editando = false;
        }

        /// <summary>
        /// Same edit-start steps, for the branch 01 flow field.
        /// </summary>
        private void txtAmbienteVazao01_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.txtAmbienteVazao01.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Editando;
            toCalculate = true;
            editando = false;
        }

        /// <summary>
        /// Same edit-start steps, for the branch 02 flow field.
        /// </summary>
        private void txtAmbienteVazao02_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.txtAmbienteVazao02.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Editando;
            toCalculate = true;
            editando = false;
        }

        /// <summary>
        /// When the user starts editing a heating dry-bulb field, it marks the form as changed,
        /// clears the selection and calls Editando() instead of setting a focus state.
        /// </summary>
        private void txtAquecTbs_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            // Lowering the flag reopens the total/branch push. If a humidity field was edited
            // last, it left the flag raised, and edits here would otherwise not reach the linked
            // fields.
            this.isTBSEditing = false;
            toCalculate = true;
            Editando();
        }

        /// <summary>
        /// Same as the heating total dry-bulb edit start. The flag is shared, so editing from a
        /// branch also re-enables the push.
        /// </summary>
        private void txtAquecTbs01_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBSEditing = false;
            toCalculate = true;
            Editando();
        }

        private void txtAquecTbs02_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBSEditing = false;
            toCalculate = true;
            Editando();
        }

        /// <summary>
        /// Wet-bulb version: lowers isTBUEditing, left raised by a humidity edit, so the heating
        /// wet-bulb fields push to each other again.
        /// </summary>
        private void txtAquecTbu_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = false;
            toCalculate = true;
            Editando();
        }

        private void txtAquecTbu01_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = false;
            toCalculate = true;
            Editando();
        }

        private void txtAquecTbu02_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = false;
            toCalculate = true;
            Editando();
        }

        /// <summary>
        /// The cooling fields use the same isTBSEditing flag as the heating fields, so starting an
        /// edit here re-enables the push for both sections.
        /// </summary>
        private void txtResfTbs_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBSEditing = false;
            toCalculate = true;
            Editando();
        }

        private void txtResfTbs01_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBSEditing = false;
            toCalculate = true;
            Editando();
        }

        private void txtResfTbs02_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBSEditing = false;
            toCalculate = true;
            Editando();
        }

        /// <summary>
        /// Lowers the shared isTBUEditing flag for the cooling wet-bulb total and turns calculation
        /// back on.
        /// </summary>
        private void txtResfTbu_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = false;
            toCalculate = true;
            Editando();
        }

        private void txtResfTbu01_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = false;
            toCalculate = true;
            Editando();
        }

        private void txtResfTbu02_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = false;
            toCalculate = true;
            Editando();
        }

        /// <summary>
        /// Raises both flags and turns off toCalculate before the user types a humidity value. That
        /// way, no temperature handler pushes values or recomputes the total humidity over what is
        /// being typed. The flags stay raised until some temperature field starts an edit.
        /// </summary>
        private void txtResfUr_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = true;
            this.isTBSEditing = true;
            toCalculate = false;
            this.txtResfUr.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Editando;
        }

        /// <summary>
        /// Heating version of the same step: it blocks all pushes and stops humidity recomputation
        /// while txtAquecUr is being edited.
        /// </summary>
        private void txtAquecUr_IniciouEdicao(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            ResetSelecao();
            this.isTBUEditing = true;
            this.isTBSEditing = true;
            toCalculate = false;
            this.txtAquecUr.Foco = Partner.Framework.Windows.Controls.pText.eFoco.Editando;
        }

        #endregion EVENTOS

        Dictionary<string, string> CriaDampers()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            List<string> dampers = new List<string>();

            for (int i = 0; i < dampers.Count; i++)
            {
                result.Add(dampers[i], "d");
            }

            return result;
        }

        /// <summary>
        /// Applies the read-only settings to serpentinaProGrid first, then gives it to proGrid, so
        /// the grid shows the object with those settings already applied.
        /// </summary>
        public void SetSerpentinaProGrid(bool isReadonlyFiltro, bool isReadonlyAquecimento)
        {
            Biz.Progrid.SetReadOnlyItens(serpentinaProGrid, isReadonlyFiltro, isReadonlyAquecimento);
            proGrid.SelectedObject = serpentinaProGrid;
        }

        /// <summary>
        /// Returns null when the machine has no coil. Otherwise it builds a new Serpentina from the
        /// property-grid values: the type comes from DuploTrocador, the FPI from a description
        /// match, and the coarse filter from the XML catalogue. It also enables or disables the
        /// delta-T option on the form.
        /// </summary>
        public Serpentina AtualizaDadosSerpentinaResfriamento()
        {
            if (maquina.Serpentina == null)
            {
                return null;
            }

            // The field is replaced by the refreshed object, so later readers of serpentinaProGrid
            // see the result.
            serpentinaProGrid = Biz.Progrid.GetReadOnlyItens(serpentinaProGrid);

            Serpentina serpentina = new Serpentina();

            // OpcaoSimNao.Não gives a cooling coil. Any other option gives TipoSerpentina.Dupla.
            if (serpentinaProGrid.DuploTrocador == OpcaoSimNao.Não)
            {
                serpentina.DscTipoSerpentina = TipoSerpentina.Resfriamento;
            }
            else
            {
                serpentina.DscTipoSerpentina = TipoSerpentina.Dupla;
            }

            if (serpentina.Fluido == null)
            {
                // When no fluid is set, it falls back to the first entry of the fluidos list.
                serpentina.Fluido = fluidos.Fluido[0];
            }

            // List.Find returns null when no FPI entry has a matching description.
            serpentina.Fpi = fpis.Fpi.Find(f => f.DscFpi == serpentinaProGrid.FpiProGridResfriamento);

            // Rebuilds the existing coil's filter description as class and medium joined by a
            // space. For example, class "A" with medium "B" gives "A B".
            maquina.Serpentina.FiltroGrosso.DscFiltroGrosso = String.Format("{0} {1}", maquina.Serpentina.FiltroGrosso.DscClasse, maquina.Serpentina.FiltroGrosso.DscMeioFiltrante);
            maquina.Serpentina.FiltroGrosso.DscClasse = maquina.Serpentina.FiltroGrosso.DscClasse;
            maquina.Serpentina.FiltroGrosso.TipoMoldura = maquina.Serpentina.FiltroGrosso.TipoMoldura;
            maquina.Serpentina.FiltroGrosso.Vlrespessura = maquina.Serpentina.FiltroGrosso.Vlrespessura;
            maquina.Serpentina.Fluido = maquina.Serpentina.Fluido;
            serpentina.DuploTrocador = serpentinaProGrid.DuploTrocador;

            // The delta-T option is offered only for a single exchanger. With a double exchanger,
            // the choice is moved to the flow option.
            rbDeltaTResf.Enabled = serpentina.DuploTrocador == OpcaoSimNao.Não;

            if (!rbDeltaTResf.Enabled)
            {
                rbDeltaTResf.Checked = false;
                rbVazaoResf.Checked = true;
            }
            
            // An empty filter name leaves the new coil's FiltroGrosso as the constructor set it.
            // Otherwise the XML catalogue is loaded on each call and searched by description.
            if (!string.IsNullOrEmpty(serpentinaProGrid.FiltroGrosso))
            {
                FiltroGrossos filtroGrossos = FacadeConverter.GetXml<FiltroGrossos>();
                serpentina.FiltroGrosso = filtroGrossos.FiltroGrosso.Find(f => f.DscFiltroGrosso == serpentinaProGrid.FiltroGrosso);
            }

            return serpentina;
        }

        /// <summary>
        /// Heating counterpart: the type is always Aquecimento, and the FPI is read from the same
        /// FpiProGridResfriamento property. It sets no fluid and makes no changes to the form.
        /// </summary>
        public Serpentina AtualizaDadosSerpentinaAquecimento()
        {
            if (maquina.Serpentina == null)
            {
                return null;
            }

            serpentinaProGrid = Biz.Progrid.GetReadOnlyItens(serpentinaProGrid);

            Serpentina serpentina = new Serpentina();
            serpentina.DscTipoSerpentina = TipoSerpentina.Aquecimento;

            serpentina.Fpi = fpis.Fpi.Find(f => f.DscFpi == serpentinaProGrid.FpiProGridResfriamento);

            if (!string.IsNullOrEmpty(serpentinaProGrid.FiltroGrosso))
            {
                FiltroGrossos filtroGrossos = FacadeConverter.GetXml<FiltroGrossos>();
                serpentina.FiltroGrosso = filtroGrossos.FiltroGrosso.Find(f => f.DscFiltroGrosso == serpentinaProGrid.FiltroGrosso);
            }

            return serpentina;
        }


        /// <summary>
        /// Rotates the bitmap by angle degrees around its centre onto a new canvas of the same
        /// size. Translating to the centre, rotating and translating back means drawing at (0,0)
        /// turns the image around its middle. Parts that turn outside the canvas are clipped, for
        /// example the ends of a 100x50 image rotated by 90. A null input returns null.
        /// </summary>
        private System.Drawing.Bitmap rotateImage(Bitmap b, float angle)
        {
            if (b == null)
            {
                return null;
            }

            Bitmap returnBitMap = new Bitmap(b.Width, b.Height);
            Graphics g = Graphics.FromImage(returnBitMap);
            g.TranslateTransform((float)b.Width / 2, (float)b.Height / 2);
            g.RotateTransform(angle);
            g.TranslateTransform(-(float)b.Width / 2, -(float)b.Height / 2);
            g.DrawImage(b, new System.Drawing.Point(0, 0));
            return returnBitMap;
        }

        /// <summary>
        /// Copies the form's modules into maquina, puts it back into projeto.Maquinas, attaches the
        /// ambiente and passes the project to every open assembly form. It then updates the title
        /// and status bar and writes the project file. The confirmation dialog appears only when
        /// showAlertSave is true. An ApplicationException is shown as a warning with just its
        /// message. Any other exception is shown as an error naming the machine.
        /// </summary>
        public void Save(bool showAlertSave)
        {
            try
            {
                maquina.SerieMaquina = maquina.SerieMaquina;

                // A non-empty Ventilador entry in the assembly means a fan is part of it. The fan
                // set is rebuilt from conjMotorVentilador, and it is cleared to null otherwise.
                if (!String.IsNullOrEmpty(montagemModulos.Ventilador))
                {
                    maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
                    maquina.ConjuntoMotorVentilador.DscConjuntoMotorVentilador = picConjuntoMotorVentilador.Name;
                    maquina.ConjuntoMotorVentilador.DscTipoVentilador = this.conjMotorVentilador.DscTipoVentilador;
                    maquina.ConjuntoMotorVentilador.PressaoExternaProGrid = this.conjMotorVentilador.PressaoExternaProGrid;
                    maquina.ConjuntoMotorVentilador.PosicaoMontagem = this.conjMotorVentilador.PosicaoMontagem;
                    maquina.ConjuntoMotorVentilador.TipoAmortecedor = this.conjMotorVentilador.TipoAmortecedor;
                    maquina.ConjuntoMotorVentilador.VentiladorPintado = this.conjMotorVentilador.VentiladorPintado;
                    maquina.ConjuntoMotorVentilador.LadoMotorEletrico = this.conjMotorVentilador.LadoMotorEletrico;
                    maquina.ConjuntoMotorVentilador.PosicaoMontagem = this.conjMotorVentilador.PosicaoMontagem;

                }
                else
                {
                    maquina.ConjuntoMotorVentilador = null;
                }

                // A coil in the assembly gets a fresh Serpentina filled from the property grid.
                // Without one, the machine's coil is set to null.
                if (!String.IsNullOrEmpty(montagemModulos.Serpentina))
                {
                    maquina.Serpentina = new Serpentina();
                    maquina.Serpentina.LadoEquipamento = serpentinaProGrid.LadoEquipamento;
                    maquina.Serpentina.MaterialAletado = serpentinaProGrid.MaterialAletado;
                    // A disabled tspSerpentinaAgAq item makes the coil a heating coil. When the
                    // item is enabled, it is a cooling coil.
                    if (!tspSerpentinaAgAq.Enabled)
                        maquina.Serpentina.DscTipoSerpentina = TipoSerpentina.Aquecimento;
                    else
                        maquina.Serpentina.DscTipoSerpentina = TipoSerpentina.Resfriamento;

                    maquina.Serpentina.FiltroGrosso.DscFiltroGrosso = this.serpentinaProGrid.FiltroGrosso;
                    // preencherObjeto runs only when a filter description was set from the grid.
                    if(maquina.Serpentina.FiltroGrosso.DscFiltroGrosso != null)
                        maquina.Serpentina.FiltroGrosso.preencherObjeto();
                    maquina.Serpentina.Fpi.DscFpi = serpentinaProGrid.FpiProGridResfriamento;

                    // Only the exact text "14 FPI" gives 14. Any other description, such as "9
                    // FPI", gives 9.
                    if (maquina.Serpentina.Fpi.DscFpi.Equals("14 FPI"))
                    {
                        maquina.Serpentina.Fpi.VlrFpi = 14;
                    }
                    else
                    {
                        maquina.Serpentina.Fpi.VlrFpi = 9;
                    }

                    maquina.Serpentina.DuploTrocador = serpentinaProGrid.DuploTrocador;

                    
                }
                else
                {
                    maquina.Serpentina = null;
                }

                if (!tsbCaixaMistura.Enabled) // verificando se a caixa mistu está key, quando entra aki já sabe que foi escolhida pelo usu
                {
                    maquina.CaixaMistura = new CaixaMistura();
                    maquina.CaixaMistura = caixaMistura;
                }
                else
                {
                    maquina.CaixaMistura = null;
                }

                // Same convention as the mixing box: a disabled toolbar item means the fine filter
                // was chosen, and an enabled item clears it.
                if (!tspFiltroFino.Enabled)
                {
                    maquina.FiltroFino = new FiltroFino();
                    maquina.FiltroFino = filtroFino;
                }
                else
                {
                    maquina.FiltroFino = null;
                }

                // An absolute filter is kept only when it was chosen and the machine series is
                // UTA4. For any other series it is set to null.
                if (!tspFiltroAbsoluto.Enabled && maquina.SerieMaquina == Serie.UTA4)
                {
                    maquina.FiltroAbsoluto = new FiltroAbsoluto();
                    maquina.FiltroAbsoluto = filtroAbsoluto;
                }
                else
                {
                    maquina.FiltroAbsoluto = null;
                }

                maquina.ModulosDaMontagem = new Montagem();
                maquina.ModulosDaMontagem = montagemModulos;
                // Copied from a static field, so the value is shared by every FrmPosicaoMontagem
                // instance rather than kept per form.
                maquina.IndiceAondeSobeMontagem = FrmPosicaoMontagem.indiceAondeSobeMontagem;

                // Replaces the first machine with the same Id. If no entry matches, the list is
                // left as it is.
                for (int i = 0; i < projeto.Maquinas.Maquina.Count; i++)
                {
                    if (projeto.Maquinas.Maquina[i].Id.Equals(maquina.Id))
                    {
                        projeto.Maquinas.Maquina[i] = maquina;

                        break;
                    }
                }

                // After SaveAmbiente, the same ambiente instance is assigned to both the machine
                // and the project, so the two share one object.
                SaveAmbiente();

                maquina.Ambiente = ambiente;
                projeto.Ambiente = ambiente;
                maquina.VersaoSoftwareGerado = Facade.versionSoftware;
                // Every open assembly form gets the same projeto reference, so they all see this
                // save.
                foreach(FrmPosicaoMontagem form in vortex.AllFrmPosicaoMontagem)
                {
                    form.Projeto = projeto;
                }

                // The title is rebuilt as name followed by the series in parentheses, for example
                // "M1(UTA4)" for a UTA4 machine named M1.
                this.Text = string.Format("{0}({1})", maquina.DscNomeMaquina, maquina.SerieMaquina.ToString());

                this.Refresh();

                this.isChanged = false;

                // Removes every asterisk from the title, the marker shown while there are unsaved
                // changes. The clean title is then kept in nomOriginal.
                this.Text = this.Text.Replace("*", "");
                vortex.toolStripStatusLabel.Text = maquina.DscNomeMaquina + " Salvo(a)";
                nomOriginal = this.Text;
                // The file is written last, after every in-memory update and the status message.
                Facade.SetXml(projeto, projeto.FileName);

                if (showAlertSave)
                {
                    MessageDialogs.ShowInformation(string.Format("{0} salvo com sucesso", maquina.DscNomeMaquina));
                }
            }
            catch (ApplicationException ex)
            {
                MessageDialogs.ShowWarning(ex.Message);
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError(string.Format("Erro ao salvar {0}", maquina.DscNomeMaquina), ex);
            }
        }
    }
}
