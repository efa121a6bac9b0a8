/*
 * Saves the assembly-position form's state into the project in two parts. SaveWithoutAmbiente
 * rebuilds the current machine's components from form fields and toolbar button states. It then
 * replaces the matching machine in the project by Id, hands the project to every open
 * FrmPosicaoMontagem, clears the unsaved marker and writes the project XML to its file.
 * SaveAmbiente validates the required flow, pressure, cooling entry and delta-T inputs, throwing
 * ApplicationException on the first failure. It then copies every environment text box and unit
 * combo into the ambiente field and recomputes relative humidity for the cooling and heating
 * conditions. Neither method returns a value; both work by mutating form fields such as maquina,
 * projeto and ambiente.
 */
using System;
using WeifenLuo.WinFormsUI.Docking;
using Vortex.Entidade;
using Partner.Framework.Windows.Controls;
using Vortex.Biz;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {
        #region Métodos



        #region Trata Evento

        /// <summary>
        /// Commits the form's current layout into maquina and persists the whole project. The steps
        /// run in a fixed order. The component objects are rebuilt first, so the machine placed
        /// into projeto by the loop below already carries them. The XML write comes last, so the
        /// file reflects every change made above, including VersaoSoftwareGerado.
        /// </summary>
        public void SaveWithoutAmbiente()
        {

            maquina.SerieMaquina = maquina.SerieMaquina;
            // A fan set exists on the machine only when montagemModulos names one; a null or empty
            // Ventilador string sets ConjuntoMotorVentilador to null. A fresh object is built on
            // each save, so only the properties copied here end up on it.
            if (!String.IsNullOrEmpty(montagemModulos.Ventilador))
            {
                this.maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
                // The description comes from the name of the picture control, while the remaining
                // properties are copied one by one from the conjMotorVentilador field.
                this.maquina.ConjuntoMotorVentilador.DscConjuntoMotorVentilador = picConjuntoMotorVentilador.Name;
                this.maquina.ConjuntoMotorVentilador.DscTipoVentilador = conjMotorVentilador.DscTipoVentilador;
                this.maquina.ConjuntoMotorVentilador.PressaoExternaProGrid = conjMotorVentilador.PressaoExternaProGrid;
                this.maquina.ConjuntoMotorVentilador.PosicaoMontagem = conjMotorVentilador.PosicaoMontagem;
                this.maquina.ConjuntoMotorVentilador.TipoAmortecedor = conjMotorVentilador.TipoAmortecedor;
                this.maquina.ConjuntoMotorVentilador.VentiladorPintado = conjMotorVentilador.VentiladorPintado;
                this.maquina.ConjuntoMotorVentilador.LadoMotorEletrico = conjMotorVentilador.LadoMotorEletrico;
                this.maquina.ConjuntoMotorVentilador.PosicaoMontagem = conjMotorVentilador.PosicaoMontagem;
            }
            else
            {
                this.maquina.ConjuntoMotorVentilador = null;
            }

            // Same presence rule as the fan: a non-empty Serpentina entry in montagemModulos
            // rebuilds the coil from serpentinaProGrid, otherwise the machine's coil is set to
            // null.
            if (!String.IsNullOrEmpty(montagemModulos.Serpentina))
            {
                maquina.Serpentina = new Serpentina();
                maquina.Serpentina.LadoEquipamento = serpentinaProGrid.LadoEquipamento;
                maquina.Serpentina.MaterialAletado = serpentinaProGrid.MaterialAletado;
                // The coil type follows the toolbar button state: a disabled tspSerpentinaAgAq
                // yields Utilizada, an enabled one yields Normal.
                if (tspSerpentinaAgAq.Enabled == false)
                {
                    maquina.Serpentina.DscTipoSerpentina = TipoSerpentina.Utilizada;
                }
                else {
                    maquina.Serpentina.DscTipoSerpentina = TipoSerpentina.Normal;
                }
                maquina.Serpentina.FiltroGrosso.DscFiltroGrosso = serpentinaProGrid.FiltroGrosso;

                // preencherObjeto is called only when the grid supplied a coarse-filter
                // description; a null description skips it.
                if (maquina.Serpentina.FiltroGrosso.DscFiltroGrosso != null)
                {
                    maquina.Serpentina.FiltroGrosso.preencherObjeto();
                }
                maquina.Serpentina.Fpi.DscFpi = serpentinaProGrid.FpiProGridResfriamento;
                // Maps the FPI description to a number by exact, case-sensitive match. "14 FPI"
                // gives 14 and any other text gives 9, so "14 fpi" or "10 FPI" both store 9.
                // DscFpi must be non-null here, or the Equals call throws NullReferenceException.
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


            // Mixing box, fine filter and absolute filter are each included when their toolbar
            // button is disabled and set to null when it is enabled. The machine receives the
            // form's own caixaMistura object, so later changes to that field's object also show on
            // the machine.
            if (tsbCaixaMistura.Enabled == false)
            {
                this.maquina.CaixaMistura = new CaixaMistura();
                this.maquina.CaixaMistura = caixaMistura;
            }
            else
            {
                this.maquina.CaixaMistura = null;
            }

            if (tspFiltroFino.Enabled == false)
            {
                this.maquina.FiltroFino = new FiltroFino();
                this.maquina.FiltroFino = filtroFino;
            }
            else
            {
                this.maquina.FiltroFino = null;

            }

            // The absolute filter also requires the machine series to be FLH; for any other series
            // it is set to null even when its button is disabled.
            if (tspFiltroAbsoluto.Enabled == false && maquina.SerieMaquina == Serie.FLH)
            {
                this.maquina.FiltroAbsoluto = new FiltroAbsoluto();
                this.maquina.FiltroAbsoluto = filtroAbsoluto;
            }
            else
            {
                this.maquina.FiltroAbsoluto = null;
            }


            this.maquina.ModulosDaMontagem = new Montagem();
            this.maquina.ModulosDaMontagem = montagemModulos;
            // The machine takes montagemModulos and indiceAondeSobeMontagem as they stand at save
            // time.
            this.maquina.IndiceAondeSobeMontagem = indiceAondeSobeMontagem;

            // Replaces the first machine in the project whose Id equals this machine's Id and
            // stops there. If no Id matches, the list is left unchanged and nothing is appended.
            for (int i = 0; i < projeto.Maquinas.Maquina.Count; i++)
            {
                if (projeto.Maquinas.Maquina[i].Id.Equals(maquina.Id))
                {
                    projeto.Maquinas.Maquina[i] = maquina;
                    break;
                }
            }

            // The project's environment is taken from Maquina.Selecao.Ambiente rather than from
            // this form's ambiente field. The machine is then stamped with Facade.versionSoftware
            // before the write below.
            projeto.Ambiente = Maquina.Selecao.Ambiente;
            maquina.VersaoSoftwareGerado = Vortex.Biz.Facade.versionSoftware;

            // Each form in vortex.AllFrmPosicaoMontagem is given this projeto through its Projeto
            // property.
            foreach (FrmPosicaoMontagem frm in vortex.AllFrmPosicaoMontagem)
            {
                frm.Projeto = projeto;
            }
            // The title is rebuilt as name plus series in parentheses; a machine named "AHU1" of
            // series FLH shows "AHU1(FLH)". The Replace below strips any asterisk still in the
            // text, which is the unsaved-changes marker, and isChanged is cleared to match.
            this.Text = String.Format("{0}({1})", maquina.DscNomeMaquina, maquina.SerieMaquina.ToString());
            this.Refresh();
            isChanged = false;
            Text = Text.Replace("*", "");
            vortex.toolStripStatusLabel.Text = maquina.DscNomeMaquina + " Salvo(a)";
            // Serializes the whole project to projeto.FileName. Because this runs after the
            // in-memory and UI updates, if it throws, the title, isChanged and status label have
            // already been updated.
            Vortex.Biz.Facade.SetXml(projeto, projeto.FileName);

        }

        /// <summary>
        /// Validates the environment inputs, then copies them into ambiente. Validation comes first
        /// and throws ApplicationException with a message naming the field, so on a failed check no
        /// ambiente property has been written yet. Text that is not a number makes Double.Parse
        /// throw FormatException, which can also happen part-way through the copying. After
        /// copying, the cooling and heating relative humidities are recomputed from their Tbs and
        /// Tbu temperatures.
        /// </summary>
        private void SaveAmbiente() {

            // editandoTbs is cleared before any check, so it is false even when a check below
            // throws.
            editandoTbs = false;
            // Flow, air pressure and cooling flow must each be non-empty and strictly greater than
            // zero. For example, a flow of 0 or -5 throws "Vazão Invalida" and a blank one throws
            // "Vazão não informada". These checks read the Vlr property, while the copying further
            // down reads Text.
            if (!String.IsNullOrEmpty(txtAmbienteVazao.Vlr.ToString().Trim()))
            {
                if (Double.Parse(txtAmbienteVazao.Vlr.ToString()) <= 0)
                {
                    throw new ApplicationException("Vazão Invalida");
                }
            }
            else
            {
                throw new ApplicationException("Vazão não informada");
            }
            if (!String.IsNullOrEmpty(txtAmbientePressao.Vlr.ToString().Trim()))
            {
                if (Double.Parse(txtAmbientePressao.Vlr.ToString()) <= 0)
                {
                    throw new ApplicationException("Pressão do Ar Invalida");
                }
            }
            else
            {
                throw new ApplicationException("Pressão não informado");
            }
            

            if (!String.IsNullOrEmpty(txtResfVazao.Vlr.ToString().Trim()))
            {
                if (Double.Parse(txtResfVazao.Vlr.ToString()) <= 0)
                {
                    throw new ApplicationException("Vazão do Resfriamento Invalido");
                }
            }
            else
            {
                throw new ApplicationException("Vazão do Resfriamento não informado");
            }

            Fluido fluido;

            // With nothing selected, the first fluid of the Fluidos XML list is used; that list
            // needs at least one entry or the [0] index throws.
            if (comAmbienteFluido.SelectedItem != null)
            {
                fluido = (Fluido)comAmbienteFluido.SelectedItem;
            }
            else
            {
                fluido = FacadeConverter.GetXml<Fluidos>().Fluido[0];
            }




            
                if (!String.IsNullOrEmpty(txtResfEntrada.Vlr.ToString().Trim()))
                {
						// The cooling entry temperature must always be non-empty, but the
						// greater-than-zero rule is skipped when the fluid's CodFluido is 2. For
						// that fluid only, zero or negative entries pass.
						if(fluido.CodFluido != 2 && Double.Parse(txtResfEntrada.Vlr.ToString()) <= 0)
                    {
                        throw new ApplicationException("T Entrada do Resfriamento Invalido");
                    }
                }
                else
                {
                    throw new ApplicationException("T Entrada do Resfriamento não informado");
                }

                if (!String.IsNullOrEmpty(txtResfDeltaT.Vlr.ToString().Trim()))
                {
                    if (Double.Parse(txtResfDeltaT.Vlr.ToString()) <= 0)
                    {
                        throw new ApplicationException("Delta T do Resfriamento Invalido");
                    }
                }
                else
                {
                    throw new ApplicationException("Delta T do Resfriamento não informado");
                }
           


                // Optional numeric fields all follow one pattern: empty text stores 0, and any
                // other text is parsed with Double.Parse using the current culture. Only emptiness
                // is tested, so whitespace-only text reaches Double.Parse and throws
                // FormatException.
                if (!String.IsNullOrEmpty(txtAmbienteArRenovacao.Text))
                {
                    ambiente.VlrRenovacao = Double.Parse(txtAmbienteArRenovacao.Text);
                }
                else
                {
                    ambiente.VlrRenovacao = 0;
                }

                if (!String.IsNullOrEmpty(txtAmbienteArRetorno.Text))
                {
                    ambiente.VlrRetorno = Double.Parse(txtAmbienteArRetorno.Text);
                }
                else
                {
                    ambiente.VlrRetorno = 0;
                }

                if (!String.IsNullOrEmpty(txtAmbienteVazao.Text))
                {
                    ambiente.Vazao.VlrVazao = Double.Parse(txtAmbienteVazao.Text);
                }
                else
                {
                    ambiente.Vazao.VlrVazao = 0;
                }
                
                if (!String.IsNullOrEmpty(txtAmbienteVazao01.Text))
                {
                    ambiente.Vazao.VlrVazao01 = Double.Parse(txtAmbienteVazao01.Text);
                }
                else
                {
                    ambiente.Vazao.VlrVazao01 = 0;
                }

                if (!String.IsNullOrEmpty(txtAmbienteVazao02.Text))
                {
                    ambiente.Vazao.VlrVazao02 = Double.Parse(txtAmbienteVazao02.Text);
                }
                else
                {
                    ambiente.Vazao.VlrVazao02 = 0;
                }

                // Each unit combo's SelectedItem is cast to Medida and stored beside its value; no
                // check is made here that an item is selected.
                ambiente.Vazao.Medida = (Medida)comAmbienteVazao.SelectedItem;

                // Without a selected city, the first entry of the Cidades XML list becomes the
                // default.
                if (comAmbienteCidade.SelectedItem == null)
                {
                    ambiente.Cidade = Facade.GetXml<Cidades>().Cidade[0];
                }
                else
                {
                    ambiente.Cidade = (Cidade)comAmbienteCidade.SelectedItem;
                }

                if (!String.IsNullOrEmpty(txtAmbienteVelFace.Text))
                {
                    ambiente.VelFace.VlrVelocidade = Double.Parse(txtAmbienteVelFace.Text);
                }
                else
                {
                    ambiente.VelFace.VlrVelocidade = 0;
                }

                ambiente.VelFace.Medida = (Medida)comAmbienteVelFace.SelectedItem;
                if (checkVelFace.Checked)
                {
                    ambiente.CheckBoxVelocidadeFace = true;
                }
                else
                {
                    ambiente.CheckBoxVelocidadeFace = false;
                }

                if (!String.IsNullOrEmpty(txtAmbienteVelDescarga.Text))
                {
                    ambiente.VelDescarga.VlrVelocidade = Double.Parse(txtAmbienteVelDescarga.Text);
                }
                else
                {
                    ambiente.VelDescarga.VlrVelocidade = 0;
                }

                ambiente.VelDescarga.Medida = (Medida)comAmbienteVelDescarga.SelectedItem;
                if (checkVelDescarga.Checked)
                {
                    ambiente.CheckBoxVelocidadeDescarga = true;
                }
                else
                {
                    ambiente.CheckBoxVelocidadeDescarga = false;
                }

                if (!String.IsNullOrEmpty(txtAmbienteAltitudeLocal.Text))
                {
                    ambiente.AltitudeLocal.VlrAltitude = Double.Parse(txtAmbienteAltitudeLocal.Text);
                }
                else
                {
                    ambiente.AltitudeLocal.VlrAltitude = 0;
                }

                ambiente.AltitudeLocal.Medida = (Medida)comAmbienteAltitudeLocal.SelectedItem;
                if (!String.IsNullOrEmpty(txtAmbientePressao.Text))
                {
                    ambiente.Pressao.VlrPressao = double.Parse(txtAmbientePressao.Text);
                }
                else
                {
                    ambiente.Pressao.VlrPressao = 0;
                }

                ambiente.Pressao.Medida = (Medida)comAmbientePressao.SelectedItem;
                if (!String.IsNullOrEmpty(txtAmbientePressaoExt.Text))
                {
                    ambiente.PressaoExterna.VlrPressao = double.Parse(txtAmbientePressaoExt.Text);
                }
                else
                {
                    ambiente.PressaoExterna.VlrPressao = 0;
                }

                ambiente.PressaoExterna.Medida = (Medida)comAmbientePressaoExt.SelectedItem;

                // Only the code and description are copied from the chosen fluid into the existing
                // ambiente.Fluido object; its concentration comes from the text box below, with
                // empty text meaning 0.
                ambiente.Fluido.CodFluido = fluido.CodFluido;
                ambiente.Fluido.DscFluido = fluido.DscFluido;
                if (!String.IsNullOrEmpty(txtAmbienteConcFluido.Text))
                {
                    ambiente.Fluido.FluidConcentration = double.Parse(txtAmbienteConcFluido.Text);

                }
                else
                {
                    ambiente.Fluido.FluidConcentration = 0;
                }


                if (!String.IsNullOrEmpty(txtAmbienteIncrustacao.Text))
                {
                    ambiente.FatorIncrustacao = double.Parse(txtAmbienteIncrustacao.Text);
                }
                else
                {
                    ambiente.FatorIncrustacao = 0;
                }
                ambiente.MedidaFatorIncrustacao = (Medida)comAmbienteFinc.SelectedItem;
            
                  // Temperature and humidity fields treat both empty text and a lone "-" as 0, so
                  // a dash placeholder never reaches Double.Parse. The 01 and 02 variants follow
                  // the same rule.
                  if (!String.IsNullOrEmpty(txtResfTbs.Text) && !txtResfTbs.Text.Equals("-"))
                  {
                      ambiente.ResfTbs.VlrTemperatura = double.Parse(txtResfTbs.Text);
                  }
                  else
                  {
                      ambiente.ResfTbs.VlrTemperatura = 0;
                  }

                  if (!String.IsNullOrEmpty(txtResfTbs01.Text) && !txtResfTbs01.Text.Equals("-"))
                  {
                      ambiente.ResfTbs.VlrTemperatura01 = double.Parse(txtResfTbs01.Text);
                  }
                  else
                  {
                      ambiente.ResfTbs.VlrTemperatura01 = 0;
                  }

                  if (!String.IsNullOrEmpty(txtResfTbs02.Text) && !txtResfTbs02.Text.Equals("-"))
                  {
                      ambiente.ResfTbs.VlrTemperatura02 = double.Parse(txtResfTbs02.Text);
                  }
                  else
                  {
                      ambiente.ResfTbs.VlrTemperatura02 = 0;
                  }

                  ambiente.ResfTbs.Medida = (Medida)comResfTbs.SelectedItem;


                  if (!String.IsNullOrEmpty(txtResfTbu.Text) && !txtResfTbu.Text.Equals("-"))
                  {
                      ambiente.ResfTbu.VlrTemperatura = double.Parse(txtResfTbu.Text);
                  }
                  else
                  {
                      ambiente.ResfTbu.VlrTemperatura = 0;
                  }

                  if (!String.IsNullOrEmpty(txtResfTbu01.Text) && !txtResfTbu01.Text.Equals("-"))
                  {
                      ambiente.ResfTbu.VlrTemperatura01 = double.Parse(txtResfTbu01.Text);
                  }
                  else
                  {
                      ambiente.ResfTbu.VlrTemperatura01 = 0;
                  }

                  if (!String.IsNullOrEmpty(txtResfTbu02.Text) && !txtResfTbu02.Text.Equals("-"))
                  {
                      ambiente.ResfTbu.VlrTemperatura02 = double.Parse(txtResfTbu02.Text);
                  }
                  else
                  {
                      ambiente.ResfTbu.VlrTemperatura02 = 0;
                  }

                  ambiente.ResfTbu.Medida = (Medida)comResfTbu.SelectedItem;

                  

                  // The ResfUr value parsed here is later replaced by the humidity computed from
                  // Tbs and Tbu; only VlrTemperatura01 and VlrTemperatura02 keep the typed values.
                  if (!String.IsNullOrEmpty(txtResfUr.Text) && !txtResfUr.Text.Equals("-"))
                  {
                      ambiente.ResfUr.VlrTemperatura = double.Parse(txtResfUr.Text);
                  }
                  else
                  {
                      ambiente.ResfUr.VlrTemperatura = 0;
                  }

                  if (!String.IsNullOrEmpty(txtResfUr01.Text) && !txtResfUr01.Text.Equals("-"))
                  {
                      ambiente.ResfUr.VlrTemperatura01 = double.Parse(txtResfUr01.Text);
                  }
                  else
                  {
                      ambiente.ResfUr.VlrTemperatura01 = 0;
                  }

                  if (!String.IsNullOrEmpty(txtResfUr02.Text) && !txtResfUr02.Text.Equals("-"))
                  {
                      ambiente.ResfUr.VlrTemperatura02 = double.Parse(txtResfUr02.Text);
                  }
                  else
                  {
                      ambiente.ResfUr.VlrTemperatura02 = 0;
                  }

                  ambiente.ResfUr.Medida = (Medida)comResfUr.SelectedItem;

                  // Cooling flow, entry temperature and delta T were validated above, so their
                  // empty-text branches only apply when Text and Vlr disagree.
                  if (!String.IsNullOrEmpty(txtResfVazao.Text))
                  {
                      ambiente.ResfVazao.VlrVazao = double.Parse(txtResfVazao.Text);
                  }
                  else
                  {
                      ambiente.ResfVazao.VlrVazao = 0;
                  }

                  ambiente.ResfVazao.Medida = (Medida)comResfMedidaVazao.SelectedItem;

                  if (!String.IsNullOrEmpty(txtResfEntrada.Text))
                  {
                      ambiente.ResfTEntrada.VlrTemperatura = double.Parse(txtResfEntrada.Text);
                  }
                  else
                  {
                      ambiente.ResfTEntrada.VlrTemperatura = 0;
                  }

                  ambiente.ResfTEntrada.Medida = (Medida)comResfMedidaEntrada.SelectedItem;

                  if (!String.IsNullOrEmpty(txtResfDeltaT.Text))
                  {
                      ambiente.ResfDeltaT.VlrTemperatura = double.Parse(txtResfDeltaT.Text);
                  }
                  else
                  {
                      ambiente.ResfDeltaT.VlrTemperatura = 0;
                  }

                  ambiente.ResfDeltaT.Medida = (Medida)comResfMedidaDeltaT.SelectedItem;

                  // Exactly one of the two radio flags is stored as true: flow when rbVazaoResf is
                  // checked, otherwise delta T.
                  if (rbVazaoResf.Checked)
                  {
                      ambiente.RadioResfVazao = true;
                      ambiente.RadioResfDeltaT = false;
                  }
                  else
                  {
                      ambiente.RadioResfDeltaT = true;
                      ambiente.RadioResfVazao = false;
                  }
               

              // pressaoKpa is a form field, refreshed from ConverterParaKpa right before each
              // humidity calculation.
              pressaoKpa = ConverterParaKpa();
              double tbs;
              // Temperatures are brought to Celsius before the humidity calculation. When the unit
              // combo holds the "C" medida, the value is used as is; otherwise it is treated as
              // Fahrenheit, so 77 gives (77 - 32) / 1.8 = 25. The combo must have a selection, or
              // SelectedItem.Equals throws NullReferenceException.
              if (((ComboBox)comResfTbs).SelectedItem.Equals(FrmProcessoSelecao.RetornaMedida("C")))
              {
                  tbs = ambiente.ResfTbs.VlrTemperatura;
              }
              else
              {
                  tbs = (ambiente.ResfTbs.VlrTemperatura - 32) / 1.8;
              }
              double tbu;
              if (((ComboBox)comResfTbu).SelectedItem.Equals(FrmProcessoSelecao.RetornaMedida("C")))
              {
                  tbu = ambiente.ResfTbu.VlrTemperatura;
              }
              else
              {
                  tbu = (ambiente.ResfTbu.VlrTemperatura - 32) / 1.8;
              }
              // The computed humidity overwrites ResfUr.VlrTemperatura, so the number typed in
              // txtResfUr does not survive as the main value.
              double ur = CalculoUmidadeRelativa(tbs, tbu, pressaoKpa);
              
              ambiente.ResfUr.VlrTemperatura=ur;

              // uAbs and Rho are form fields read right after CalculoUmidadeRelativa; keeping
              // these assignments after that call matters if the call sets them.
              ambiente.ResfAbs = uAbs;

              ambiente.ResfRho = Rho;
             
              // Heating fields use the same empty-or-dash rule as the cooling ones.
              if (!String.IsNullOrEmpty(txtAquecTbs.Text) && !txtAquecTbs.Text.Equals("-"))
              {
                  ambiente.AquecTbs.VlrTemperatura = double.Parse(txtAquecTbs.Text);
              }
              else
              {
                  ambiente.AquecTbs.VlrTemperatura = 0;
              }

              if (!String.IsNullOrEmpty(txtAquecTbs01.Text) && !txtAquecTbs01.Text.Equals("-"))
              {
                  ambiente.AquecTbs.VlrTemperatura01 = double.Parse(txtAquecTbs01.Text);
              }
              else
              {
                  ambiente.AquecTbs.VlrTemperatura01 = 0;
              }

              if (!String.IsNullOrEmpty(txtAquecTbs02.Text) && !txtAquecTbs02.Text.Equals("-"))
              {
                  ambiente.AquecTbs.VlrTemperatura02 = double.Parse(txtAquecTbs02.Text);
              }
              else
              {
                  ambiente.AquecTbs.VlrTemperatura02 = 0;
              }

              ambiente.AquecTbs.Medida = (Medida)comAquecTbs.SelectedItem;


              if (!String.IsNullOrEmpty(txtAquecTbu.Text) && !txtAquecTbu.Text.Equals("-"))
              {
                  ambiente.AquecTbu.VlrTemperatura = double.Parse(txtAquecTbu.Text);
              }
              else
              {
                  ambiente.AquecTbu.VlrTemperatura = 0;
              }

              if (!String.IsNullOrEmpty(txtAquecTbu01.Text) && !txtAquecTbu01.Text.Equals("-"))
              {
                  ambiente.AquecTbu.VlrTemperatura01 = double.Parse(txtAquecTbu01.Text);
              }
              else
              {
                  ambiente.AquecTbu.VlrTemperatura01 = 0;
              }

              if (!String.IsNullOrEmpty(txtAquecTbu02.Text) && !txtAquecTbu02.Text.Equals("-"))
              {
                  ambiente.AquecTbu.VlrTemperatura02 = double.Parse(txtAquecTbu02.Text);
              }
              else
              {
                  ambiente.AquecTbu.VlrTemperatura02 = 0;
              }

              ambiente.AquecTbu.Medida = (Medida)comAquecTbu.SelectedItem;



              if (!String.IsNullOrEmpty(txtAquecUr.Text) && !txtAquecUr.Text.Equals("-"))
              {
                  ambiente.AquecUr.VlrTemperatura = double.Parse(txtAquecUr.Text);
              }
              else
              {
                  ambiente.AquecUr.VlrTemperatura = 0;
              }

              if (!String.IsNullOrEmpty(txtAquecUr01.Text) && !txtAquecUr01.Text.Equals("-"))
              {
                  ambiente.AquecUr.VlrTemperatura01 = double.Parse(txtAquecUr01.Text);
              }
              else
              {
                  ambiente.AquecUr.VlrTemperatura01 = 0;
              }

              if (!String.IsNullOrEmpty(txtAquecUr02.Text) && !txtAquecUr02.Text.Equals("-"))
              {
                  ambiente.AquecUr.VlrTemperatura02 = double.Parse(txtAquecUr02.Text);
              }
              else
              {
                  ambiente.AquecUr.VlrTemperatura02 = 0;
              }

              ambiente.AquecUr.Medida = (Medida)comAquecUr.SelectedItem;

              // Heating flow, entry temperature and delta T have no validation above; empty text
              // simply stores 0, and zero or negative numbers are stored as typed.
              if (!String.IsNullOrEmpty(txtAquecVazao.Text))
              {
                  ambiente.AquecVazao.VlrVazao = double.Parse(txtAquecVazao.Text);
              }
              else
              {
                  ambiente.AquecVazao.VlrVazao = 0;
              }

              ambiente.AquecVazao.Medida = (Medida)comAquecMedidaVazao.SelectedItem;

              if (!String.IsNullOrEmpty(txtAquecEntrada.Text))
              {
                  ambiente.AquecTEntrada.VlrTemperatura = double.Parse(txtAquecEntrada.Text);
              }
              else
              {
                  ambiente.AquecTEntrada.VlrTemperatura = 0;
              }

              ambiente.AquecTEntrada.Medida = (Medida)comAquecMedidaEntrada.SelectedItem;

              if (!String.IsNullOrEmpty(txtAquecDeltaT.Text))
              {
                  ambiente.AquecDeltaT.VlrTemperatura = double.Parse(txtAquecDeltaT.Text);
              }
              else
              {
                  ambiente.AquecDeltaT.VlrTemperatura = 0;
              }

              ambiente.AquecDeltaT.Medida = (Medida)comAquecMedidaDeltaT.SelectedItem;

              // Same exclusive pair of radio flags as for cooling, here for the heating flow or
              // delta T choice.
              if (rbVazaoAquec.Checked)
              {
                  ambiente.RadioAquecVazao = true;
                  ambiente.RadioAquecDeltaT = false;
              }
              else
              {
                  ambiente.RadioAquecDeltaT = true;
                  ambiente.RadioAquecVazao = false;
              }
            
              // The heating side repeats the cooling sequence. Pressure is refreshed, both
              // temperatures are brought to Celsius the same way and humidity is recomputed into
              // AquecUr.VlrTemperatura.
              pressaoKpa = ConverterParaKpa();
              double AquecTbs;
              if (((ComboBox)comAquecTbs).SelectedItem.Equals(FrmProcessoSelecao.RetornaMedida("C")))
              {
                  AquecTbs = ambiente.AquecTbs.VlrTemperatura;
              }
              else
              {
                  AquecTbs = (ambiente.AquecTbs.VlrTemperatura - 32) / 1.8;
              }
              double Aquectbu;
              if (((ComboBox)comAquecTbu).SelectedItem.Equals(FrmProcessoSelecao.RetornaMedida("C")))
              {
                  Aquectbu = ambiente.AquecTbu.VlrTemperatura;
              }
              else
              {
                  Aquectbu = (ambiente.AquecTbu.VlrTemperatura - 32) / 1.8;
              }
              double Aquecur = CalculoUmidadeRelativa(AquecTbs, Aquectbu, pressaoKpa);
              
              ambiente.AquecUr.VlrTemperatura=Aquecur;

              // Read after the heating humidity call, so AquecAbs and AquecRho take whatever uAbs
              // and Rho hold after that call, which can differ from the values stored in ResfAbs
              // and ResfRho.
              ambiente.AquecAbs = uAbs;

              ambiente.AquecRho = Rho;
            }
        #endregion
  
        #endregion
 }
}
