/*
 * Tests for the machine layout window, each run inside NaUI: a project is made with NovoProjeto
 * and opened through AbreMaquina. The window is then driven by clicking toolbar buttons, raising
 * control events through Chama and reading private fields through Campo. Modules are checked as
 * the names of visible controls in the two flow panels, and the pressure-drop sum through the
 * private GetK. Stored results are checked by saving and reading the project XML back with
 * Facade.GetXml. Roteiro collects the dialogs raised while an action runs, so their messages can
 * be asserted without a user answering them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI;
using Xunit;
using static Vortex.GUI.Tests.Apoio;

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// The machine window (FrmPosicaoMontagem), opened the way the project tree opens it:
    /// VortexMdi.ShowDockContentPosicaoMontagem with the project of dpProjeto.
    /// </summary>
    public class MachineWindowTests
    {
        #region Apoio

        /// <summary>
        /// Gives the names of the visible controls in flowLayoutPanel1 and then flowLayoutPanel2,
        /// each panel in its Controls order, so an index into the list is a position in the layout.
        /// The list is built fresh on each call, which is why tests call it again after each action
        /// instead of keeping one result.
        /// </summary>
        private static List<string> Visiveis(FrmPosicaoMontagem frm)
        {
            List<string> nomes = new List<string>();
            foreach (string painel in new[] { "flowLayoutPanel1", "flowLayoutPanel2" })
                foreach (Control c in Campo<FlowLayoutPanel>(frm, painel).Controls)
                    if (c.Visible)
                        nomes.Add(c.Name);
            return nomes;
        }

        #endregion

        [Fact]
        public void AbrirMaquina_MostraModulosECondicoesSalvas()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto(Serie.VortexPro);
                FrmPosicaoMontagem frm = AbreMaquina(projeto);
                // Both a module and a typed condition are set before the save, so both must
                // survive the round trip through the file.
                Clica(frm, "tsbCaixaMistura");
                Campo<Partner.Framework.Windows.Controls.pText>(frm, "txtAmbienteVazao").Text = "5000";
                frm.Save(false);
                Fecha(frm);

                // The project is read back from the saved file instead of reusing the object in
                // memory. The read object gets the same FileName before the window is opened on
                // it.
                Projeto lido = Facade.GetXml<Projeto>(projeto.FileName);
                lido.FileName = projeto.FileName;
                frm = AbreMaquina(lido);

                // The title is the machine name followed by the series in parentheses, with no
                // trailing "*" right after opening.
                Assert.Equal("Maquina 01(VortexPro)", frm.Text);
                Assert.Contains("picCaixaMistura", Visiveis(frm));
                Assert.Contains("picConjuntoMotorVentilador", Visiveis(frm));
                // Side by side on one row (horizontal layout).
                Assert.Single(Campo<FlowLayoutPanel>(frm, "flowLayoutPanel1").Controls.Cast<Control>().Select(c => c.Top).Distinct());
                // The text is parsed instead of compared as a string, so the formatting of 5000
                // does not affect the check.
                Assert.Equal(5000, double.Parse(Campo<Partner.Framework.Windows.Controls.pText>(frm, "txtAmbienteVazao").Text));
            });
        }

        [Fact]
        public void Layout_AdicionaRemoveGiraEExclui()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto(Serie.VortexPro);
                FrmPosicaoMontagem frm = AbreMaquina(projeto);

                // Four modules are added in turn, each click showing one more picture. In this
                // layout the equalizer shows as picEqualizador4.
                Clica(frm, "tsbCaixaMistura");
                Clica(frm, "tspSerpentinaAgAq");
                Clica(frm, "tspEqualizador");
                Clica(frm, "tspFiltroFino");
                List<string> modulos = Visiveis(frm);
                Assert.Contains("picCaixaMistura", modulos);
                Assert.Contains("picSerpentinaAgAq", modulos);
                Assert.Contains("picEqualizador4", modulos);
                Assert.Contains("picFiltroFino", modulos);

                // The resistance takes the place of the hot-water coil.
                Clica(frm, "tspModuloResistencia");
                Assert.Contains("picModuloResistencia", Visiveis(frm));
                // The list is read again after the click: the resistance must appear and the
                // coil's picture must go in the same step.
                Assert.DoesNotContain("picSerpentinaAgAq", Visiveis(frm));

                // tspTransformaMontagem toggles the layout. The first click sets
                // PosicaoMontagemVertical and fills flowLayoutPanel2; the second turns it back, so
                // the drag below runs on the single-row horizontal layout.
                Clica(frm, "tspTransformaMontagem");
                Assert.True(frm.MontagemModulos.PosicaoMontagemVertical);
                Assert.NotEmpty(Campo<FlowLayoutPanel>(frm, "flowLayoutPanel2").Controls);
                Clica(frm, "tspTransformaMontagem");
                Assert.False(frm.MontagemModulos.PosicaoMontagemVertical);

                // Drag and drop: the fine filter (last) dropped on the mixing box goes right after it.
                FlowLayoutPanel fluxo = Campo<FlowLayoutPanel>(frm, "flowLayoutPanel1");
                // The drop point is 5 pixels inside the first control's top-left corner. It is
                // converted to screen coordinates because DragEventArgs carries X and Y in screen
                // space; the dragged module is named by the text data.
                Control primeiro = fluxo.Controls[0];
                System.Drawing.Point alvo = fluxo.PointToScreen(new System.Drawing.Point(primeiro.Left + 5, primeiro.Top + 5));
                // This precondition makes sure the filter is not already second, so the later
                // assertion shows a real move.
                Assert.NotEqual("picFiltroFino", Visiveis(frm)[1]);
                // OnDragDrop is raised directly with key state 0 and Move as both the allowed and
                // the chosen effect, with no real drag under way.
                Chama(fluxo, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, "picFiltroFino"), 0, alvo.X, alvo.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(new[] { "picCaixaMistura", "picFiltroFino" }, Visiveis(frm).Take(2));

                // Exclui deletes a module by its picture name and returns the messages shown while
                // it ran, used below for the refused fan.
                Exclui(frm, "picCaixaMistura");
                Assert.DoesNotContain("picCaixaMistura", Visiveis(frm));

                // The fan stays while other modules depend on it.
                List<string> msgs = Exclui(frm, "picConjuntoMotorVentilador");
                // The refusal arrives as a message, and the fan's picture is still visible
                // afterwards.
                Assert.Contains("Não é possível excluir o conjunto Motor Ventilador", msgs);
                Assert.Contains("picConjuntoMotorVentilador", Visiveis(frm));
            });
        }

        [Fact]
        public void ExcluirEqualizador2_NaoRemoveOFiltroFino()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto(Serie.VortexPro);
                FrmPosicaoMontagem frm = AbreMaquina(projeto);
                // The fine filter is added and the layout switched to vertical before
                // picEqualizador2 is deleted. MontagemModulos.FiltroFino must still name the
                // filter's picture afterwards.
                Clica(frm, "tspFiltroFino");
                Clica(frm, "tspTransformaMontagem");
                Exclui(frm, "picEqualizador2");
                Assert.Equal("picFiltroFino", frm.MontagemModulos.FiltroFino);
            });
        }

        [Fact]
        public void PerdaDeCarga_CadaModuloSomaOSeuK()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto(Serie.VortexPro);
                FrmPosicaoMontagem frm = AbreMaquina(projeto);
                // GetK is private, so it is called through Chama and its result cast to double.
                // Each call recomputes from the modules present at that moment.
                Func<double> k = () => (double)Chama(frm, "GetK");
                // base0 is the K of the starting layout; each check adds module values on top of
                // it and compares to 6 decimals.
                double base0 = k();

                // Modulos.xml: Umidificador 0.5, Serpentina 1.2, Resistência 0.3 (Atenuador 0.7).
                Clica(frm, "tspEqualizadorUmidificador");
                Assert.Equal(base0 + 0.5, k(), 6);
                Clica(frm, "tspSerpentinaAgAq");
                Assert.Equal(base0 + 0.5 + 1.2, k(), 6);
                Clica(frm, "tspModuloResistencia");
                // The resistance replaces the coil, so 1.2 leaves the sum and 0.3 enters it: base0
                // + 0.8, not base0 + 2.0.
                Assert.Equal(base0 + 0.5 + 0.3, k(), 6);
            });
        }

        [Fact]
        public void Propriedades_GradeEPaineis()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto(Serie.VortexPro);
                FrmPosicaoMontagem frm = AbreMaquina(projeto);
                PropertyGrid grid = Campo<PropertyGrid>(frm, "proGrid");

                Clica(frm, "tsbCaixaMistura");
                // Clicking the module's picture puts the CaixaMistura object in the property grid,
                // and the damper panel below works on that selected object.
                Chama(Campo<PictureBox>(frm, "picCaixaMistura"), "OnClick", EventArgs.Empty);
                Assert.IsType<CaixaMistura>(grid.SelectedObject);

                // Damper panel.
                ComboBox damper = Campo<ComboBox>(frm, "cmbDamper");
                damper.SelectedIndex = 2;
                // Picking item 2 in the combo alone does not set the damper; the button applies it
                // to the grid's selected object.
                Chama(Campo<Button>(frm, "btnSelecionaDamper"), "OnClick", EventArgs.Empty);
                Assert.Equal(damper.Items[2].ToString(), ((CaixaMistura)grid.SelectedObject).Damper);

                // Fan position panel.
                ComboBox pos = Campo<ComboBox>(frm, "cmbPosMontagem");
                pos.SelectedItem = PosicaoMontagemVentilador.H5;
                // Same pattern for the fan: the chosen position is applied by btnPosMontagem and
                // checked on frm.Maquina.
                Chama(Campo<Button>(frm, "btnPosMontagem"), "OnClick", EventArgs.Empty);
                Assert.Equal(PosicaoMontagemVentilador.H5, frm.Maquina.ConjuntoMotorVentilador.PosicaoMontagem);

                // Motor side panel.
                ComboBox lado = Campo<ComboBox>(frm, "cmbLadoMotor");
                // Unlike the other two panels, the motor side takes effect on selection with no
                // button, and it is read from the private conjMotorVentilador.
                lado.SelectedItem = LadoEquipamento.Direito;
                Assert.Equal(LadoEquipamento.Direito, Campo<ConjuntoMotorVentilador>(frm, "conjMotorVentilador").LadoMotorEletrico);

                // Renaming the machine in the grid is pushed to the title.
                grid.SelectedObject = frm.Maquina;
                frm.Maquina.DscNomeMaquina = "Climatizador";
                // The handler is called directly with a null event argument, after the name is set
                // on the object. The title then shows the new name, the series and a "*" for
                // unsaved changes.
                Chama(frm, "proGrid_PropertyValueChanged", grid, null);
                Assert.Equal("Climatizador(VortexPro)*", frm.Text);
            });
        }

        [Fact]
        public void Condicoes_MisturaUnidadesCapacidadeELimites()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto(Serie.VortexPro);
                FrmPosicaoMontagem frm = AbreMaquina(projeto);
                // txt is a shortcut that finds a pText field of the form by its name.
                Func<string, Partner.Framework.Windows.Controls.pText> txt = n => Campo<Partner.Framework.Windows.Controls.pText>(frm, n);

                // Air flow split by the renewal percentage.
                txt("txtAmbienteVazao").Text = "10000";
                // OnEnter, typing and OnLeave mirror a user editing the field. The private
                // toCalculate field is set through reflection between typing and leaving.
                Chama(txt("txtAmbienteArRenovacao"), "OnEnter", EventArgs.Empty);
                txt("txtAmbienteArRenovacao").Text = "30";
                typeof(FrmPosicaoMontagem).GetField("toCalculate", Todos).SetValue(frm, true);
                Chama(txt("txtAmbienteArRenovacao"), "OnLeave", EventArgs.Empty);
                // With 30 % renewal of 10000, fresh air is 10000 × 30 % = 3000, and return air is
                // 100 − 30 = 70 %, or 7000.
                Assert.Equal(70, double.Parse(txt("txtAmbienteArRetorno").Text));
                Assert.Equal(3000, double.Parse(txt("txtAmbienteVazao01").Text));
                Assert.Equal(7000, double.Parse(txt("txtAmbienteVazao02").Text));

                // A return-air percentage typed and then hovered is still an edit: 40 % leaves 60 % fresh air.
                Chama(txt("txtAmbienteArRetorno"), "OnEnter", EventArgs.Empty);
                // Typing 40 % return gives 100 − 40 = 60 % renewal and 10000 × 60 % = 6000. The
                // mouse enter between typing and leaving must not drop the edit.
                txt("txtAmbienteArRetorno").Text = "40";
                Chama(txt("txtAmbienteArRetorno"), "OnMouseEnter", EventArgs.Empty);
                typeof(FrmPosicaoMontagem).GetField("toCalculate", Todos).SetValue(frm, true);
                Chama(txt("txtAmbienteArRetorno"), "OnLeave", EventArgs.Empty);
                Assert.Equal(60, double.Parse(txt("txtAmbienteArRenovacao").Text));
                Assert.Equal(6000, double.Parse(txt("txtAmbienteVazao01").Text));

                // A city fills altitude and pressure (92.6 kPa, in the box's first unit: mmHg).
                ComboBox cidade = Campo<ComboBox>(frm, "comAmbienteCidade");
                cidade.SelectedItem = cidade.Items.Cast<Cidade>().First(c => c.DscCidade == "São Paulo");
                // The commit event is raised after setting SelectedItem, as a user's pick would
                // raise it. Pressure arrives in mmHg and altitude in metres.
                Chama(cidade, "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.Equal(694.56, double.Parse(txt("txtAmbientePressao").Text), 2);
                Assert.Equal(760, double.Parse(txt("txtAmbienteAltitudeLocal").Text), 2);

                // Nominal capacity: 10 TR with a water ΔT of 5 °C -> 30240 kcal/h / 5000 = 6.048 m³/h.
                Control uc = Campo<Control>(frm, "ucQtResf");
                Campo<TextBox>(uc, "txtCargaT").Text = "10";
                Campo<ComboBox>(uc, "cmbMedidaCarga").SelectedItem = "TR";
                Campo<TextBox>(uc, "txtDtNominal").Text = "5";
                ComboBox unidade = Campo<ComboBox>(frm, "comResfMedidaVazao");
                unidade.SelectedItem = unidade.Items.Cast<Medida>().First(m => m.DscMedida == "m3/h");
                // The capacity control's Apply button writes the flow in the unit chosen on the
                // form, here the m3/h set just before.
                Chama(Campo<Button>(uc, "btnAplicar"), "OnClick", EventArgs.Empty);
                Assert.Equal(6.048, double.Parse(txt("txtResfVazao").Text), 3);

                // Out-of-range entries.
                txt("txtAmbienteConcFluido").Text = "60";
                // 60 exceeds the 50 % limit, and the message is caught while OnValidated runs.
                List<string> msgs = new Roteiro().Executa(() => Chama(txt("txtAmbienteConcFluido"), "OnValidated", EventArgs.Empty));
                Assert.Contains("A Concentração do Fluído não pode ser superior a 50%", msgs);

                // Dry bulb 25 °C and wet bulb 20 °C at 92.6 kPa: 64.4 % (ASHRAE); 50 % typed back gives 17.7 °C.
                Chama(frm, "txtResfTbs_IniciouEdicao", null, EventArgs.Empty);
                txt("txtResfTbs").Text = "25";
                Chama(frm, "txtResfTbu_IniciouEdicao", null, EventArgs.Empty);
                txt("txtResfTbu").Text = "20";
                Assert.Equal(64.4, double.Parse(txt("txtResfUr").Text), 0);
                Chama(frm, "txtResfUr_IniciouEdicao", null, EventArgs.Empty);
                Chama(txt("txtResfUr"), "OnEnter", EventArgs.Empty);
                txt("txtResfUr").Text = "50";
                Chama(txt("txtResfUr"), "OnLeave", EventArgs.Empty);
                Assert.InRange(double.Parse(txt("txtResfTbu").Text), 17.5, 17.9);

                // A heating total dry bulb of 20 °C (wet bulb 10 °C) gives 12/6 °C fresh and 8/4 °C return air, with their humidities.
                Chama(frm, "txtAquecTbu_IniciouEdicao", null, EventArgs.Empty);
                txt("txtAquecTbu").Text = "10";
                Chama(frm, "txtAquecTbs_IniciouEdicao", null, EventArgs.Empty);
                txt("txtAquecTbs").Text = "20";
                // The expected humidities come from the form's own CalcularUmidadeRelativa at the
                // value from conversaoAmbientePressao. The check is therefore on the split
                // temperatures, not on the psychrometric formula.
                double kpa = Campo<Conversao>(frm, "conversaoAmbientePressao").Converter(1);
                Assert.Equal(frm.CalcularUmidadeRelativa(12, 6, kpa), double.Parse(txt("txtAquecUr01").Text), 1);
                Assert.Equal(frm.CalcularUmidadeRelativa(8, 4, kpa), double.Parse(txt("txtAquecUr02").Text), 1);

                // A humidity started with the decimal separator is read as "0,".
                txt("txtResfUr").SelectAll();
                txt("txtResfUr").Paste(",");
                Assert.Equal("0,", txt("txtResfUr").Text);

                // Units convert when the unit is changed.
                Func<string, string, Medida> unid = (combo, dsc) =>
                {
                    ComboBox c = Campo<ComboBox>(frm, combo);
                    c.SelectedItem = c.Items.Cast<Medida>().First(m => m.DscMedida == dsc);
                    Chama(c, "OnSelectionChangeCommitted", EventArgs.Empty);
                    return (Medida)c.SelectedItem;
                };
                unid("comResfTbs", "F");
                // 25 °C becomes 25 × 9/5 + 32 = 77 °F. The following pressure change shows 92600
                // Pa.
                Assert.Equal(77, double.Parse(txt("txtResfTbs").Text), 6);
                unid("comAmbientePressao", "Pa");
                Assert.Equal(92600, double.Parse(txt("txtAmbientePressao").Text), 0);

                // An altitude in feet gives the pressure of the same height in metres, and a water
                // ΔT changes unit as a difference (5 °C is 9 °F).
                txt("txtAmbienteAltitudeLocal").Text = "760";
                double pressao = double.Parse(txt("txtAmbientePressao").Text);
                unid("comAmbienteAltitudeLocal", "ft");
                // 760 m / 0.3048 = 2493.44 ft, and the pressure stays the same because the height
                // itself did not change.
                Assert.Equal(2493.44, double.Parse(txt("txtAmbienteAltitudeLocal").Text), 2);
                Assert.Equal(pressao, double.Parse(txt("txtAmbientePressao").Text), 0);
                unid("comResfMedidaDeltaT", "F");
                // A difference converts without the 32 offset: 5 × 9/5 = 9.
                Assert.Equal(9, double.Parse(txt("txtResfDeltaT").Text), 6);

                // Face velocity over 3 m/s (700 ft/min) comes back as 3 m/s in ft/min.
                unid("comAmbienteVelFace", "ft/min");
                txt("txtAmbienteVelFace").Text = "700";
                // 700 ft/min is about 3.56 m/s, over the limit. The box is reset to 3 m/s shown in
                // its unit: 3 / 0.00508 = 590.55 ft/min.
                msgs = new Roteiro().Executa(() => Chama(txt("txtAmbienteVelFace"), "OnValidated", EventArgs.Empty));
                Assert.Contains("A Velocidade de Face não pode ser maior que 3 m/s", msgs);
                Assert.Equal(590.55, double.Parse(txt("txtAmbienteVelFace").Text), 2);

                // Setting Text alone triggers this check: 95 is over 90, so the box is clamped to
                // 90.
                msgs = new Roteiro().Executa(() => txt("txtAquecEntrada").Text = "95");
                Assert.Contains("Limite máxima para Temperatura de Entrada da Água: 90 ºC", msgs);
                Assert.Equal(90, double.Parse(txt("txtAquecEntrada").Text));

                // 50000 Pa is 50 kPa, under 65 kPa: the selection stops.
                txt("txtAmbientePressao").Text = "50000";
                msgs = new Roteiro().Executa(() => Chama(frm, "btnProcessoSelecao_Click", null, EventArgs.Empty));
                Assert.Contains("Pressão atmosférica fora dos limites de aplicação", msgs);

                // With the pressure box empty the humidity fill still runs.
                txt("txtAmbientePressao").Text = "";
                // No assertion follows; this step passes if PreencheUr with "ambiente" returns
                // without throwing on the empty box.
                Chama(frm, "PreencheUr", "ambiente");
            });
        }

        [Fact]
        public void Salvar_GravaAMaquinaEFecharPerguntaSeSalva()
        {
            NaUI(() =>
            {
                Projeto projeto = NovoProjeto(Serie.VortexPro);
                FrmPosicaoMontagem frm = AbreMaquina(projeto);
                // Adding the attenuator and saving writes its picture name into ModulosDaMontagem
                // of the first machine in the file.
                Clica(frm, "tspAtenuador");
                frm.Save(false);
                Maquina salva = Facade.GetXml<Projeto>(projeto.FileName).Maquinas.Maquina[0];
                Assert.Equal("picAtenuador", salva.ModulosDaMontagem.Atenuador);

                Clica(frm, "tspFiltroFino");
                // A change made after the save marks the title with "*" again.
                Assert.EndsWith("*", frm.Text);
                // Roteiro(DialogResult.Cancel) answers the save question with Cancel, which
                // cancels the close. The form is not disposed and stays in
                // Mdi.AllFrmPosicaoMontagem until Fecha closes it.
                List<string> msgs = new Roteiro(DialogResult.Cancel).Executa(frm.Close);
                Assert.Contains("Deseja salvar as alterações de Maquina 01?", msgs);
                Assert.False(frm.IsDisposed);
                Assert.Contains(frm, Mdi.AllFrmPosicaoMontagem);
                Fecha(frm);

                // A machine with a selection shows it below the layout.
                projeto = Facade.GetXml<Projeto>(projeto.FileName);
                Maquina maquina = projeto.Maquinas.Maquina[0];
                // The selection is attached in memory only, not saved, and AbreMaquina is given
                // this object.
                maquina.Selecao = new Selecao();
                maquina.Selecao.Ambiente = maquina.Ambiente;
                maquina.Selecao.RpmVentilador = 1250;
                frm = AbreMaquina(projeto);
                Vortex.GUI.DP.dpSelecao selecao = Campo<Vortex.GUI.DP.dpSelecao>(frm, "dpSelecao");
                // With a selection, the dock panel is shown and dpSelecao is docked at the bottom.
                // Its list shows the fan rpm 1250 with a dot as the group separator.
                Assert.True(Campo<Control>(frm, "dockPanel1").Visible);
                Assert.Equal(WeifenLuo.WinFormsUI.Docking.DockState.DockBottom, selecao.DockState);
                Assert.Contains(Campo<ListView>(selecao, "lvSelecao").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "1.250");
            });
        }
    }
}
