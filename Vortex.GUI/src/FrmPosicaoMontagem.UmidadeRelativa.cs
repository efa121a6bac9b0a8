/*
 * Collects part of the behaviour of a docking form that assembles a machine from modules: the sum
 * of pressure-loss coefficients (K), the coarse-filter check, the selection reset, the handlers
 * that swap position pictures and write the choice back to the machine objects, field limits, and
 * a wet-bulb search from relative humidity. The handlers share form state. A handler sets
 * isChanged and resetarSelecao, calls Editando, and then calls ResetSelecao, which acts only once
 * resetarSelecao is true. ResetSelecao clears maquina.Selecao and dpSelecao.Selecao together, so
 * the machine and the selection panel never keep different selections. The "N/A" text marks "no
 * filter" in GetK, VerificaFiltroGrosso and CarregaFiltroGrosso alike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.PowerPacks;
using Vortex.Entidade;
using WeifenLuo.WinFormsUI.Docking;
using Partner.Framework.Windows;
using Vortex.Entidade.Extensions;

namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {
        #region GetK()

        /// <summary>
        /// Retorna o K total. Soma dos Ks de cada componente
        /// </summary>
        /// <returns></returns>
        private double GetK()
        {
            // ValorK starts at 0 and each module present in montagemModulos adds its K. When no
            // module or filter applies, the result stays 0. Example: a mixing box returning 1.2,
            // its coarse filter 0.8 and one attenuator returning null give 2.0.
            double ValorK = 0;
            // A module counts as present when its montagemModulos entry differs from string.Empty.
            // A null entry also passes this test.
            if (montagemModulos.CaixaMistura != string.Empty)
            {
                // A null K from procuraPerdaCarga adds nothing. Otherwise the lookup is run again
                // with the same three arguments to read the value that is added.
                double? K = procuraPerdaCarga(ModuloMoldura.CaixaMistura, "Caixa de Mistura", "M");

                if (K.HasValue)
                {
                    ValorK += procuraPerdaCarga(ModuloMoldura.CaixaMistura, "Caixa de Mistura", "M").Value;
                }
                else
                    ValorK += 0;

                // The mixing box's coarse filter is counted only when a filter is chosen in the
                // grid, meaning the value is neither null nor "N/A". Its description and the
                // catalog list from FacadeConverter.GetXml are set first, and only then is ValorK
                // read.
                if (caixaMistura.FiltroGrossoProGrid != null && !caixaMistura.FiltroGrossoProGrid.Equals("N/A"))
                {
                    caixaMistura.FiltroGrosso.DscFiltroGrosso = caixaMistura.FiltroGrossoProGrid;
                    caixaMistura.FiltroGrosso.ListFiltros = FacadeConverter.GetXml<FiltroGrossos>();
                    ValorK += caixaMistura.FiltroGrosso.ValorK;
                }
            }

            // The serpentina adds K only when its montagemModulos value starts with
            // "picSerpentinaAgAq"; other serpentina values add nothing here. StartsWith is called
            // directly, so the value must not be null.
            if (montagemModulos.Serpentina.StartsWith("picSerpentinaAgAq"))
            {
                double? K = procuraPerdaCarga(ModuloMoldura.Serpentina, "Serpentina", "S");
                if (K.HasValue)
                {
                    ValorK += procuraPerdaCarga(ModuloMoldura.Serpentina, "Serpentina", "S").Value;
                }
                else
                    ValorK += 0;

            }

            if (montagemModulos.Resistencia != string.Empty)
            {
                double? K = procuraPerdaCarga(ModuloMoldura.Resistencia, "Resistência", "R");

                if (K.HasValue)
                {
                    ValorK += procuraPerdaCarga(ModuloMoldura.Resistencia, "Resistência", "R").Value;
                }
                else
                    ValorK += 0;
            }

            // This filter is not gated by any module test, so a serpentina filter chosen in the
            // grid is added even without a serpentina module. A new FiltroGrosso is built for each
            // call, with its description and catalog set before ValorK is read.
            if (serpentinaProGrid.FiltroGrosso != null && !serpentinaProGrid.FiltroGrosso.Equals("N/A"))
            {
                FiltroGrosso filtroGrosso = new FiltroGrosso();
                filtroGrosso.DscFiltroGrosso = serpentinaProGrid.FiltroGrosso;
                filtroGrosso.ListFiltros = FacadeConverter.GetXml<FiltroGrossos>();

                ValorK += filtroGrosso.ValorK;
            }

            if (montagemModulos.Atenuador != string.Empty)
            {
              
                // Each of the five attenuator slots is looked up under ModuloMoldura.Atenuador
                // with code "A". Only the label changes, from "Atenuador" to "Atenuador5", so
                // every slot that is filled and resolves to a non-null K adds its own value.
                if(procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador", "A")!=null)
                 ValorK += procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador", "A").Value;

            }

            if (montagemModulos.Atenuador2 != string.Empty)
            {

                if (procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador2", "A") != null)
                    ValorK += procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador2", "A").Value;

            }
            if (montagemModulos.Atenuador3 != string.Empty)
            {

                if (procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador3", "A") != null)
                    ValorK += procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador3", "A").Value;

            }
            if (montagemModulos.Atenuador4 != string.Empty)
            {

                if (procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador4", "A") != null)
                    ValorK += procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador4", "A").Value;

            }
            if (montagemModulos.Atenuador5 != string.Empty)
            {

                if (procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador5", "A") != null)
                    ValorK += procuraPerdaCarga(ModuloMoldura.Atenuador, "Atenuador5", "A").Value;

            }

            // The humidifier follows the same rule: it adds its K only when the module is present
            // and the lookup does not return null.
            if (montagemModulos.Umidificador != string.Empty)
            {
                if(procuraPerdaCarga(ModuloMoldura.Umidificador, "Umidificador", "U")!=null)
                 ValorK += procuraPerdaCarga(ModuloMoldura.Umidificador, "Umidificador", "U").Value;
            }

            // The fine filter needs both the module and a grid choice other than null or "N/A".
            // ListFiltros is reloaded from the catalog before ValorK is read.
            if (montagemModulos.FiltroFino != string.Empty)
                if (filtroFino.FiltroFinoProGrid != null && !filtroFino.FiltroFinoProGrid.Equals("N/A"))
                {
                    filtroFino.ListFiltros = FacadeConverter.GetXml<FiltroFinos>();
                    ValorK += filtroFino.ValorK;
                }

            // The absolute filter uses the same two conditions as the fine filter, with its own
            // catalog type.
            if (montagemModulos.FiltroAbsoluto != string.Empty)
                if (filtroAbsoluto.FiltroAbsolutoProGrid != null && !filtroAbsoluto.FiltroAbsolutoProGrid.Equals("N/A"))
                {
                    filtroAbsoluto.ListFiltros = FacadeConverter.GetXml<FiltroAbsolutos>();
                    ValorK += filtroAbsoluto.ValorK;
                }

            return ValorK;
        }

        #endregion

        #region VerificaFiltroGrosso

        /// <summary>
        /// Returns true when no serpentina is mounted. Otherwise, while tsbCaixaMistura is enabled,
        /// a coarse filter must be chosen on the serpentina. While that button is disabled, a
        /// filter on either the serpentina or the mixing box is enough. Example: serpentina "N/A",
        /// mixing box filter chosen, button enabled gives false; the same values with the button
        /// disabled give true.
        /// </summary>
        private bool VerificaFiltroGrosso()
        {
            bool cmSim = false;
            bool serpentinaSim = false;

            // IsNullOrEmpty also covers a null Serpentina, so the later checks never run without a
            // serpentina.
            if (String.IsNullOrEmpty(montagemModulos.Serpentina))
            {
                return true;
            }
            // A null caixaMistura leaves cmSim false, so only the serpentina's filter can satisfy
            // the check.
            if (caixaMistura != null)
            {
                if (string.IsNullOrEmpty(caixaMistura.FiltroGrossoProGrid))
                {
                    cmSim = false;
                }
                else if (caixaMistura.FiltroGrossoProGrid.Equals("N/A"))
                {
                    cmSim = false;
                }
                else
                {
                    cmSim = true;
                }
            }

            if (serpentinaProGrid != null)
            {
                if (string.IsNullOrEmpty(serpentinaProGrid.FiltroGrosso))
                {
                    serpentinaSim = false;
                }
                else if (serpentinaProGrid.FiltroGrosso.Equals("N/A"))
                {
                    serpentinaSim = false;
                }
                else
                {
                    serpentinaSim = true;
                }
            }

            // With the mixing-box tool enabled, only the serpentina's filter is accepted, whatever
            // cmSim holds.
            if (tsbCaixaMistura.Enabled)
            {
                if (!serpentinaSim)
                {
                    return false;
                }
            }

            if (!serpentinaSim && !cmSim)
                return false;

            return true;
        }

        #endregion

        #region CarregaFiltroGrosso

        /// <summary>
        /// Copies the machine's serpentina coarse filter into the grid object, or writes "N/A" when
        /// the machine has none. Nothing changes when maquina.Serpentina is null or the grid value
        /// is still null, so a null grid value stays null rather than becoming "N/A".
        /// </summary>
        private void CarregaFiltroGrosso()
        {
            if (maquina.Serpentina != null && serpentinaProGrid.FiltroGrosso != null)
            {
                if (maquina.Serpentina.FiltroGrosso != null && maquina.Serpentina.FiltroGrosso.DscFiltroGrosso != null)
                {
                    serpentinaProGrid.FiltroGrosso = maquina.Serpentina.FiltroGrosso.DscFiltroGrosso;
                }
                else
                {
                    serpentinaProGrid.FiltroGrosso = "N/A";
                }
            }
        }

        #endregion

        #region ResetSelecao
        /// <summary>
        /// Clears the current selection only when all three hold: dpSelecao exists, resetarSelecao
        /// is set, and dockPanel1 is visible. Callers must set resetarSelecao first. resetarSelecao
        /// is not cleared here, so later calls keep acting while the panel is visible.
        /// </summary>
        private void ResetSelecao()
        {
            if (dpSelecao != null)
            {
                if (resetarSelecao)
                {
                    if (dockPanel1.Visible)
                    {
                        dockPanel1.Visible = false;
                        // For a serpentina without "AgAq" in its name, the heating exchanger is
                        // dropped from the selection before the selection itself is cleared.
                        if (!montagemModulos.Serpentina.Contains("AgAq"))
                            if (dpSelecao.Selecao != null)
                                dpSelecao.Selecao.TrocadorAquecimento = null;

                        selecaoEnabled = false;
                        maquina.Selecao = null;
                        dpSelecao.Selecao = null;
                        // Preview and report are disabled together with the selection, because
                        // both depend on it.
                        vortex.HabilitaDesabilitaPreviewERelatorio(false);
                    }
                }
            }
        }

        /// <summary>
        /// Forces the selection to null in every case. It sets the flags, creates dpSelecao if
        /// missing, and gives it a fresh Selecao before calling ResetSelecao. The two assignments
        /// at the end null the selection even when ResetSelecao did nothing because dockPanel1 was
        /// hidden.
        /// </summary>
        private void ResetSelecaoAndNullSelecao()
        {
            resetarSelecao = true;
            // ResetSelecao sets selecaoEnabled back to false whenever it acts, so this value
            // survives only when dockPanel1 was hidden.
            selecaoEnabled = true;
          
            if (dpSelecao == null)
                dpSelecao = new Vortex.GUI.DP.dpSelecao();

            dpSelecao.setSelecao(new Selecao());
            ResetSelecao();
            maquina.Selecao = null;
            dpSelecao.Selecao = null;
        }
        #endregion

        #region Eventos

        #region Eventos dos objetos

        /// <summary>
        /// The heating tab is shown while either heating serpentina picture is visible, and removed
        /// when both are hidden. Removing the tab before adding it places it last among the tabs.
        /// </summary>
        private void picSerpentinaAgAq_VisibleChanged(object sender, EventArgs e)
        {
            if (picSerpentinaAgAq.Visible || picSerpentinaAgAqFiltro.Visible)
            {
                tabAmbiente.TabPages.Remove(tabPageAquecimento);
                tabAmbiente.TabPages.Add(tabPageAquecimento);
            }
            else
            {
                tabAmbiente.TabPages.Remove(tabPageAquecimento);
            }
        }

        /// <summary>
        /// Uses the same rule as the other picture's handler, so the tab state is the same
        /// whichever picture changes.
        /// </summary>
        private void picSerpentinaAgAqFiltro_VisibleChanged(object sender, EventArgs e)
        {
            if (picSerpentinaAgAqFiltro.Visible || picSerpentinaAgAq.Visible)
            {
                tabAmbiente.TabPages.Remove(tabPageAquecimento);
                tabAmbiente.TabPages.Add(tabPageAquecimento);
            }
            else
            {
                tabAmbiente.TabPages.Remove(tabPageAquecimento);
            }
        }

        /// <summary>
        /// Changing the damper position invalidates any existing selection before the picture is
        /// replaced. Text that matches none of the six cases leaves the current picture in place.
        /// Image.FromFile throws when the file cannot be loaded.
        /// </summary>
        private void cmbDamper_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();

            switch (cmbDamper.SelectedItem.ToString())
            {
                case "Retorno Superior/Externo Esquerda":
                    picDamper.Image = Image.FromFile(CaminhoImagem(Application.StartupPath + @"\imagens\imagensDampers\posicao1.jpg"));
                    break;
                case "Retorno Superior/Externo Frontal":
                    picDamper.Image = Image.FromFile(CaminhoImagem(Application.StartupPath + @"\imagens\imagensDampers\posicao2.jpg"));
                    break;
                case "Retorno Superior/Externo Direita":
                    picDamper.Image = Image.FromFile(CaminhoImagem(Application.StartupPath + @"\imagens\imagensDampers\posicao3.jpg"));
                    break;
                case "Retorno Frontal/Externo Esquerda":
                    picDamper.Image = Image.FromFile(CaminhoImagem(Application.StartupPath + @"\imagens\imagensDampers\posicao4.jpg"));
                    break;
                case "Retorno Frontal/Externo Direita":
                    picDamper.Image = Image.FromFile(CaminhoImagem(Application.StartupPath + @"\imagens\imagensDampers\posicao5.jpg"));
                    break;
                case "Retorno Frontal/Externo Superior":
                    picDamper.Image = Image.FromFile(CaminhoImagem(Application.StartupPath + @"\imagens\imagensDampers\posicao6.jpg"));
                    break;
            }
        }

        /// <summary>
        /// The damper text is stored on the mixing box. The grid is then pointed at
        /// serpentinaProGrid before caixaMistura, so the last assignment changes SelectedObject and
        /// the grid reloads the mixing box with the new Damper value.
        /// </summary>
        private void btnSelecionaDamper_Click(object sender, EventArgs e)
        {
            caixaMistura.Damper = cmbDamper.SelectedItem.ToString();
            pnlDamper.Visible = false;
            proGrid.SelectedObject = serpentinaProGrid;
            proGrid.SelectedObject = caixaMistura;
        }

        /// <summary>
        /// Invalidates the selection, then shows the mounting-position picture and a fan picture.
        /// V1, V2 and H5 each have their own fan image, while V3 and H4 share picVentilador.png.
        /// picPosVentilador is loaded through ImageLocation, and the fan assembly image through
        /// Image.FromFile.
        /// </summary>
        private void cmbPosMontagem_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();

            string localizacaoImagens = string.Format(@"{0}\imagens\imagensModulos\", Application.StartupPath);
            switch (cmbPosMontagem.SelectedItem.ToString())
            {
                case "V1":
                    picPosVentilador.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensPosMtgVentiladores\v1.jpg");
                    picConjuntoMotorVentilador.Image = Image.FromFile(CaminhoImagem(localizacaoImagens + "picVentiladorV1.png"));
                    picConjuntoMotorVentilador.Refresh();
                    break;

                case "V2":
                    picPosVentilador.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensPosMtgVentiladores\v2.jpg");
                    picConjuntoMotorVentilador.Image = Image.FromFile(CaminhoImagem(localizacaoImagens + "picVentiladorV2.png"));
                    picConjuntoMotorVentilador.Refresh();
                    break;

                case "V3":
                    picPosVentilador.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensPosMtgVentiladores\v3.jpg");
                    picConjuntoMotorVentilador.Image = Image.FromFile(CaminhoImagem(localizacaoImagens + "picVentilador.png"));
                    picConjuntoMotorVentilador.Refresh();
                    break;

                case "H4":
                    picPosVentilador.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensPosMtgVentiladores\h4.jpg");
                    picConjuntoMotorVentilador.Image = Image.FromFile(CaminhoImagem(localizacaoImagens + "picVentilador.png"));
                    picConjuntoMotorVentilador.Refresh();
                    break;

                case "H5":
                    picPosVentilador.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensPosMtgVentiladores\h5.jpg");
                    picConjuntoMotorVentilador.Image = Image.FromFile(CaminhoImagem(localizacaoImagens + "picVentiladorH5.png"));
                    picConjuntoMotorVentilador.Refresh();
                    break;
            }

            // The combo items are PosicaoMontagemVentilador values, and the switch above compares
            // their ToString text. Both the form's assembly and the machine's assembly receive the
            // position when they exist.
            if (conjMotorVentilador != null)
                conjMotorVentilador.PosicaoMontagem = (PosicaoMontagemVentilador)cmbPosMontagem.SelectedItem;

            if (maquina.ConjuntoMotorVentilador != null)
                maquina.ConjuntoMotorVentilador.PosicaoMontagem = (PosicaoMontagemVentilador)cmbPosMontagem.SelectedItem;
        }

        /// <summary>
        /// The grid switches from maquina to conjMotorVentilador, so the last assignment is a
        /// change of SelectedObject and the assembly's new position is shown.
        /// </summary>
        private void btnPosMontagem_Click(object sender, EventArgs e)
        {
            pnlPosMontagem.Visible = false;
            proGrid.SelectedObject = maquina;
            proGrid.SelectedObject = conjMotorVentilador;
        }

        /// <summary>
        /// Unlike the other combos, this handler does not call ResetSelecao. The selection is reset
        /// in btnOkLadoMotor_Click, and only when the side differs from ladoEqUsado. Text equal to
        /// "Direito" shows the right-side picture; any other text shows the left-side one.
        /// </summary>
        private void cmbLadoMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;

            if (cmbLadoMotor.Text.Equals("Direito"))
            {
                picLadoMotor.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensLadoMotor\motorDireita.Jpg");
            }
            else
            {
                picLadoMotor.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\imagensLadoMotor\motorEsquerda.Jpg");
            }

            if (conjMotorVentilador != null)
                conjMotorVentilador.LadoMotorEletrico = (LadoEquipamento)cmbLadoMotor.SelectedItem;

            Editando();
        }

        private void btnOkLadoMotor_Click(object sender, EventArgs e)
        {
            // ladoEqUsado is the side the reset is compared against. Confirming the same side
            // keeps the selection, and a different side invalidates it.
            if ((LadoEquipamento)cmbLadoMotor.SelectedItem != ladoEqUsado)
            {
                isChanged = true;
                resetarSelecao = true;
                Editando();
                ResetSelecao();
            }

            pnlLadoMotor.Visible = false;
            // As with the other panels, the grid is pointed at another object first, so
            // conjMotorVentilador is reloaded.
            proGrid.SelectedObject = serpentinaProGrid;
            proGrid.SelectedObject = conjMotorVentilador;
        }

        /// <summary>
        /// Each call creates a new balloon ToolTip and attaches the text to the given control.
        /// </summary>
        private void BallonToolTip(Control controlToUseTip, string texto)
        {
            ToolTip TTes = new ToolTip();
            TTes.IsBalloon = true;
            TTes.SetToolTip(controlToUseTip, texto);
        }

        private void btnMinimizarDpSelecao_Click(object sender, EventArgs e)
        {
           // Only hides the panel; the selection it holds is kept.
           dpSelecao.Visible = false;
        }

        private void btnVisualizarSelecao_Click(object sender, EventArgs e)
        {
            dpSelecao.Visible = true;
            panel1.Height = 510;
        }

        /// <summary>
        /// When the equalizer appears, the machine records it; hiding the picture does not clear
        /// that value. With transformaMontagem set and a vertical fan position (text starting with
        /// "V", for example V2), the assembly is moved to H4, its picture comes from rotateImage
        /// with angle 0, and conjSugandoPraCima is cleared. cmbPosMontagem is not updated here.
        /// </summary>
        private void picEqualizador_VisibleChanged(object sender, EventArgs e)
        {
            if (picEqualizador.Visible)
                maquina.Equalizador = "Equalizador";

            string posicaoMontagem = "";

            if (conjMotorVentilador != null)
                posicaoMontagem = conjMotorVentilador.PosicaoMontagem.ToString();

            if (picEqualizador.Visible && transformaMontagem)
            {
                // The Length test covers the empty string left when conjMotorVentilador is null.
                if (posicaoMontagem.Length > 0 && posicaoMontagem[0].ToString().Equals("V"))
                {
                    if (conjMotorVentilador != null)
                    {
                        conjMotorVentilador.PosicaoMontagem = PosicaoMontagemVentilador.H4;
                        picConjuntoMotorVentilador.Image = rotateImage(bitMap, 0);
                        conjSugandoPraCima = false;
                    }
                }
            }
        }

        #endregion

        #region Aquecimento - Eventos dos Objetos

        /// <summary>
        /// Caps the water inlet temperature at 90 in °C and at 194 in °F; 90 °C × 9/5 + 32 = 194
        /// °F, so both units share one limit. Text that does not parse, and any other unit, pass
        /// without a check.
        /// </summary>
        private void txtAquecEntrada_TextChanged(object sender, EventArgs e)
        {
            if (txtAquecEntrada.Text.Length.Equals(0))
                return;

            // Setting Text inside this handler raises TextChanged again. editandoAquec makes that
            // nested call skip the check.
            if (!editandoAquec)
            {
                editandoAquec = true;
                Medida md = (Medida)comAquecMedidaEntrada.SelectedItem;
                double entrada;
                if (md.DscMedida.Equals("C") && double.TryParse(txtAquecEntrada.Text, out entrada) && entrada > 90)
                {
                    MessageDialogs.ShowInformation("Limite máxima para Temperatura de Entrada da Água: 90 ºC");
                    txtAquecEntrada.Text = "90";
                }
                if (md.DscMedida.Equals("F") && double.TryParse(txtAquecEntrada.Text, out entrada) && entrada > 194)
                {
                    MessageDialogs.ShowInformation("Limite máxima para Temperatura de Entrada da Água: 194 0F");
                    txtAquecEntrada.Text = "194";
                }
                editandoAquec = false;
            }
        }

        #endregion

        /// <summary>
        /// The picture's visibility drives the machine's resistance module. Each time the picture
        /// becomes visible, a new empty ModuloResistencia replaces any existing one, and hiding the
        /// picture sets it to null.
        /// </summary>
        private void picModuloResistencia_VisibleChanged(object sender, EventArgs e)
        {
            if (picModuloResistencia.Visible)
            {
                maquina.ModuloResistencia = new ModuloResistencia();
            }
            else
            {
                maquina.ModuloResistencia = null;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Point p = picAtenuador.Location;
            int i = p.X;

            // X and Y are joined with no separator, so X=120 and Y=45 display as "12045".
            MessageBox.Show(i.ToString() + picAtenuador.Location.Y.ToString());
        }

        private void proGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // The motor-side panel opens only when the grid row labelled "Lado do Motor Elétrico"
            // is selected; a click on any other row hides it.
            if (proGrid.SelectedGridItem.Label.Equals("Lado do Motor Elétrico") == true)
            {
                pnlLadoMotor.Visible = true;
                pnlLadoMotor.BringToFront();
            }
            else
            {
                pnlLadoMotor.Visible = false;
            }
        }

        private void dockPanel1_Click(object sender, EventArgs e)
        {
            // A click on the panel clears the borders and the grid, then shows the whole machine.
            ResetBorderAndGrid();
            proGrid.SelectedObject = maquina;
        }

        #endregion

        #region Validated

        private void txtResfVazao_Validated(object sender, EventArgs e)
        {
        }

        private void txtAquecVazao_Validated(object sender, EventArgs e)
        {
        }

        private void txtResfTbs01_Validated(object sender, EventArgs e)
        {
        }

        private void txtResfTbu01_Validated(object sender, EventArgs e)
        {
        }

        private void txtResfTbs02_Validated(object sender, EventArgs e)
        {
        }

        private void txtResfTbu02_Validated(object sender, EventArgs e)
        {
        }

        private void txtResfArRenov_Validated(object sender, EventArgs e)
        {
        }

        private void txtAquecTbs01_Validated(object sender, EventArgs e)
        {
        }

        private void txtAquecTbu01_Validated(object sender, EventArgs e)
        {
        }

        private void txtAquecTbs02_Validated(object sender, EventArgs e)
        {
        }

        private void txtAquecTbu02_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Limits face velocity to 3 m/s. In m/s the text is compared directly and clamped to
        /// "3,00". In any other unit the value goes through Conversao.Converter(1) and is compared
        /// with the same 3. An empty field becomes "0,00". double.Parse throws on text it cannot
        /// read.
        /// </summary>
        private void txtAmbienteVelFace_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtAmbienteVelFace.Text))
            {
                if (((Medida)comAmbienteVelFace.SelectedItem).DscMedida.Equals("m/s"))
                {
                    if (double.Parse(txtAmbienteVelFace.Text) > 3)
                    {
                        MessageDialogs.ShowWarning("A Velocidade de Face não pode ser maior que 3 m/s");
                        txtAmbienteVelFace.Text = "3,00";
                    }
                }
                else
                {
                    Conversao cnversaoVelFace = new Conversao();
                    cnversaoVelFace.Medida = (Medida)comAmbienteVelFace.SelectedItem;
                    cnversaoVelFace.Vlr = double.Parse(txtAmbienteVelFace.Text);

                    if ((cnversaoVelFace.Converter(1)) > 3)
                    {
                        MessageDialogs.ShowWarning("A Velocidade de Face não pode ser maior que 3 m/s");
                        // The clamp is built as 3 in m/s and converted with the selected unit's
                        // VlrMedida, so the field shows the limit in the user's unit.
                        cnversaoVelFace.Medida = FrmProcessoSelecao.RetornaMedida("m/s");
                        cnversaoVelFace.Vlr = 3;
                        txtAmbienteVelFace.Text = cnversaoVelFace.Converter(((Medida)comAmbienteVelFace.SelectedItem).VlrMedida).ToString();
                    }
                }
            }
            else
            {
                txtAmbienteVelFace.Text = "0,00";
            }
        }

        /// <summary>
        /// A concentration above 50 is reset to "0,00", not to 50; for example, 60 becomes 0,00. An
        /// empty field also becomes "0,00".
        /// </summary>
        private void txtAmbienteConcFluido_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtAmbienteConcFluido.Text))
            {
                if (double.Parse(txtAmbienteConcFluido.Text) > 50)
                {
                    MessageDialogs.ShowWarning("A Concentração do Fluído não pode ser superior a 50%");
                    txtAmbienteConcFluido.Text = "0,00";
                }
            }
            else
            {
                txtAmbienteConcFluido.Text = "0,00";
            }
        }

        #endregion

        #region Métodos de calculo Umidade Relativa

        /// <summary>
        /// Derives the wet-bulb temperature from dry bulb and relative humidity, then writes it
        /// into txtResfTbu02. It starts at half the dry bulb and steps by 0.001 until
        /// CalcularUmidadeRelativa lands within ±0.01 of the entered humidity. toCalculate is
        /// cleared first. An empty or "-" dry bulb counts as 0.
        /// </summary>
        private void txtResfUr02_Mudou()
        {
            toCalculate = false;
            double _tempBulboSeco = 0;
            if (!string.IsNullOrEmpty(txtResfTbs02.Text) && !txtResfTbs02.Text.Equals("-"))
            {
                _tempBulboSeco = double.Parse(txtResfTbs02.Text);
            }

            double _umidadeRelativa = 0;
            // An empty or "-" humidity ends the method without touching the wet-bulb field.
            if (!string.IsNullOrEmpty(txtResfUr02.Text) && !txtResfUr02.Text.Equals("-"))
            {
                _umidadeRelativa = double.Parse(txtResfUr02.Text);
            }
            else
            {
                return;
            }

            // Humidity 0 or above 100 is outside the search range, so the method returns with the
            // field unchanged.
            if (_umidadeRelativa == 0 || _umidadeRelativa > 100)
            {
                return;
            }

            double _tbUmido = _tempBulboSeco / 2;
            // Converter(1) supplies the ambient pressure used in every humidity evaluation of the
            // search.
            double _pressaoAmbiente = conversaoAmbientePressao.Converter(1);
            bool isBigThanUmidadeRelativa = false;

            // The start point fixes the direction for the whole search. If the humidity at the
            // start is above the target, the wet bulb goes down; otherwise it goes up. Example:
            // dry bulb 30 starts at 15, and a computed value below a target of 60 makes each step
            // add 0.001.
            if (CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente) > _umidadeRelativa)
            {
                isBigThanUmidadeRelativa = false;
            }
            else
            {
                isBigThanUmidadeRelativa = true;
            }

            bool found = false;

            // The loop ends only on a match within the tolerance or on a NaN humidity.
            do
            {
                double _umidadeRelativaCalculada = CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente);

                // A NaN humidity ends the search and leaves the wet-bulb field as it was.
                if (double.IsNaN(_umidadeRelativaCalculada))
                {
                    return;
                }

                if (_umidadeRelativaCalculada == _umidadeRelativa ||
                    (_umidadeRelativaCalculada > _umidadeRelativa - 0.01 && _umidadeRelativaCalculada < _umidadeRelativa + 0.01))
                {
                    found = true;
                }
                else
                    if (isBigThanUmidadeRelativa)
                    {
                        _tbUmido = _tbUmido + 0.001;
                    }
                    else
                    {
                        _tbUmido = _tbUmido - 0.001;
                    }
            }
            while (found != true);

            // The value is written with default ToString, so it keeps its full precision rather
            // than a rounded form.
            txtResfTbu02.Text = _tbUmido.ToString();
        }

        /// <summary>
        /// Runs the same search as txtResfUr02_Mudou, reading txtResfTbs01 and txtResfUr01 and
        /// writing txtResfTbu01.
        /// </summary>
        private void txtResfUr01_Mudou()
        {
            toCalculate = false;
            double _tempBulboSeco = 0;
            if (!string.IsNullOrEmpty(txtResfTbs01.Text) && !txtResfTbs01.Text.Equals("-"))
            {
                _tempBulboSeco = double.Parse(txtResfTbs01.Text);
            }

            double _umidadeRelativa = 0;
            if (!string.IsNullOrEmpty(txtResfUr01.Text) && !txtResfUr01.Text.Equals("-"))
            {
                _umidadeRelativa = double.Parse(txtResfUr01.Text);
            }
            else
            {
                return;
            }

            if (_umidadeRelativa == 0 || _umidadeRelativa > 100)
            {
                return;
            }

            double _tbUmido = _tempBulboSeco / 2;
            double _pressaoAmbiente = conversaoAmbientePressao.Converter(1);
            bool isBigThanUmidadeRelativa = false;

            if (CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente) > _umidadeRelativa)
            {
                isBigThanUmidadeRelativa = false;
            }
            else
            {
                isBigThanUmidadeRelativa = true;
            }

            bool found = false;

            do
            {
                double _umidadeRelativaCalculada = CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente);

                if (double.IsNaN(_umidadeRelativaCalculada))
                {
                    return;
                }

                if (_umidadeRelativaCalculada == _umidadeRelativa ||
                    (_umidadeRelativaCalculada > _umidadeRelativa - 0.01 && _umidadeRelativaCalculada < _umidadeRelativa + 0.01))
                {
                    found = true;
                }
                else
                    if (isBigThanUmidadeRelativa)
                    {
                        _tbUmido = _tbUmido + 0.001;
                    }
                    else
                    {
                        _tbUmido = _tbUmido - 0.001;
                    }
            }
            while (found != true);

            txtResfTbu01.Text = _tbUmido.ToString();
        }

        /// <summary>
        /// Runs the same search for the fields without a suffix: txtResfTbs and txtResfUr in,
        /// txtResfTbu out.
        /// </summary>
        private void txtResfUr_Mudou()
        {
            toCalculate = false;
            double _tempBulboSeco = 0;
            if (!string.IsNullOrEmpty(txtResfTbs.Text) && !txtResfTbs.Text.Equals("-"))
            {
                _tempBulboSeco = double.Parse(txtResfTbs.Text);
            }

            double _umidadeRelativa = 0;
            if (!string.IsNullOrEmpty(txtResfUr.Text) && !txtResfUr.Text.Equals("-"))
            {
                _umidadeRelativa = double.Parse(txtResfUr.Text);
            }
            else
            {
                return;
            }

            if (_umidadeRelativa == 0 || _umidadeRelativa > 100)
            {
                return;
            }

            double _tbUmido = _tempBulboSeco / 2;
            double _pressaoAmbiente = conversaoAmbientePressao.Converter(1);
            bool isBigThanUmidadeRelativa = false;

            if (CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente) > _umidadeRelativa)
            {
                isBigThanUmidadeRelativa = false;
            }
            else
            {
                isBigThanUmidadeRelativa = true;
            }

            bool found = false;

            do
            {
                double _umidadeRelativaCalculada = CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente);

                if (double.IsNaN(_umidadeRelativaCalculada))
                {
                    return;
                }

                if (_umidadeRelativaCalculada == _umidadeRelativa ||
                    (_umidadeRelativaCalculada > _umidadeRelativa - 0.01 && _umidadeRelativaCalculada < _umidadeRelativa + 0.01))
                {
                    found = true;
                }
                else
                    if (isBigThanUmidadeRelativa)
                    {
                        _tbUmido = _tbUmido + 0.001;
                    }
                    else
                    {
                        _tbUmido = _tbUmido - 0.001;
                    }
            }
            while (found != true);

            txtResfTbu.Text = _tbUmido.ToString();
        }

        /// <summary>
        /// Runs the same search for the heating side: txtAquecTbs and txtAquecUr in, txtAquecTbu
        /// out.
        /// </summary>
        private void txtAquecUr_Mudou()
        {
            toCalculate = false;
            double _tempBulboSeco = 0;
            if (!string.IsNullOrEmpty(txtAquecTbs.Text) && !txtAquecTbs.Text.Equals("-"))
            {
                _tempBulboSeco = double.Parse(txtAquecTbs.Text);
            }

            double _umidadeRelativa = 0;
            if (!string.IsNullOrEmpty(txtAquecUr.Text) && !txtAquecUr.Text.Equals("-"))
            {
                _umidadeRelativa = double.Parse(txtAquecUr.Text);
            }
            else
            {
                return;
            }

            if (_umidadeRelativa == 0 || _umidadeRelativa > 100)
            {
                return;
            }

            double _tbUmido = _tempBulboSeco / 2;
            double _pressaoAmbiente = conversaoAmbientePressao.Converter(1);
            bool isBigThanUmidadeRelativa = false;

            if (CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente) > _umidadeRelativa)
            {
                isBigThanUmidadeRelativa = false;
            }
            else
            {
                isBigThanUmidadeRelativa = true;
            }

            bool found = false;

            do
            {
                double _umidadeRelativaCalculada = CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente);

                if (double.IsNaN(_umidadeRelativaCalculada))
                {
                    return;
                }

                if (_umidadeRelativaCalculada == _umidadeRelativa ||
                    (_umidadeRelativaCalculada > _umidadeRelativa - 0.01 && _umidadeRelativaCalculada < _umidadeRelativa + 0.01))
                {
                    found = true;
                }
                else
                    if (isBigThanUmidadeRelativa)
                    {
                        _tbUmido = _tbUmido + 0.001;
                    }
                    else
                    {
                        _tbUmido = _tbUmido - 0.001;
                    }
            }
            while (found != true);

            txtAquecTbu.Text = _tbUmido.ToString();
        }

        /// <summary>
        /// Runs the same search with txtAquecTbs01 and txtAquecUr01, writing txtAquecTbu01.
        /// </summary>
        private void txtAquecUr01_Mudou()
        {
            toCalculate = false;
            double _tempBulboSeco = 0;
            if (!string.IsNullOrEmpty(txtAquecTbs01.Text) && !txtAquecTbs01.Text.Equals("-"))
            {
                _tempBulboSeco = double.Parse(txtAquecTbs01.Text);
            }

            double _umidadeRelativa = 0;
            if (!string.IsNullOrEmpty(txtAquecUr01.Text) && !txtAquecUr01.Text.Equals("-"))
            {
                _umidadeRelativa = double.Parse(txtAquecUr01.Text);
            }
            else
            {
                return;
            }

            if (_umidadeRelativa == 0 || _umidadeRelativa > 100)
            {
                return;
            }

            double _tbUmido = _tempBulboSeco / 2;
            double _pressaoAmbiente = conversaoAmbientePressao.Converter(1);
            bool isBigThanUmidadeRelativa = false;

            if (CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente) > _umidadeRelativa)
            {
                isBigThanUmidadeRelativa = false;
            }
            else
            {
                isBigThanUmidadeRelativa = true;
            }

            bool found = false;

            do
            {
                double _umidadeRelativaCalculada = CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente);

                if (double.IsNaN(_umidadeRelativaCalculada))
                {
                    return;
                }

                if (_umidadeRelativaCalculada == _umidadeRelativa ||
                    (_umidadeRelativaCalculada > _umidadeRelativa - 0.01 && _umidadeRelativaCalculada < _umidadeRelativa + 0.01))
                {
                    found = true;
                }
                else
                    if (isBigThanUmidadeRelativa)
                    {
                        _tbUmido = _tbUmido + 0.001;
                    }
                    else
                    {
                        _tbUmido = _tbUmido - 0.001;
                    }
            }
            while (found != true);

            txtAquecTbu01.Text = _tbUmido.ToString();
        }

        /// <summary>
        /// Runs the same search with txtAquecTbs02 and txtAquecUr02, writing txtAquecTbu02.
        /// </summary>
        private void txtAquecUr02_Mudou()
        {
            toCalculate = false;
            double _tempBulboSeco = 0;
            if (!string.IsNullOrEmpty(txtAquecTbs02.Text) && !txtAquecTbs02.Text.Equals("-"))
            {
                _tempBulboSeco = double.Parse(txtAquecTbs02.Text);
            }

            double _umidadeRelativa = 0;
            if (!string.IsNullOrEmpty(txtAquecUr02.Text) && !txtAquecUr02.Text.Equals("-"))
            {
                _umidadeRelativa = double.Parse(txtAquecUr02.Text);
            }
            else
            {
                return;
            }

            if (_umidadeRelativa == 0 || _umidadeRelativa > 100)
            {
                return;
            }

            double _tbUmido = _tempBulboSeco / 2;
            double _pressaoAmbiente = conversaoAmbientePressao.Converter(1);
            bool isBigThanUmidadeRelativa = false;

            if (CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente) > _umidadeRelativa)
            {
                isBigThanUmidadeRelativa = false;
            }
            else
            {
                isBigThanUmidadeRelativa = true;
            }

            bool found = false;

            do
            {
                double _umidadeRelativaCalculada = CalcularUmidadeRelativa(_tempBulboSeco, _tbUmido, _pressaoAmbiente);

                if (double.IsNaN(_umidadeRelativaCalculada))
                {
                    return;
                }

                if (_umidadeRelativaCalculada == _umidadeRelativa ||
                    (_umidadeRelativaCalculada > _umidadeRelativa - 0.01 && _umidadeRelativaCalculada < _umidadeRelativa + 0.01))
                {
                    found = true;
                }
                else
                    if (isBigThanUmidadeRelativa)
                    {
                        _tbUmido = _tbUmido + 0.001;
                    }
                    else
                    {
                        _tbUmido = _tbUmido - 0.001;
                    }
            }
            while (found != true);

            txtAquecTbu02.Text = _tbUmido.ToString();
        }

        #endregion

        #region Validações de campos AmbientePotencia

        private void txtAmbienteVazao01_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Returns false for an empty string or for text that parses to 0, and true otherwise.
        /// Non-numeric text makes double.Parse throw, and so does a null value, which does not
        /// equal string.Empty.
        /// </summary>
        private bool VerificaCampoNulo(string valor)
        {
            if (valor == string.Empty || double.Parse(valor) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A click selects the text only when the field is empty or zero, so typing replaces it; a
        /// field with a real value keeps the caret where it was clicked.
        /// </summary>
        private void txtAmbienteVazao_MouseClick(object sender, MouseEventArgs e)
        {
            if (!VerificaCampoNulo(txtAmbienteVazao.Text))
            {
                txtAmbienteVazao.SelectAll();
            }
        }

        private void txtAmbienteVazao01_MouseClick(object sender, MouseEventArgs e)
        {
            if (!VerificaCampoNulo(txtAmbienteVazao01.Text))
            {
                txtAmbienteVazao01.SelectAll();
            }
        }

        private void txtAmbienteVazao02_MouseClick(object sender, MouseEventArgs e)
        {
            if (!VerificaCampoNulo(txtAmbienteVazao02.Text))
            {
                txtAmbienteVazao02.SelectAll();
            }
        }

        private void txtAmbienteArRenovacao_MouseClick(object sender, MouseEventArgs e)
        {
            if (!VerificaCampoNulo(txtAmbienteArRenovacao.Text))
            {
                txtAmbienteArRenovacao.SelectAll();
            }
        }

        #endregion

        private void FrmPosicaoMontagem_Load(object sender, EventArgs e)
        {
        }

        private void cms_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Passes null for both sender and event args, so tsmExcluir_Click must not rely on either.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tsmExcluir_Click(null, null);
        }

        /// <summary>
        /// Also passes null arguments, here to tsmPropriedades_Click.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tsmPropriedades_Click(null, null);
        }

        /// <summary>
        /// Runs the same border and grid reset that a click on dockPanel1 does, but leaves the grid
        /// without selecting the machine afterwards.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
        }
    }
}
