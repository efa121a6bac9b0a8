/*
 * Handles the user's edits to an air-handling assembly layout: deleting modules, showing a
 * module's properties, toggling filter and attenuator positions, reacting to property-grid edits,
 * and converting ambient values between units. Each picture's MouseUp (and the hover on
 * picSerpentinaAgAq) stores the clicked module in the shared field modulo, and the menu handlers
 * later branch on that value, so they act on whatever module was stored last. Deleting or editing
 * updates montagemModulos, maquina and the toolbar buttons, then calls MontaModulos to redraw the
 * layout from montagemModulos. isChanged and Editando() mark the document as unsaved. The unit
 * combos parse the text box in the old unit, convert it, and only then store the new unit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using WeifenLuo.WinFormsUI.Docking;
using Vortex.Entidade;
using Vortex.Biz;
using Vortex.Common;
using System.Linq;
using Partner.Framework.Windows;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {
     
        #region Eventos
        /// <summary>
        /// Deletes the module stored in modulo. Each branch removes the matching entry from
        /// montagemModulos and re-enables the toolbar buttons that let that module be added again;
        /// the shared tail then redraws. Some branches remove a different key than the one they
        /// test: Equalizador removes Equalizador3, ModuloResistencia removes Resistencia,
        /// EqualizadorUmidificador removes Umidificador, and both SerpentinaAgAq variants remove
        /// Serpentina. A modulo value with no branch still runs the tail, so the form is marked
        /// edited and redrawn without removing anything.
        /// </summary>
        private void tsmExcluir_Click( object sender, EventArgs e )
        {
            // Both flags are set before branching. The two refusal branches later reset isChanged
            // to false, but resetarSelecao stays true.
            isChanged = true;
            resetarSelecao = true;

            if ( modulo == Modulo.CaixaMistura )
            {

                // Modulos.Count is read before RemoveModulo, so it still includes the mixing box
                // being deleted. With three modules (fan, coil, mixing box) the count is 3 and the
                // button returns. This same count-before-removal rule applies to every "> 2" test
                // in this method.
                if ( montagemModulos.Modulos.Count > 2 )
                {
                    tsbCaixaMistura.Enabled = true;
                }

                // A fresh CaixaMistura replaces the old one before VerificaCaixaMistura runs, so
                // that check sees default settings and not those of the deleted box.
                caixaMistura = new CaixaMistura();
                VerificaCaixaMistura();

                montagemModulos.RemoveModulo( Modulo.CaixaMistura );

            }
            else if ( modulo == Modulo.Equalizador )
            {
                // In vertical mounting this branch removes nothing, and only the shared tail runs.
                if ( !montagemModulos.PosicaoMontagemVertical )
                {
                    montagemModulos.RemoveModulo( Modulo.Equalizador3 );
                }

            }
            else if ( modulo == Modulo.Equalizador2 )
            {
                montagemModulos.RemoveModulo( Modulo.Equalizador2 );
            }
            else if ( modulo == Modulo.Equalizador4 )
            {
                tspEqualizador.Enabled = true;
                montagemModulos.RemoveModulo( Modulo.Equalizador4 );
            }
            else if ( modulo == Modulo.Equalizador5 )
            {
                tspEqualizador.Enabled = true;
                montagemModulos.RemoveModulo( Modulo.Equalizador5 );
            }
            else if ( modulo == Modulo.Umidificador )
            {
                tspEqualizador.Enabled = true;
                montagemModulos.RemoveModulo( Modulo.Umidificador );
            }
            else if ( modulo == Modulo.EqualizadorUmidRes )
            {
                tspEqualizador.Enabled = true;
                montagemModulos.RemoveModulo( Modulo.EqualizadorUmidRes );
            }
            else if ( modulo == Modulo.Equalizador6 )
            {
                tspEqualizador.Enabled = true;
                montagemModulos.RemoveModulo( Modulo.Equalizador6 );
            }
            else if ( modulo == Modulo.ModuloResistencia )
            {
                if ( montagemModulos.Modulos.Count > 2 )
                {
                    tspModuloResistencia.Enabled = true;
                }

                // The heating-coil button comes back only when the cooling coil is not a double
                // exchanger. The Serpentina branch and the Duplo Trocador grid edit apply the same
                // rule.
                if ( serpentinaProGrid.DuploTrocador == OpcaoSimNao.Não )
                {
                    tspSerpentinaAgAq.Enabled = true;
                }

                montagemModulos.RemoveModulo( Modulo.Resistencia );
            }
            else if ( modulo == Modulo.EqualizadorUmidificador )
            {
                if ( montagemModulos.Modulos.Count > 2 )
                {
                    tspEqualizadorUmidificador.Enabled = true;
                }

                montagemModulos.RemoveModulo( Modulo.Umidificador );
            }
            else if ( modulo == Modulo.Atenuador )
            {
                // The attenuator button is re-enabled only for series T with more than two
                // modules. The grid-edit handler resets tspAtenuador afterwards from the fan type
                // alone.
                if ( maquina.SerieMaquina == Serie.T && montagemModulos.Modulos.Count > 2 )
                {
                    tspAtenuador.Enabled = true;
                }
                montagemModulos.RemoveModulo( Modulo.Atenuador );
            }
            else if ( modulo == Modulo.Atenuador2 )
            {
                if ( maquina.SerieMaquina == Serie.T && montagemModulos.Modulos.Count > 2 )
                {
                    tspAtenuador.Enabled = true;
                }
                montagemModulos.RemoveModulo( Modulo.Atenuador2 );
            }
            else if ( modulo == Modulo.Atenuador3 )
            {
                if ( maquina.SerieMaquina == Serie.T && montagemModulos.Modulos.Count > 2 )
                {
                    tspAtenuador.Enabled = true;
                }
                montagemModulos.RemoveModulo( Modulo.Atenuador3 );
            }
            else if ( modulo == Modulo.Atenuador4 )
            {
                if ( maquina.SerieMaquina == Serie.T && montagemModulos.Modulos.Count > 2 )
                {
                    tspAtenuador.Enabled = true;
                }
                montagemModulos.RemoveModulo( Modulo.Atenuador4 );
            }
            else if ( modulo == Modulo.Atenuador5 )
            {
                if ( maquina.SerieMaquina == Serie.T && montagemModulos.Modulos.Count > 2 )
                {
                    tspAtenuador.Enabled = true;
                }
                montagemModulos.RemoveModulo( Modulo.Atenuador5 );

            }
            else if ( modulo == Modulo.FiltroFino )
            {
                // The absolute-filter button needs series T, more than two modules and a
                // centrifugal fan. The null check on ConjuntoMotorVentilador guards the property
                // read that follows it.
                tspFiltroAbsoluto.Enabled = maquina.SerieMaquina == Serie.T &&
                                            montagemModulos.Modulos.Count > 2 &&
                                            maquina.ConjuntoMotorVentilador != null &&
                                            maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo;

                if ( montagemModulos.Modulos.Count > 2 )
                {
                    tspFiltroFino.Enabled = true;
                }

                // The fine-filter position flag goes back to its default, so a fine filter added
                // later starts in the default position rather than the last toggled one.
                montagemModulos.PosicaoFiltroFinoPadrao = true;

                montagemModulos.RemoveModulo( Modulo.FiltroFino );

            }
            else if ( modulo == Modulo.FiltroAbsoluto )
            {
                tspFiltroAbsoluto.Enabled = maquina.SerieMaquina == Serie.T &&
                                            montagemModulos.Modulos.Count > 2 &&
                                            maquina.ConjuntoMotorVentilador != null &&
                                            maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo;

                montagemModulos.RemoveModulo( Modulo.FiltroAbsoluto );

            }
            else if ( modulo == Modulo.SerpentinaAgAq )
            {
                // The plain heating coil re-enables both the coil and resistance buttons
                // unconditionally, while the filtered variant below re-enables resistance only
                // above two modules.
                tspSerpentinaAgAq.Enabled = true;
                tspModuloResistencia.Enabled = true;
                montagemModulos.RemoveModulo( Modulo.Serpentina );
            }

            else if ( modulo == Modulo.SerpentinaAgAqFiltro )
            {
                tspSerpentinaAgAq.Enabled = true;
                if ( montagemModulos.Modulos.Count > 2 )
                {
                    tspModuloResistencia.Enabled = true;
                }
                montagemModulos.RemoveModulo( Modulo.Serpentina );

            }
            else if ( modulo == Modulo.ConjuntoMotorVentilador )
            {
                // The fan can be deleted only when a coil exists and the assembly has at most two
                // modules, counting the fan itself. With fan and coil the count is 2 and deletion
                // proceeds; adding a mixing box makes it 3 and the message is shown instead.
                if ( !string.IsNullOrEmpty( montagemModulos.Serpentina ) && montagemModulos.Modulos.Count <= 2 )
                {
                    montagemModulos.RemoveModulo( Modulo.ConjuntoMotorVentilador );
                    maquina.ConjuntoMotorVentilador = null;

                    // With the fan gone, every add-module button is disabled and tspVentilador is
                    // shown again, so the only way forward is to add a fan.
                    tsbCaixaMistura.Enabled = false;
                    tspEqualizador.Enabled = false;
                    tspModuloResistencia.Enabled = false;
                    tspEqualizadorUmidificador.Enabled = false;
                    tspAtenuador.Enabled = false;
                    tspFiltroFino.Enabled = false;
                    tspFiltroAbsoluto.Enabled = false;
                    tspVentilador.Visible = true;
                }
                else
                {
                    MessageDialogs.ShowInformation( "Não é possível excluir o conjunto Motor Ventilador" );
                    // Nothing was removed, so the edited flag is cleared again. The redraw in the
                    // tail still runs.
                    isChanged = false;
                }
            }
            else if ( modulo == Modulo.SerpentinaSemFiltro )
            {
                // Mirrors the fan rule: the coil without filter is removable only when a fan
                // exists and at most two modules remain. Afterwards only tspSerpentina is offered.
                if ( !string.IsNullOrEmpty( montagemModulos.Ventilador ) && montagemModulos.Modulos.Count <= 2 )
                {
                    montagemModulos.RemoveModulo( Modulo.SerpentinaSemFiltro );
                    maquina.Serpentina = null;

                    tsbCaixaMistura.Enabled = false;
                    tspSerpentinaAgAq.Enabled = false;
                    tspEqualizador.Enabled = false;
                    tspModuloResistencia.Enabled = false;
                    tspEqualizadorUmidificador.Enabled = false;
                    tspAtenuador.Enabled = false;
                    tspFiltroFino.Enabled = false;
                    tspFiltroAbsoluto.Enabled = false;
                    tspSerpentina.Visible = true;
                }
                else
                {
                    MessageDialogs.ShowInformation( "Não é possível excluir a Serpentina" );
                    isChanged = false;
                }
            }

            else if ( modulo == Modulo.Serpentina )
            {
                // The heating-coil button returns only when no resistance is mounted and the coil
                // is not a double exchanger. The comparison is with string.Empty.
                if ( montagemModulos.Resistencia == string.Empty &&
                     serpentinaProGrid.DuploTrocador == OpcaoSimNao.Não )
                {
                    tspSerpentinaAgAq.Enabled = true;
                }

                // The coil's grid object is rebuilt from defaults, but the DuploTrocador choice is
                // carried over. rbDeltaTResf then follows it: with Sim, the delta-T option is
                // disabled and the flow option is forced on.
                OpcaoSimNao duploTrocador = serpentinaProGrid.DuploTrocador;
                serpentinaProGrid = new SerpentinaProGrid();
                serpentinaProGrid.DuploTrocador = duploTrocador;
                rbDeltaTResf.Enabled = serpentinaProGrid.DuploTrocador == OpcaoSimNao.Não;
                if ( !rbDeltaTResf.Enabled )
                {
                    rbDeltaTResf.Checked = false;
                    rbVazaoResf.Checked = true;
                }
                montagemModulos.RemoveModulo( Modulo.Serpentina );
            }

            else if ( modulo == Modulo.Equalizador3 &&
                      string.IsNullOrEmpty( montagemModulos.Atenuador ) &&
                      string.IsNullOrEmpty( montagemModulos.Atenuador2 ) &&
                      string.IsNullOrEmpty( montagemModulos.Atenuador3 ) &&
                      string.IsNullOrEmpty( montagemModulos.Atenuador4 ) &&
                      string.IsNullOrEmpty( montagemModulos.Atenuador5 ) &&
                      !montagemModulos.PosicaoMontagemVertical )
            {

                // Verifica com relação a maquina para saber quais opções de modelo 
                // de filtro grosso habilitam
                VerificaSerieMaquina();

                // This branch runs only for Equalizador3 with no attenuator of any number and
                // horizontal mounting. Otherwise Equalizador3 stays and only the tail runs.
                if ( montagemModulos.Modulos.Count > 2 )
                {
                    tspFiltroFino.Enabled = true;
                }

                tspFiltroAbsoluto.Enabled = maquina.SerieMaquina == Serie.T &&
                                            montagemModulos.Modulos.Count > 2 &&
                                            maquina.ConjuntoMotorVentilador != null &&
                                            maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo;

                // The fine-filter and absolute-filter buttons are recomputed before removal, using
                // the count that still includes Equalizador3.
                montagemModulos.RemoveModulo( Modulo.Equalizador3 );
            }

            // Shared tail: the edited state is shown, borders and selection are cleared, the
            // layout is rebuilt from montagemModulos, and the grid is pointed at maquina so it no
            // longer shows the deleted module's object.
            Editando();
            ResetBorderAndGrid();
            ResetSelecao();
            MontaModulos();
            proGrid.SelectedObject = maquina;
        }

        /// <summary>
        /// Highlights the picture of the module in modulo with a Fixed3D border and, for most
        /// modules, loads its object into the grid. ResetBorderAndGrid runs first so only one
        /// picture is highlighted. The attenuator branches only set the border. Modules with no
        /// branch here (equalizers, humidifier, resistance) are only reset. All four coil pictures
        /// share serpentinaProGrid.
        /// </summary>
        private void tsmPropriedades_Click( object sender, EventArgs e )
        {
            ResetBorderAndGrid();
            if ( modulo == Modulo.CaixaMistura )
            {
                picCaixaMistura.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = caixaMistura;
            }
            else if ( modulo == Modulo.Atenuador )
            {
                picAtenuador.BorderStyle = BorderStyle.Fixed3D;
            }
            else if ( modulo == Modulo.Atenuador2 )
            {
                picAtenuador2.BorderStyle = BorderStyle.Fixed3D;
            }
            else if ( modulo == Modulo.Atenuador3 )
            {
                picAtenuador3.BorderStyle = BorderStyle.Fixed3D;
            }
            else if ( modulo == Modulo.Atenuador4 )
            {
                picAtenuador4.BorderStyle = BorderStyle.Fixed3D;
            }
            else if ( modulo == Modulo.Atenuador5 )
            {
                picAtenuador5.BorderStyle = BorderStyle.Fixed3D;
            }
            else if ( modulo == Modulo.FiltroFino )
            {
                picFiltroFino.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = filtroFino;
            }
            else if ( modulo == Modulo.FiltroAbsoluto )
            {
                picFiltroAbsoluto.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = filtroAbsoluto;
            }
            else if ( modulo == Modulo.ConjuntoMotorVentilador )
            {
                picConjuntoMotorVentilador.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = conjMotorVentilador;
            }
            else if ( modulo == Modulo.SerpentinaSemFiltro )
            {
                // Modulo.SerpentinaSemFiltro is shown on picSerpentinaSemFiltro and SERPENTINA_SEM_FILTRO
                // on picSerpentina; this crossed mapping matches the MouseUp handlers below.
                picSerpentinaSemFiltro.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = serpentinaProGrid;
            }
            else if ( modulo == Modulo.Serpentina )
            {
                picSerpentina.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = serpentinaProGrid;
            }
            else if ( modulo == Modulo.SerpentinaAgAq )
            {
                picSerpentinaAgAq.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = serpentinaProGrid;
            }
            else if ( modulo == Modulo.SerpentinaAgAqFiltro )
            {
                picSerpentinaAgAqFiltro.BorderStyle = BorderStyle.Fixed3D;
                proGrid.SelectedObject = serpentinaProGrid;
            }
        }

        /// <summary>
        /// Toggles whether the fine filter uses its default position, then redraws so MontaModulos
        /// places it accordingly.
        /// </summary>
        private void mudarPosiçãoToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if ( montagemModulos.PosicaoFiltroFinoPadrao )
            {
                montagemModulos.PosicaoFiltroFinoPadrao = false;
            }
            else
            {
                montagemModulos.PosicaoFiltroFinoPadrao = true;
            }

            MontaModulos();
        }

        /// <summary>
        /// Toggles the attenuator position flag and redraws. mudarPosiçãoToolStripMenuItem2_Click
        /// below has exactly the same effect.
        /// </summary>
        private void mudarPosicaoAToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if ( montagemModulos.PosicaoAtenuadorPadrao )
            {
                montagemModulos.PosicaoAtenuadorPadrao = false;
            }
            else
            {
                montagemModulos.PosicaoAtenuadorPadrao = true;
            }

            MontaModulos();
        }

        private void mudarPosiçãoToolStripMenuItem2_Click( object sender, EventArgs e )
        {
            if ( montagemModulos.PosicaoAtenuadorPadrao )
            {
                montagemModulos.PosicaoAtenuadorPadrao = false;
            }
            else
            {
                montagemModulos.PosicaoAtenuadorPadrao = true;
            }

            MontaModulos();
        }

        private void cmsFF_Opening( object sender, System.ComponentModel.CancelEventArgs e )
        {

        }

        /// <summary>
        /// The menu item at index 2 is enabled only for vertical mounting with a mixing box
        /// present. The index depends on the item order in cmsAtenuador, so reordering the menu
        /// changes which item this controls.
        /// </summary>
        private void cmsAtenuador_Opening( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if ( montagemModulos.PosicaoMontagemVertical && montagemModulos.CaixaMistura != string.Empty )
            {
                cmsAtenuador.Items[2].Enabled = true;
            }
            else
            {
                cmsAtenuador.Items[2].Enabled = false;
            }
        }

        /// <summary>
        /// Reacts to any property-grid edit. Separate if blocks check the type of SelectedObject in
        /// turn, and the block at the end runs for every edit. Some blocks reassign SelectedObject
        /// (to caixaMistura or maquina), which changes what the later type checks see.
        /// </summary>
        private void proGrid_PropertyValueChanged( object s, PropertyValueChangedEventArgs e )
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();

            if ( proGrid.SelectedObject is ConjuntoMotorVentilador )
            {
                // Any edited value whose text is "Axial" sets the damper type to "Borracha". The
                // test is on the value text, not on which property was edited.
                if ( proGrid.SelectedGridItem.Value.ToString().Equals( TipoVentilador.Axial.ToString() ) && conjMotorVentilador != null )
                {
                    conjMotorVentilador.TipoAmortecedor = "Borracha";
                }

                // posMontagem is the text of whichever item was just edited, so the V/H test below
                // applies to any ventilator property whose value starts with those letters.
                string posMontagem = proGrid.SelectedGridItem.Value.ToString();

                // The first character of the selected value decides the orientation: "V" rotates
                // the fan picture 270 degrees and "H" rotates it back to 0. conjSugandoPraCima
                // records the current state so the image is rotated only once per change.
                // An empty value matches neither.
                if ( posMontagem.Length > 0 && posMontagem[0].ToString() == "V" && !conjSugandoPraCima )
                {
                    // Vertical orientation is accepted only while picEqualizador is hidden and
                    // transformaMontagem is true. Otherwise the fan's PosicaoMontagem is set back
                    // to e.OldValue, cast to PosicaoMontagemVentilador.
                    if ( !picEqualizador.Visible && transformaMontagem )
                    {
                        // Both rotations start from bitMap rather than from the picture's current
                        // Image.
                        picConjuntoMotorVentilador.Image = rotateImage( bitMap, 270 );
                        conjSugandoPraCima = true;
                    }
                    else
                        if ( conjMotorVentilador != null )
                            conjMotorVentilador.PosicaoMontagem = (PosicaoMontagemVentilador) e.OldValue;
                }
                else
                    if ( posMontagem.Length > 0 && posMontagem[0].ToString() == "H" && conjSugandoPraCima )
                    {
                        picConjuntoMotorVentilador.Image = rotateImage( bitMap, 0 );
                        conjSugandoPraCima = false;
                    }
            }

            if ( proGrid.SelectedObject is Maquina )
            {
                // Renames the project-tree entry and the window title. With a title "A(T)*" and a
                // new name B, antigoTexto is "A(T)", novoTexto is "B(T)", and the title becomes
                // "B(T)*". Replace removes every "*", including any inside the name.
                string antigoTexto = this.Text.Replace( "*", "" );
                string novoTexto = string.Format( "{0}({1})", maquina.DscNomeMaquina, maquina.SerieMaquina );
                vortex.DpProjeto.ChangeText( antigoTexto, novoTexto );
                this.Text = string.Format( "{0}*", novoTexto );
            }

            if ( proGrid.SelectedObject is CaixaMistura )
            {

                // The box uses its with-filter picture only when it has a coarse filter and the
                // coil has none (empty or "N/A"). Otherwise it gets the plain picture and its
                // filter is forced to "N/A". If both have a filter, the coil keeps its filter and
                // the box loses its own.
                if ( !caixaMistura.FiltroGrossoProGrid.Equals( "N/A" ) &&
                     ( string.IsNullOrEmpty( serpentinaProGrid.FiltroGrosso ) || serpentinaProGrid.FiltroGrosso.Equals( "N/A" ) ) )
                {
                    ResetBorderAndGrid();
                    montagemModulos.CaixaMistura = picCaixaMisturaComFiltro.Name;
                    picCaixaMisturaComFiltro.BorderStyle = BorderStyle.Fixed3D;
                }
                else
                {
                    ResetBorderAndGrid();
                    montagemModulos.CaixaMistura = picCaixaMistura.Name;
                    picCaixaMistura.BorderStyle = BorderStyle.Fixed3D;
                    caixaMistura.FiltroGrossoProGrid = "N/A";

                }

                // The redraw happens before the grid is pointed back at caixaMistura, so the grid
                // shows the same object after the layout changes.
                MontaModulos();
                proGrid.SelectedObject = caixaMistura;
            }

            if ( proGrid.SelectedObject is SerpentinaProGrid )
            {
                // A coarse-filter edit on the coil chooses which coil picture represents it. This
                // happens only when MontagemModulos has no mixing box; with one, the coil filter
                // is forced to "N/A".
                if ( proGrid.SelectedGridItem.Label.Equals( "Filtro Grosso" ) )
                {
                    if ( string.IsNullOrEmpty( MontagemModulos.CaixaMistura ) )
                    {
                        if ( !serpentinaProGrid.FiltroGrosso.Equals( "N/A" ) )
                        {
                            // By C# precedence && binds before ||, so a visible picSerpentina
                            // alone selects this branch, as does a visible picSerpentinaSemFiltro
                            // with a non-AgAq coil.
                            if ( !montagemModulos.Serpentina.Contains( "AgAq" ) && picSerpentinaSemFiltro.Visible || picSerpentina.Visible )
                            {
                                // montagemModulos.Serpentina holds the chosen picture's Name, and
                                // DscSerpentina receives the same name as a literal string.
                                montagemModulos.Serpentina = picSerpentina.Name;
                                picSerpentina.BringToFront();
                                maquina.Serpentina.DscSerpentina = "picSerpentina";
                            }
                            else if ( !tspSerpentinaAgAq.Enabled && picSerpentinaAgAq.Visible || picSerpentinaAgAqFiltro.Visible )
                            {
                                // A visible filtered heating coil, or a visible plain heating coil
                                // with its add button disabled, switches to the filtered
                                // heating-coil picture. The button is also disabled.
                                tspSerpentinaAgAq.Enabled = false;
                                montagemModulos.Serpentina = picSerpentinaAgAqFiltro.Name;
                                maquina.Serpentina.DscSerpentina = "picSerpentinaAgAqFiltro";
                            }
                            else if ( !tspSerpentinaAgAq.Enabled && picSerpentinaAgAqFiltro.Visible )
                            {
                                montagemModulos.Serpentina = picSerpentinaAgAq.Name;
                                maquina.Serpentina.DscSerpentina = "picSerpentinaAgAq";
                            }
                            else
                            {
                                montagemModulos.Serpentina = picSerpentinaSemFiltro.Name;
                                maquina.Serpentina.DscSerpentina = "picSerpentinaSemFiltro";
                            }
                        }
                        else if ( !montagemModulos.Serpentina.Contains( "AgAq" ) && picSerpentina.Visible )
                        {
                            // The filter was set to "N/A" on a cooling coil shown with a filter,
                            // so the layout switches to the no-filter picture, which is made
                            // visible first.
                            picSerpentinaSemFiltro.Visible = true;
                            montagemModulos.Serpentina = picSerpentinaSemFiltro.Name;
                            maquina.Serpentina.DscSerpentina = "picSerpentinaSemFiltro";
                        }
                        else if ( montagemModulos.Serpentina.Contains( "AgAq" ) && picSerpentinaAgAqFiltro.Visible )
                        {
                            // Turning off the filter on a filtered heating coil swaps it to the
                            // heating coil without filter.
                            montagemModulos.Serpentina = picSerpentinaAgAq.Name;
                            maquina.Serpentina.DscSerpentina = "picSerpentinaAgAq";
                        }
                        else if ( montagemModulos.Serpentina.Contains( "AgAq" ) && picSerpentinaAgAqFiltro.Visible )
                        {
                            montagemModulos.Serpentina = picSerpentinaAgAq.Name;
                            maquina.Serpentina.DscSerpentina = "picSerpentinaAgAq";
                        }
                    }
                    else
                    {
                        serpentinaProGrid.FiltroGrosso = "N/A";

                    }

                    // The redraw runs for every coarse-filter edit, including the mixing-box case
                    // where only the value was reset.
                    MontaModulos();
                }

                if ( proGrid.SelectedGridItem.Label.Equals( "Duplo Trocador" ) )
                {
                    // A double exchanger is refused while a heating coil (a picture name
                    // containing "AgAq") is selected. The value is reset to Não, and the return
                    // skips the remaining checks, including the button updates at the end.
                    if ( (OpcaoSimNao) proGrid.SelectedGridItem.Value == OpcaoSimNao.Sim &&
                         montagemModulos.Serpentina.Contains( "AgAq" ) )
                    {
                        MessageDialogs.ShowInformation( "Não é possível Selecionar um Duplo Trocador, pois há um Trocador de Aquecimento selecionado. Para utilizar o Duplo Trocador é necessário que retire o Trocador de Aquecimento" );
                        serpentinaProGrid.DuploTrocador = OpcaoSimNao.Não;
                        return;
                    }
                    else
                    {
                        // The grid value is copied into maquina.Serpentina, and the delta-T option
                        // follows it: Sim disables rbDeltaTResf and forces the flow option on.
                        maquina.Serpentina.DuploTrocador = (OpcaoSimNao)proGrid.SelectedGridItem.Value;
                        rbDeltaTResf.Enabled = maquina.Serpentina.DuploTrocador == OpcaoSimNao.Não;
                        if ( !rbDeltaTResf.Enabled )
                        {
                            rbDeltaTResf.Checked = false;
                            rbVazaoResf.Checked = true;
                        }

                        if ( (OpcaoSimNao)proGrid.SelectedGridItem.Value == OpcaoSimNao.Sim )
                        {
                            tspSerpentinaAgAq.Enabled = false;
                            CarregaPictureDuploTrocador( true );
                        }
                        else
                        {
                            // The heating-coil button comes back only when no resistance is
                            // mounted, the same condition used when the coil is deleted.
                            if ( montagemModulos.Resistencia == string.Empty )
                            {
                                tspSerpentinaAgAq.Enabled = true;
                            }

                            CarregaPictureDuploTrocador( false );
                        }
                        // All four coil pictures are refreshed after CarregaPictureDuploTrocador
                        // changes them, and then the layout is rebuilt.
                        picSerpentina.Refresh();
                        picSerpentinaAgAq.Refresh();
                        picSerpentinaAgAqFiltro.Refresh();
                        picSerpentinaSemFiltro.Refresh();
                        MontaModulos();
                    }
                }
            }

            if ( proGrid.SelectedObject is FiltroFino )
            {
                // preencherObjeto runs before the display text is built from DscClasse and
                // DscMeioFiltrante. Class "X" and medium "Y" give "X Y".
                filtroFino.preencherObjeto();
                filtroFino.FiltroFinoProGrid = filtroFino.DscClasse + " " + filtroFino.DscMeioFiltrante;
            }

            // Runs after every edit. The absolute filter and the Modulo.Atenuador entry are both
            // removed when an absolute filter exists but the series is not T or the fan is not
            // centrifugal, or when an attenuator exists with a centrifugal fan. Only the first
            // attenuator key is removed.
            if ( ( !string.IsNullOrEmpty( montagemModulos.FiltroAbsoluto ) &&
                   ( maquina.SerieMaquina != Serie.T ||
                     maquina.ConjuntoMotorVentilador.DscTipoVentilador != TipoVentilador.Centrifugo ) ) ||
                 ( !string.IsNullOrEmpty( montagemModulos.Atenuador ) &&
                   maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo ) )
            {
                montagemModulos.RemoveModulo( Modulo.FiltroAbsoluto );
                montagemModulos.RemoveModulo( Modulo.Atenuador );
                ResetBorderAndGrid();
                MontaModulos();
                proGrid.SelectedObject = maquina;
            }

            // The absolute-filter button is recomputed on every edit: series T, no absolute filter
            // yet, and a centrifugal fan. Unlike the delete handler, the module count is not
            // considered.
            tspFiltroAbsoluto.Enabled = maquina.SerieMaquina == Serie.T &&
                                        string.IsNullOrEmpty( montagemModulos.FiltroAbsoluto ) &&
                                        maquina.ConjuntoMotorVentilador != null &&
                                        maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo;

            // The attenuator button depends only on a centrifugal fan being present, regardless of
            // series or module count.
            tspAtenuador.Enabled = maquina.ConjuntoMotorVentilador != null &&
                                   maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo;
        }

        /// <summary>
        /// Sorting is reapplied on each selection change. Helper panels are shown by matching the
        /// selected item's display label, so changing a property's display name stops its panel
        /// from appearing.
        /// </summary>
        private void proGrid_SelectedGridItemChanged( object sender, SelectedGridItemChangedEventArgs e )
        {
            proGrid.PropertySort = PropertySort.CategorizedAlphabetical;

            if ( proGrid.SelectedObject is ConjuntoMotorVentilador )
            {
                if ( conjMotorVentilador != null )
                {
                    // The damper options follow the current fan's type before the panels are
                    // chosen.
                    Amortecedores.TipoVentilador = conjMotorVentilador.DscTipoVentilador;
                }

                if ( proGrid.SelectedGridItem.Label.Equals( "Lado do Motor Elétrico" ) )
                {
                    pnlLadoMotor.Visible = true;
                    pnlLadoMotor.BringToFront();
                    // The grid is sent behind so pnlLadoMotor can overlay it. The other panels are
                    // only brought to front.
                    proGrid.SendToBack();
                }
                else
                {
                    pnlLadoMotor.Visible = false;
                }

                if ( proGrid.SelectedGridItem.Label.Equals( "Posição de Montagem" ) )
                {
                    pnlPosMontagem.Visible = true;
                    pnlPosMontagem.BringToFront();
                }
                else
                {
                    pnlPosMontagem.Visible = false;
                }
            }

            // The damper panel is toggled only when a previous grid item existed, so the first
            // selection after the box is loaded leaves pnlDamper unchanged.
            if ( proGrid.SelectedObject is CaixaMistura && e.OldSelection != null )
            {
                if ( proGrid.SelectedGridItem.Label.Equals( "Posição do Damper" ) )
                {
                    pnlDamper.Visible = true;
                    pnlDamper.BringToFront();
                }
                else
                {
                    pnlDamper.Visible = false;
                }
            }
        }

        /// <summary>
        /// MouseUp only records which module was clicked; the menu handlers act on it later. Both
        /// mixing-box pictures map to Modulo.CaixaMistura.
        /// </summary>
        private void picCaixaMistura_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.CaixaMistura;
        }

        private void picCaixaMisturaComFiltro_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.CaixaMistura;
        }

        private void picConjuntoMotorVentilador_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.ConjuntoMotorVentilador;
        }

        private void picAtenuador_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.Atenuador;
        }

        private void picFiltroFino_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.FiltroFino;
        }

        private void picFiltroAbsoluto_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.FiltroAbsoluto;
        }

        /// <summary>
        /// picSerpentinaSemFiltro records SerpentinaSemFiltro, which the delete handler treats as
        /// the no-filter coil with its own removal rule.
        /// </summary>
        private void picSerpentinaSemFiltro_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.SerpentinaSemFiltro;
        }
        private void picSerpentinaAgAq_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.SerpentinaAgAq;
        }

        /// <summary>
        /// Hovering also records the heating coil, so modulo can change without a click.
        /// </summary>
        private void picSerpentinaAgAq_MouseHover( object sender, EventArgs e )
        {
            modulo = Modulo.SerpentinaAgAq;
        }

        private void picSerpentinaAgAqFiltro_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.SerpentinaAgAqFiltro;
        }

        private void picSerpentina_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.Serpentina;
        }

        private void picUmidificador_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.Umidificador;
        }

        private void picEqualizador_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.Equalizador;
        }

        private void picModuloResistencia_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.ModuloResistencia;
        }

        private void picEqualizadorUmidificador_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.EqualizadorUmidificador;
        }

        private void picEqualizadorUmidRes_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.EqualizadorUmidRes;
        }

        private void picEqualizador3_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.Equalizador3;
        }

        private void picEqualizador2_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.Equalizador2;
        }

        /// <summary>
        /// The cone-left pictures record the same module as their regular counterparts, so deleting
        /// and properties treat them alike.
        /// </summary>
        private void picFiltroAbsolutoConeParaEsquerda_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.FiltroAbsoluto;
        }

        private void picFiltroFinoConeParaEsquerda_MouseUp( object sender, MouseEventArgs e )
        {
            modulo = Modulo.FiltroFino;
        }

        /// <summary>
        /// Unit change: the text is parsed in the old unit, converted to the chosen unit, and only
        /// then is the new unit stored. Swapping the last two steps would make the conversion run
        /// from the new unit. The text is read in the current culture. When the text is empty or
        /// cannot be read, the previous Vlr is converted.
        /// </summary>
        private void comAmbienteVelFace_SelectionChangeCommitted( object sender, EventArgs e )
        {
            isChanged = true;
            Editando();

            if ( !string.IsNullOrEmpty( txtAmbienteVelFace.Text ) )
            {
                double valor;
                if ( Double.TryParse( txtAmbienteVelFace.Text, out valor ) )
                {
                    conversaoAmbVelocidadeFace.Vlr = valor;
                }
            }

            txtAmbienteVelFace.Text = conversaoAmbVelocidadeFace.Converter( ( (Medida) comAmbienteVelFace.SelectedItem ).VlrMedida ).ToString();
            conversaoAmbVelocidadeFace.Medida = (Medida) comAmbienteVelFace.SelectedItem;
        }
        
        /// <summary>
        /// Same parse-convert-store order as the face-velocity handler, applied to external
        /// pressure.
        /// </summary>
        private void comAmbientePressaoExt_SelectionChangeCommitted( object sender, EventArgs e )
        {
            isChanged = true;
            Editando();

            if ( !string.IsNullOrEmpty( txtAmbientePressaoExt.Text ) )
            {
                double valor;
                if ( Double.TryParse( txtAmbientePressaoExt.Text, out valor ) )
                {
                    conversaoAmbPressaoExterna.Vlr = valor;
                }
            }

            txtAmbientePressaoExt.Text = conversaoAmbPressaoExterna.Converter( ( (Medida) comAmbientePressaoExt.SelectedItem ).VlrMedida ).ToString();
            conversaoAmbPressaoExterna.Medida = (Medida) comAmbientePressaoExt.SelectedItem;
        }

        /// <summary>
        /// Same parse-convert-store order, applied to discharge velocity.
        /// </summary>
        private void comAmbienteVelDescarga_SelectionChangeCommitted( object sender, EventArgs e )
        {
            isChanged = true;
            Editando();

            if ( !string.IsNullOrEmpty( txtAmbienteVelDescarga.Text ) )
            {
                double valor;
                if ( Double.TryParse( txtAmbienteVelDescarga.Text, out valor ) )
                {
                    conversaoAmbVelocidadeDescarga.Vlr = valor;
                }
            }

            txtAmbienteVelDescarga.Text = conversaoAmbVelocidadeDescarga.Converter( ( (Medida) comAmbienteVelDescarga.SelectedItem ).VlrMedida ).ToString();
            conversaoAmbVelocidadeDescarga.Medida = (Medida) comAmbienteVelDescarga.SelectedItem;
        }

        /// <summary>
        /// Same pattern for ambient pressure, with one extra step at the end.
        /// </summary>
        private void comAmbientePressao_SelectionChangeCommitted( object sender, EventArgs e )
        {
            isChanged = true;
            Editando();

            if ( !string.IsNullOrEmpty( txtAmbientePressao.Text ) )
            {
                double valor;
                if ( Double.TryParse( txtAmbientePressao.Text, out valor ) )
                {
                    conversaoAmbPressao.Vlr = valor;
                }
            }

            txtAmbientePressao.Text = conversaoAmbPressao.Converter( ( (Medida) comAmbientePressao.SelectedItem ).VlrMedida ).ToString();
            conversaoAmbPressao.Medida = (Medida) comAmbientePressao.SelectedItem;

            // Only this handler parses the converted text back into Vlr, so Vlr matches the new
            // unit. The parse uses the current culture, matching the ToString above. The object is
            // then assigned to conversaoAmbientePressao.
            conversaoAmbPressao.Vlr = Double.Parse( txtAmbientePressao.Text );
            conversaoAmbientePressao = conversaoAmbPressao;
        }
        #endregion
    }
}
