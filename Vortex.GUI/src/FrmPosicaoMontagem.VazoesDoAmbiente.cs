/*
 * Handles focus and mouse events for the room airflow text boxes. Each Enter handler saves the
 * box's Vlr into a matching field, and the Leave handler compares against it, returning early when
 * nothing changed. On a real change it sets isChanged and calls Editando. When editando is clear
 * and toCalculate is set, it recomputes linked boxes through CalculoVazao and CalculoTBS_TBU, then
 * clears both flags. Renewal and return percentages drive each other and are mirrored into the
 * cooling and heating boxes; the total flow and its two parts are kept consistent.
 */
using System;
using Vortex.Biz;
using Vortex.GUI;
using WeifenLuo.WinFormsUI.Docking;
using Vortex.Entidade;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;

namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {
        /// <summary>
        /// Recomputes the return percentage, both partial flows and the cooling totals from the
        /// renewal percentage, but only if the value differs from the one saved on Enter.
        /// </summary>
        private void txtAmbienteArRenovacao_Leave(object sender, EventArgs e)
        {
            // Unchanged means both values are null, or both are non-null and Equals; a change from
            // null to a number or back counts as an edit.
            if (txtAmbienteArRenovacao.Vlr == null && txtAmbienteArRenovacaoVlr == null
                || txtAmbienteArRenovacao.Vlr != null && txtAmbienteArRenovacaoVlr != null && txtAmbienteArRenovacao.Vlr.Equals(txtAmbienteArRenovacaoVlr))
                return;
            isChanged = true;
            Editando();

            // An emptied box gets a Vlr of 0 rather than staying null.
            if(txtAmbienteArRenovacao.Text.Equals(string.Empty))
            {
                txtAmbienteArRenovacao.Vlr = 0;
            }

            // A trailing comma means a decimal number is still being typed, so no recalculation
            // runs. editando is held true while the linked boxes are written and toCalculate is
            // cleared afterwards, so a later recalculation needs toCalculate set again.
            if (!txtAmbienteArRenovacao.Text[txtAmbienteArRenovacao.Text.Length - 1].Equals(',') && editando == false && toCalculate == true)
            {
                editando = true;
                double punit = 0;

                if (!string.IsNullOrEmpty(txtAmbienteArRenovacao.Text))
                    punit = Double.Parse(txtAmbienteArRenovacao.Text);

                // Only Text is clamped to 0..100; punit keeps the typed number. For example,
                // typing 120 leaves the box showing 100.
                if (punit < 0)
                    txtAmbienteArRenovacao.Text = "0";
                if (punit > 100)
                    txtAmbienteArRenovacao.Text = "100";

                // Return percentage, renewal flow and return flow are rendered with N2, two
                // decimals in the current culture.
                txtAmbienteArRetorno.Text = CalculoVazao(TipoCalculo.PorcentagemRetorno).ToString("N2");
                txtAmbienteVazao01.Text = CalculoVazao(TipoCalculo.VazaoRenovacao).ToString("N2");
                txtAmbienteVazao02.Text = CalculoVazao(TipoCalculo.VazaoRetorno).ToString("N2");
                // Cooling and heating share the room's renewal and return percentages.
                txtResfArRenov.Text = txtAmbienteArRenovacao.Text;
                txtResfArRetorno.Text = txtAmbienteArRetorno.Text;
                txtAquecArRenov.Text = txtAmbienteArRenovacao.Text;
                txtAquecArRetorno.Text = txtAmbienteArRetorno.Text;

                // Both temperature editing flags are raised before the cooling dry-bulb and
                // wet-bulb totals are recomputed from the new mix.
                isTBSEditing = true;
                isTBUEditing = true;
                txtResfTbs.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSTotal).ToString();
                txtResfTbu.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBUTotal).ToString();

                editando = false;
                toCalculate = false;
            }
        }

        /// <summary>
        /// Saves the value on entry so the matching Leave handler can tell whether the user
        /// actually changed it.
        /// </summary>
        private void txtAmbienteArRenovacao_Enter(object sender, EventArgs e)
        {
            txtAmbienteArRenovacaoVlr = txtAmbienteArRenovacao.Vlr;
        }

        private void txtAmbienteArRetorno_Enter(object sender, EventArgs e)
        {
            txtAmbienteArRetornoVlr = txtAmbienteArRetorno.Vlr;
        }

        /// <summary>
        /// Mirror image of the renewal handler: the return percentage drives the renewal
        /// percentage. It also refreshes the per-stream temperatures for cooling and heating as
        /// well as the cooling totals.
        /// </summary>
        private void txtAmbienteArRetorno_Leave(object sender, EventArgs e)
        {
            if (txtAmbienteArRetorno.Vlr == null && txtAmbienteArRetornoVlr == null
                || txtAmbienteArRetorno.Vlr != null && txtAmbienteArRetornoVlr != null && txtAmbienteArRetorno.Vlr.Equals(txtAmbienteArRetornoVlr))
                return;
            isChanged = true;
            Editando();
            
            if(txtAmbienteArRetorno.Text.Equals(string.Empty))
            {
                txtAmbienteArRetorno.Vlr = 0;
            }

            if (!txtAmbienteArRetorno.Text[txtAmbienteArRetorno.Text.Length - 1].Equals(',') && editando == false && toCalculate == true)
            {
                editando = true;
                double punit = 0;

                if (!string.IsNullOrEmpty(txtAmbienteArRetorno.Text))
                    punit = Double.Parse(txtAmbienteArRetorno.Text);

                if (punit < 0)
                    txtAmbienteArRetorno.Text = "0";
                if (punit > 100)
                    txtAmbienteArRetorno.Text = "100";

                // Renewal percentage is derived from the return percentage, the inverse of the
                // other handler.
                txtAmbienteArRenovacao.Text = CalculoVazao(TipoCalculo.PorcentagemRenovacao).ToString("N2");
                txtAmbienteVazao01.Text = CalculoVazao(TipoCalculo.VazaoRenovacao).ToString("N2");
                txtAmbienteVazao02.Text = CalculoVazao(TipoCalculo.VazaoRetorno).ToString("N2");
                txtResfArRenov.Text = txtAmbienteArRenovacao.Text;
                txtResfArRetorno.Text = txtAmbienteArRetorno.Text;
                txtAquecArRenov.Text = txtAmbienteArRenovacao.Text;
                txtAquecArRetorno.Text = txtAmbienteArRetorno.Text;

                isTBSEditing = true;
                isTBUEditing = true;
                // Renewal and return dry-bulb and wet-bulb values are computed for both modes
                // before the cooling totals are recalculated.
                txtResfTbs01.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSRenovacao).ToString();
                txtResfTbs02.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSRetorno).ToString();
                txtResfTbu01.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBURenovacao).ToString();
                txtResfTbu02.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBURetorno).ToString();
                txtAquecTbs01.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBSRenovacao).ToString();
                txtAquecTbs02.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBSRetorno).ToString();
                txtAquecTbu01.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBURenovacao).ToString();
                txtAquecTbu02.Text = CalculoTBS_TBU(TipoAmbiente.Aquecimento, TipoCalculo.TBURetorno).ToString();
                txtResfTbs.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBSTotal).ToString();
                txtResfTbu.Text = CalculoTBS_TBU(TipoAmbiente.Resfriamento, TipoCalculo.TBUTotal).ToString();

                editando = false;
                toCalculate = false;
            }
        }

        private void txtAmbienteVazao_Enter(object sender, EventArgs e)
        {
            txtAmbienteVazaoVlr = txtAmbienteVazao.Vlr;
        }

        /// <summary>
        /// A changed total flow is split again into its renewal and return parts.
        /// </summary>
        private void txtAmbienteVazao_Leave(object sender, EventArgs e)
        {
            if (txtAmbienteVazao.Vlr == null && txtAmbienteVazaoVlr == null
                || txtAmbienteVazao.Vlr != null && txtAmbienteVazaoVlr != null && txtAmbienteVazao.Vlr.Equals(txtAmbienteVazaoVlr))
                return;
            isChanged = true;
            Editando();

            // An empty total skips the split entirely.
            if (!txtAmbienteVazao.Text.Equals(string.Empty))
            {
                if (!txtAmbienteVazao.Text[txtAmbienteVazao.Text.Length - 1].Equals(',') && editando == false && toCalculate == true)
                {
                    editando = true;
                    // These two parts use the default ToString, not the N2 format used by the
                    // percentage handlers.
                    txtAmbienteVazao01.Text  = CalculoVazao(TipoCalculo.VazaoRenovacao).ToString();
                    txtAmbienteVazao02.Text = CalculoVazao(TipoCalculo.VazaoRetorno).ToString();

                    if (txtAmbienteVazao.Text.Equals(string.Empty))
                    {
                        txtAmbienteVazao.Vlr = 0;
                    }

                    editando = false;
                    toCalculate = false;
                }
            }

            // A zero total is shown as a blank box instead of "0".
            if (txtAmbienteVazao.Text.Equals("0"))
            {
                txtAmbienteVazao.Text = null;
            }
        }

        /// <summary>
        /// Editing the renewal flow recomputes the total and sets the return flow to whatever
        /// remains of it.
        /// </summary>
        private void txtAmbienteVazao01_Leave(object sender, EventArgs e)
        {
            if (txtAmbienteVazao01.Vlr == null && txtAmbienteVazao01Vlr == null
                || txtAmbienteVazao01.Vlr != null && txtAmbienteVazao01Vlr != null && txtAmbienteVazao01.Vlr.Equals(txtAmbienteVazao01Vlr))
                return;
            isChanged = true;
            Editando();

            if (!txtAmbienteVazao01.Text.Equals(string.Empty))
            {
                if (!txtAmbienteVazao01.Text[txtAmbienteVazao01.Text.Length - 1].Equals(',') && editando == false && toCalculate == true)
                {
                    editando = true;
                    // TextBoxOnEdit tells CalculoVazao which part was typed. The other part is
                    // then total minus the typed part; for example, a total of 1000 and a renewal
                    // flow of 400 gives a return flow of 600.00.
                    txtAmbienteVazao.Text = CalculoVazao(TipoCalculo.VazaoTotal, TextBoxOnEdit.TxtAmbienteVazao01).ToString("N2");
                    txtAmbienteVazao02.Text = string.Format("{0:0.00}", Double.Parse(txtAmbienteVazao.Text) - Double.Parse(txtAmbienteVazao01.Text));
                    editando = false;
                    toCalculate = false;
                }
            }

            // As with the total, a zero renewal flow is cleared to blank.
            if (txtAmbienteVazao01.Text.Equals("0"))
            {
                txtAmbienteVazao01.Text = null;
            }
        }

        private void txtAmbienteVazao01_Enter(object sender, EventArgs e)
        {
            txtAmbienteVazao01Vlr = txtAmbienteVazao01.Vlr;
        }

        /// <summary>
        /// Same as the renewal flow handler, with the roles swapped: the return flow is typed and
        /// the renewal flow is the remainder.
        /// </summary>
        private void txtAmbienteVazao02_Leave(object sender, EventArgs e)
        {
            if (txtAmbienteVazao02.Vlr == null && txtAmbienteVazao02Vlr == null
                || txtAmbienteVazao02.Vlr != null && txtAmbienteVazao02Vlr != null && txtAmbienteVazao02.Vlr.Equals(txtAmbienteVazao02Vlr))
                return;
            isChanged = true;
            Editando();

            if (!txtAmbienteVazao02.Text.Equals(string.Empty))
            {
                if (!txtAmbienteVazao02.Text[txtAmbienteVazao02.Text.Length - 1].Equals(',') && editando == false && toCalculate == true)
                {
                    editando = true;
                    // The total is recomputed from the edited return flow, and the renewal flow
                    // becomes total minus return.
                    txtAmbienteVazao.Text = CalculoVazao(TipoCalculo.VazaoTotal, TextBoxOnEdit.TxtAmbienteVazao02).ToString("N2");
                    txtAmbienteVazao01.Text = string.Format("{0:0.00}", Double.Parse(txtAmbienteVazao.Text) - Double.Parse(txtAmbienteVazao02.Text));
                    editando = false;
                    toCalculate = false;
                }
            }

            // A zero return flow is cleared to blank.
            if (txtAmbienteVazao02.Text.Equals("0"))
            {
                txtAmbienteVazao02.Text = null;
            }
        }

        private void txtAmbienteVazao02_Enter(object sender, EventArgs e)
        {
            txtAmbienteVazao02Vlr = txtAmbienteVazao02.Vlr;
        }

        /// <summary>
        /// Starts drag-and-drop only while the left button is held. The drag data is the control's
        /// Name string, and the drop target may choose move or copy.
        /// </summary>
        private void pic_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ((Control)sender).DoDragDrop(((Control)sender).Name, DragDropEffects.Move | DragDropEffects.Copy);
            }
        }
    }
}
