/*
 * Fills the assembly-position form's environment, cooling and heating fields and sets which module
 * toolstrip buttons and tab pages are available. LoadAmbiente takes stored environment data from
 * the machine's selection, the machine itself or the project, or else writes fixed defaults, then
 * seeds each conversion object with the chosen unit and parsed value. LoadMontagem disables the
 * buttons of modules already placed in montagemModulos. verificaAquecimento reads
 * tspSerpentinaAgAq.Enabled, so the heating tab only matches the assembly if LoadMontagem has set
 * that button before LoadAmbiente runs. The isChanged flag and a "*" in Text mark unsaved edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Partner.Framework.Windows.Controls;
using Vortex.Biz;
using Vortex.Common;
using Vortex.Entidade;
using WeifenLuo.WinFormsUI.Docking;

namespace Vortex.GUI
{
	public partial class FrmPosicaoMontagem : DockContent
	{
		/// <summary>
		/// Loads either stored or default values into every environment, cooling and heating field,
		/// then builds the conversion objects from what ended up in the controls. Any field left
		/// empty or non-numeric makes the double.Parse calls near the end throw.
		/// </summary>
		private void LoadAmbiente()
		{
			
			// Cleared here and again at the end, so values written while loading do not leave the
			// form marked as changed.
			isChanged = false;
			Text = Text.Replace("*", "");

			// Copies the images of the first two cms items into both context menus. Each of the
			// three menus must have at least two items.
			for (int i = 0; i < 2; i++)
			{
				cmsFF.Items[i].Image = cms.Items[i].Image;
				cmsAtenuador.Items[i].Image = cms.Items[i].Image;
			}

			// The Vortex series shows its own logo and cannot use the attenuator or absolute
			// filter. Any other series gets the Pro logo and leaves those buttons as they are.
			if (maquina.SerieMaquina == Serie.Vortex)
			{
				picMaquinaSelecionada.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\logoSeriesVortex\logoVortex.jpg");
				tspAtenuador.Enabled = false;
				tspFiltroAbsoluto.Enabled = false;
			}
			else
			{
				picMaquinaSelecionada.ImageLocation = CaminhoImagem(Application.StartupPath + @"\imagens\logoSeriesVortex\logoVortexPro.jpg");

			}

			// Takes the stored-data path only when there is a selection or a project environment.
			// A machine that has its own Ambiente but neither of these goes to the defaults
			// branch. Inside, the source order is the selection, then the machine, then the
			// project.
			if (maquina.Selecao != null || projeto.Ambiente != null)
			{
				if (maquina.ConjuntoMotorVentilador != null )
				{
					cmbLadoMotor.SelectedItem = maquina.ConjuntoMotorVentilador.LadoMotorEletrico;
					// Keeps the motor side that was loaded so later code can compare against it.
					ladoEqUsado = maquina.ConjuntoMotorVentilador.LadoMotorEletrico;
				}
				if (maquina.Selecao != null)
				{
					ambiente = maquina.Selecao.Ambiente;
				}
				else if (maquina.Ambiente != null)
				{
					ambiente = maquina.Ambiente;
				}
				else if (projeto.Ambiente != null)
				{
					ambiente = projeto.Ambiente;
				}
				

				isTBSEditing = true;
				isTBUEditing = true;

				if (maquina.Serpentina != null)
				{
					// A coil whose FPI has no description shows "9 FPI" in the grid.
					if (maquina.Serpentina.Fpi.DscFpi == null)
					{
						serpentinaProGrid.FpiProGridResfriamento = "9 FPI";
					}
					else
					{
						serpentinaProGrid.FpiProGridResfriamento = maquina.Serpentina.Fpi.DscFpi;
					}

				}

				// Renewal and return air appear on all three tabs: ambient, cooling and heating.
				// Each tab gets its own copy of the same stored values.
				txtAmbienteArRenovacao.Text = ambiente.VlrRenovacao.ToString();
				txtAmbienteArRetorno.Text = ambiente.VlrRetorno.ToString();
				txtAmbienteVazao.Text = ambiente.Vazao.VlrVazao.ToString();
				txtAmbienteVazao01.Text = ambiente.Vazao.VlrVazao01.ToString();
				txtAmbienteVazao02.Text = ambiente.Vazao.VlrVazao02.ToString();
				comAmbienteVazao.SelectedItem = ambiente.Vazao.Medida;
				if (ambiente.Cidade != null)
				{
					comAmbienteCidade.SelectedValue = ambiente.Cidade.DscUf;
				}

				txtAmbienteVelFace.Text = ambiente.VelFace.VlrVelocidade.ToString();
				comAmbienteVelFace.SelectedItem = ambiente.VelFace.Medida;
				if (ambiente.CheckBoxVelocidadeFace == true)
			    	checkVelFace.Checked = true;

				txtAmbienteVelDescarga.Text = ambiente.VelDescarga.VlrVelocidade.ToString();
				comAmbienteVelDescarga.SelectedItem = ambiente.VelDescarga.Medida;
				if (ambiente.CheckBoxVelocidadeDescarga == true)
					checkVelDescarga.Checked = true;

				txtAmbienteAltitudeLocal.Text = ambiente.AltitudeLocal.VlrAltitude.ToString();
				comAmbienteAltitudeLocal.SelectedItem = ambiente.AltitudeLocal.Medida;

				txtAmbientePressao.Text = ambiente.Pressao.VlrPressao.ToString();
				comAmbientePressao.SelectedItem = ambiente.Pressao.Medida;

				txtAmbientePressaoExt.Text = ambiente.PressaoExterna.VlrPressao.ToString();
				comAmbientePressaoExt.SelectedItem = ambiente.PressaoExterna.Medida;

				comAmbienteFluido.SelectedValue = ambiente.Fluido.CodFluido;
				txtAmbienteConcFluido.Text = ambiente.Fluido.FluidConcentration.ToString();

				txtAmbienteIncrustacao.Text = ambiente.FatorIncrustacao.ToString();
				comAmbienteFinc.SelectedItem = ambiente.MedidaFatorIncrustacao;

				txtResfArRenov.Text = ambiente.VlrRenovacao.ToString();
				txtResfArRetorno.Text = ambiente.VlrRetorno.ToString();
				
				txtResfTbs.Text = ambiente.ResfTbs.VlrTemperatura.ToString();
				txtResfTbs01.Text = ambiente.ResfTbs.VlrTemperatura01.ToString();
				txtResfTbs02.Text = ambiente.ResfTbs.VlrTemperatura02.ToString();
				comResfTbs.SelectedItem = ambiente.ResfTbs.Medida;

				txtResfTbu.Text = ambiente.ResfTbu.VlrTemperatura.ToString();
				txtResfTbu01.Text = ambiente.ResfTbu.VlrTemperatura01.ToString();
				txtResfTbu02.Text = ambiente.ResfTbu.VlrTemperatura02.ToString();
				comResfTbu.SelectedItem = ambiente.ResfTbu.Medida;

				txtResfUr.Text = ambiente.ResfUr.VlrTemperatura.ToString();
				txtResfUr01.Text = ambiente.ResfUr.VlrTemperatura01.ToString();
				txtResfUr02.Text = ambiente.ResfUr.VlrTemperatura02.ToString();

				txtResfVazao.Text = ambiente.ResfVazao.VlrVazao.ToString();
				comResfMedidaVazao.SelectedItem = ambiente.ResfVazao.Medida;

				txtResfEntrada.Text = ambiente.ResfTEntrada.VlrTemperatura.ToString();
				comResfMedidaEntrada.SelectedItem = ambiente.ResfTEntrada.Medida;

				txtResfDeltaT.Text = ambiente.ResfDeltaT.VlrTemperatura.ToString();
				comResfMedidaDeltaT.SelectedItem = ambiente.ResfDeltaT.Medida;

				// Calls the handler directly as well as setting Checked. CheckedChanged fires only
				// when the state actually changes, so a radio that was already checked would
				// otherwise skip the handler.
				if(ambiente.RadioResfVazao == true)
				{
					rbVazaoResf.Checked = true;
					rbVazao_CheckedChanged(null, null);
				}
				else
				{
					rbDeltaTResf.Checked = true;
					rbDeltaT_CheckedChanged(null, null);
				}

				txtAquecArRenov.Text = ambiente.VlrRenovacao.ToString();
				txtAquecArRetorno.Text = ambiente.VlrRetorno.ToString();
				
				txtAquecTbs.Text = ambiente.AquecTbs.VlrTemperatura.ToString();
				txtAquecTbs01.Text = ambiente.AquecTbs.VlrTemperatura01.ToString();
				txtAquecTbs02.Text = ambiente.AquecTbs.VlrTemperatura02.ToString();
				comAquecTbs.SelectedItem = ambiente.AquecTbs.Medida;

				txtAquecTbu.Text = ambiente.AquecTbu.VlrTemperatura.ToString();
				txtAquecTbu01.Text = ambiente.AquecTbu.VlrTemperatura01.ToString();
				txtAquecTbu02.Text = ambiente.AquecTbu.VlrTemperatura02.ToString();
				comAquecTbu.SelectedItem = ambiente.AquecTbu.Medida;

				txtAquecUr.Text = ambiente.AquecUr.VlrTemperatura.ToString();
				txtAquecUr01.Text = ambiente.AquecUr.VlrTemperatura01.ToString();
				txtAquecUr02.Text = ambiente.AquecUr.VlrTemperatura02.ToString();
				comAquecUr.SelectedItem = ambiente.AquecUr.Medida;

				txtAquecVazao.Text = ambiente.AquecVazao.VlrVazao.ToString();
				comAquecMedidaVazao.SelectedItem = ambiente.AquecVazao.Medida;

				txtAquecEntrada.Text = ambiente.AquecTEntrada.VlrTemperatura.ToString();
				comAquecMedidaEntrada.SelectedItem = ambiente.AquecTEntrada.Medida;

				txtAquecDeltaT.Text = ambiente.AquecDeltaT.VlrTemperatura.ToString();
				comAquecMedidaDeltaT.SelectedItem = ambiente.AquecDeltaT.Medida;

				// Same pattern as cooling: the stored flag selects flow or delta-T, and the
				// matching handler runs unconditionally.
				if (ambiente.RadioAquecVazao == true)
				{
					rbVazaoAquec.Checked = true;
					rbVazaoAquec_CheckedChanged(null, null);
				}
				else
				{
					rbDeltaTAquec.Checked = true;
					rbDeltaTAquec_CheckedChanged(null, null);
				}

				// Copies the motor side, damper type, painted-fan flag and mounting position onto
				// the form's own fan-motor set.
				if (maquina.ConjuntoMotorVentilador != null)
				{
					conjMotorVentilador.LadoMotorEletrico = maquina.ConjuntoMotorVentilador.LadoMotorEletrico;
					conjMotorVentilador.TipoAmortecedor = maquina.ConjuntoMotorVentilador.TipoAmortecedor;
					conjMotorVentilador.VentiladorPintado = maquina.ConjuntoMotorVentilador.VentiladorPintado;
					conjMotorVentilador.PosicaoMontagem = maquina.ConjuntoMotorVentilador.PosicaoMontagem;
				}

				if (maquina.Serpentina != null)
				{
					// A coil with no coarse filter gets a new empty one. The grid's filter fields
					// are only filled when a filter already existed.
					if (maquina.Serpentina.FiltroGrosso == null)
					{
						maquina.Serpentina.FiltroGrosso = new FiltroGrosso();
					}
					else
					{
						maquina.Serpentina.FiltroGrosso.DscClasse = maquina.Serpentina.FiltroGrosso.DscClasse;
						maquina.Serpentina.FiltroGrosso.TipoMoldura = maquina.Serpentina.FiltroGrosso.TipoMoldura;
						maquina.Serpentina.Fluido = maquina.Serpentina.Fluido;


						// The grid shows the filter class and filter media joined by one space.
						serpentinaProGrid.FiltroGrosso = maquina.Serpentina.FiltroGrosso.DscClasse + " " + maquina.Serpentina.FiltroGrosso.DscMeioFiltrante;
						serpentinaProGrid.TipoMoldura = maquina.Serpentina.FiltroGrosso.TipoMoldura;
						serpentinaProGrid.VlrEspessura = maquina.Serpentina.FiltroGrosso.Vlrespessura;
						serpentinaProGrid.LadoEquipamento = maquina.Serpentina.LadoEquipamento;
						serpentinaProGrid.MaterialAletado = maquina.Serpentina.MaterialAletado;
					}
				}
			}
			else
			{
				#region defaultForms

				isTBSEditing = true;
				isTBUEditing = true;

				// Defaults use a comma as the decimal separator. double.Parse reads them with the
				// current culture, so they become decimals only where the comma is the decimal
				// mark. Where the comma is a group separator, "2,5" would read as 25.
				txtAmbienteArRenovacao.Text = "20";
				txtAmbienteArRetorno.Text = "80";

				txtAmbienteVazao.Text = "2500";
				txtAmbienteVazao01.Text = "500";
				txtAmbienteVazao02.Text = "2000";

				txtAmbienteVelFace.Text = "2,5";

				txtAmbienteVelDescarga.Text = "14";

				txtAmbienteAltitudeLocal.Text = "0";

				txtAmbientePressao.Text = "760,002348";

				txtAmbientePressaoExt.Text = "25";

				txtAmbienteConcFluido.Text = "0";

				txtAmbienteIncrustacao.Text = "0,044";
				
				// Uses the first entry of fpis.Fpi, so that list must not be empty.
				serpentinaProGrid.FpiProGridResfriamento = fpis.Fpi[0].DscFpi;
				
				// Cooling and heating renewal and return copy the ambient defaults just set, "20"
				// and "80".
				txtResfArRenov.Text = txtAmbienteArRenovacao.Text;
				txtResfArRetorno.Text = txtAmbienteArRetorno.Text;

				txtResfTbs01.Text = "32";
				txtResfTbs02.Text = "23,25";
				txtResfTbs.Text = "25";

				txtResfTbu.Text = "18";
				txtResfTbu01.Text = "22";
				txtResfTbu02.Text = "17";

				txtResfUr.Text = "50,69";
				txtResfUr01.Text = "41,86";
				txtResfUr02.Text = "53,60";

				txtResfVazao.Text = "15";
				txtResfEntrada.Text = "7";

				txtResfDeltaT.Text = "5";
				// Defaults choose delta-T for cooling and flow for heating. They set only Checked,
				// unlike the stored branch, which also calls the handlers directly.
				rbDeltaTResf.Checked = true;

				txtAquecArRenov.Text = txtAmbienteArRenovacao.Text;
				txtAquecArRetorno.Text = txtAmbienteArRetorno.Text;

				txtAquecTbs.Text = "25";
				txtAquecTbs01.Text = "32";
				txtAquecTbs02.Text = "23,25";

				txtAquecTbu.Text = "18";
				txtAquecTbu01.Vlr = "22";
				txtAquecTbu02.Vlr = "17";

				txtAquecUr.Text = "50,69";
				txtAquecUr01.Text = "41,86";
				txtAquecUr02.Text = "53,60";

				txtAquecVazao.Text = "15";
				txtAquecEntrada.Text = "60";

				txtAquecDeltaT.Text = "5";
				rbVazaoAquec.Checked = true;
				#endregion
			}

			// Runs after both branches. The heating tab then follows the coil button state, and
			// the Vortex series restrictions are applied again whichever branch ran.
			verificaAquecimento();
			VerificaSerieMaquina();

			// Each conversion object takes the unit from its combo and the number from its text
			// box. The stored value and its unit therefore start out in step with what the user
			// sees.
			conversaoAmbVazao.Medida = (Medida)comAmbienteVazao.SelectedItem;
			conversaoAmbVazao.Vlr = double.Parse(txtAmbienteVazao.Text);

			conversaoAmbVelocidadeFace.Medida = (Medida)comAmbienteVelFace.SelectedItem;
			conversaoAmbVelocidadeFace.Vlr = double.Parse(txtAmbienteVelFace.Text);

			conversaoAmbVelocidadeDescarga.Medida = (Medida)comAmbienteVelDescarga.SelectedItem;
			conversaoAmbVelocidadeDescarga.Vlr = double.Parse(txtAmbienteVelDescarga.Text);

			conversaoAmbAltitudeLocal.Medida = (Medida)comAmbienteAltitudeLocal.SelectedItem;
			conversaoAmbAltitudeLocal.Vlr = double.Parse(txtAmbienteAltitudeLocal.Text);

			conversaoAmbPressao.Medida = (Medida)comAmbientePressao.SelectedItem;
			conversaoAmbPressao.Vlr = double.Parse(txtAmbientePressao.Text);

			conversaoAmbPressaoExterna.Medida = (Medida)comAmbientePressaoExt.SelectedItem;
			conversaoAmbPressaoExterna.Vlr = double.Parse(txtAmbientePressaoExt.Text);

			conversaoResfTBS.Medida = (Medida)comResfTbs.SelectedItem;
			conversaoResfTBS.Vlr = double.Parse(txtResfTbs.Text);

			conversaoResfTBU.Medida = (Medida)comResfTbu.SelectedItem;
			conversaoResfTBU.Vlr = double.Parse(txtResfTbu.Text);

			conversaoResfVazao.Medida = (Medida)comResfMedidaVazao.SelectedItem;
			conversaoResfVazao.Vlr = double.Parse(txtResfVazao.Text);

			conversaoResfTemperaturaEntrada.Medida = (Medida)comResfMedidaEntrada.SelectedItem;
			conversaoResfTemperaturaEntrada.Vlr = double.Parse(txtResfEntrada.Text);

			conversaoResfDeltaT.Medida = (Medida)comResfMedidaDeltaT.SelectedItem;
			conversaoResfDeltaT.Vlr = double.Parse(txtResfDeltaT.Text);

			conversaoAquecTBS.Medida = (Medida)comAquecTbs.SelectedItem;
			conversaoAquecTBS.Vlr = double.Parse(txtAquecTbs.Text);

			conversaoAquecTBU.Medida = (Medida)comAquecTbu.SelectedItem;
			conversaoAquecTBU.Vlr = double.Parse(txtAquecTbu.Text);

			conversaoAquecVazao.Medida = (Medida)comAquecMedidaVazao.SelectedItem;
			conversaoAquecVazao.Vlr = double.Parse(txtAquecVazao.Text);

			conversaoAquecTemperaturaEntrada.Medida = (Medida)comAquecMedidaEntrada.SelectedItem;
			conversaoAquecTemperaturaEntrada.Vlr = double.Parse(txtAquecEntrada.Text);

			conversaoAquecDeltaT.Medida = (Medida)comAquecMedidaDeltaT.SelectedItem;
			conversaoAquecDeltaT.Vlr = double.Parse(txtAquecDeltaT.Text);

			// The ambient pressure conversion is also held under this second field.
			conversaoAmbientePressao = conversaoAmbPressao;

			isChanged = false;
			Text = Text.Replace("*", "");
			// The main window's status bar reads "Ready" once loading ends.
			vortex.toolStripStatusLabel.Text = "Ready";


		}

		/// <summary>
		/// Disables the toolstrip button of every module already present in montagemModulos, so it
		/// cannot be added again.
		/// </summary>
		private void LoadMontagem()
		{
			// The attenuator button is disabled only when all five attenuator slots are filled.
			// One free slot keeps it as it was.
			if (!string.IsNullOrEmpty(montagemModulos.Atenuador) && !string.IsNullOrEmpty(montagemModulos.Atenuador2) && !string.IsNullOrEmpty(montagemModulos.Atenuador3) && !string.IsNullOrEmpty(montagemModulos.Atenuador4) && !string.IsNullOrEmpty(montagemModulos.Atenuador5))
			{
				tspAtenuador.Enabled = false;
			}
			// These checks compare with String.Empty, so a null slot counts as filled, unlike the
			// IsNullOrEmpty checks used for the attenuator and equalizer.
			if (montagemModulos.CaixaMistura != String.Empty)
			{
				tsbCaixaMistura.Enabled = false;
			}

			VerificaCaixaMistura();

			if (montagemModulos.FiltroAbsoluto != String.Empty)
			{
				tspFiltroAbsoluto.Enabled = false;
			}
			if (montagemModulos.FiltroFino != String.Empty)
			{
				tspFiltroFino.Enabled = false;
			}
			// A resistance module and a water-heating coil exclude each other. Placing either one
			// disables both buttons.
			if (montagemModulos.Resistencia != String.Empty)
			{
				tspModuloResistencia.Enabled = false;
				tspSerpentinaAgAq.Enabled = false; 
			}
			if (montagemModulos.Serpentina != String.Empty)
			{
				// Only the two water-heating coil picture names block resistance. Any other coil
				// name leaves both buttons alone.
				if (montagemModulos.Serpentina.Equals("picSerpentinaAgAq") || montagemModulos.Serpentina.Equals("picSerpentinaAgAqFiltro"))
				{
					tspSerpentinaAgAq.Enabled = false;
					tspModuloResistencia.Enabled = false;
				}
			}
			if (montagemModulos.Umidificador != String.Empty)
			{
				tspEqualizadorUmidificador.Enabled = false;
			}
			// The equalizer stays available while any of slots 4 to 8 is empty and is disabled
			// once all five are filled.
			if (string.IsNullOrEmpty(montagemModulos.Equalizador4) || string.IsNullOrEmpty(montagemModulos.Equalizador5) || 
				string.IsNullOrEmpty(montagemModulos.Equalizador6) || string.IsNullOrEmpty(montagemModulos.Equalizador7) || 
				string.IsNullOrEmpty(montagemModulos.Equalizador8))
			{
				tspEqualizador.Enabled = true;
			}
			else
			{
				tspEqualizador.Enabled = false;
			}
		}

		/// <summary>
		/// Shows the heating tab when the water-heating coil button is disabled, which happens when
		/// a heating coil or resistance is placed or the button starts disabled. Otherwise it
		/// removes the tab.
		/// </summary>
		private void verificaAquecimento()
		{
			if (tspSerpentinaAgAq.Enabled == false)
			{

				tabAmbiente.TabPages.Add(tabPageAquecimento);
			}
			else
			{
				tabAmbiente.TabPages.Remove(tabPageAquecimento);
			}

		}

		/// <summary>
		/// Keeps the cooling tab only while a coil module is placed. The Contains check stops the
		/// page from being added twice on repeated calls.
		/// </summary>
		private void verificaResfriamento()
		{
			if (string.IsNullOrEmpty(montagemModulos.Serpentina))
			{
				tabAmbiente.TabPages.Remove(tabPageResfriamento);
			}
			else
			{
				if (!tabAmbiente.TabPages.Contains(tabPageResfriamento))
				{
					tabAmbiente.TabPages.Add(tabPageResfriamento); 
				}
			}


		}

		/// <summary>
		/// Disables the attenuator and absolute filter for the Vortex series. This reapplies the
		/// restriction after LoadMontagem or other code may have changed those buttons.
		/// </summary>
		private void VerificaSerieMaquina()
		{
			if (maquina.SerieMaquina == Serie.Vortex)
			{
				tspAtenuador.Enabled = false;
				tspFiltroAbsoluto.Enabled = false;
			}
		}

		/// <summary>
		/// Shows the renewal/return inputs and the two partial-flow boxes. It moves the main flow
		/// box and its unit combo to fixed pixel positions and sizes to make room for them.
		/// </summary>
		private void LoadCamposAbertos()
		{
			txtAmbienteArRenovacao.Visible = true;
			txtAmbienteArRetorno.Visible = true;
			comAmbienteRelacaoArMedida.Visible = true;
			lblAmbienteRenov.Visible = true;
			lblAmbienteRetorno.Visible = true;
			txtAmbienteVazao01.Visible = true;
			txtAmbienteVazao02.Visible = true;
			txtAmbienteVazao.Location = new Point(38, 25);
			txtAmbienteVazao.Size = new Size(43, 20);
			comAmbienteVazao.Location = new Point(170, 25);
			comAmbienteVazao.Size = new Size(50, 21);
		}


	}
}
