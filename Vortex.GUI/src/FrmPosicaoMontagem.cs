/*
 * Lets the user edit an air-handling unit's chain of modules and see it as pictures. Init loads
 * catalogs and the machine's saved parts, reuses or builds a Montagem, and draws it through
 * LoadMontagem and MontaModulos. Each toolbar handler marks the form as changed, resets the
 * selection, adds or removes a module in montagemModulos, and calls MontaModulos to redraw.
 * MontaModulos uses the PictureBox names stored in montagemModulos.Modulos to move pictures
 * between the hidden parking area in panel1 and the two flow panels, then fills the fan-position
 * combo to match the layout. Clicking a picture highlights it and points proGrid at the object
 * behind it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vortex.Entidade;
using Vortex.Biz;
using Projeto = Vortex.Entidade.Projeto;
using Maquina = Vortex.Entidade.Maquina;
using WeifenLuo.WinFormsUI.Docking;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Imaging;

namespace Vortex.GUI
{
    public partial class FrmPosicaoMontagem : DockContent
    {
        #region Tipos

        /// <summary>
        /// Cálculos das vazões e das temperaturas de mistura (renovação/retorno) das condições de projeto.
        /// </summary>
        private enum TipoCalculo
        {
            /// <summary>
            /// Members cover the renewal and return shares, plus flow, dry-bulb and wet-bulb values
            /// for the total, renewal and return air.
            /// </summary>
            PorcentagemRenovacao,
            PorcentagemRetorno,
            VazaoTotal,
            VazaoRenovacao,
            VazaoRetorno,
            TBSTotal,
            TBSRenovacao,
            TBSRetorno,
            TBUTotal,
            TBURenovacao,
            TBURetorno
        }

        /// <summary>
        /// Aba das condições de projeto a que um cálculo se refere.
        /// </summary>
        private enum TipoAmbiente
        {
            Resfriamento,
            Aquecimento
        }

        /// <summary>
        /// Campo de vazão que está sendo editado.
        /// </summary>
        private enum TextBoxOnEdit
        {
            TxtAmbienteVazao01,
            TxtAmbienteVazao02
        }

        #endregion

        #region Variáveis

        /// <summary>
        /// Host window, passed on to dpSelecao and used for the status bar and the preview/report
        /// buttons.
        /// </summary>
        private VortexMdi vortex;
        private Projeto projeto;
        private Maquina maquina;
        private bool novo;
        private Ambiente ambiente;
        private Montagem montagemModulos;
        private SerpentinaProGrid serpentinaProGrid;
        private UmidificadorProGrid umidificadorProGrid;
        private ModuloResistenciaProGrid moduloResistenciaProGrid;
        private ConjuntoMotorVentilador conjMotorVentilador;
        private CaixaMistura caixaMistura;
        private FiltroFino filtroFino;
        private FiltroAbsoluto filtroAbsoluto;
        private FiltroGrosso filtroGrosso;
        /// <summary>
        /// Created in Init and reused by ExibeSelecao. ExibeSelecao only creates a new one if this
        /// is still null.
        /// </summary>
        private DP.dpSelecao dpSelecao;
        private frmDampers frmDampers;
        private DamperConverter damper = new DamperConverter();
        private PosMontagemVentilador posMontagemVentilador = new PosMontagemVentilador();
        private Modulo modulo;
        private Modulos modulos;
        private Medidas listMedidas;
        private Cidades listCidades;
        private List<Medida> listMedidaPressao;
        private Fluidos fluidos;
        private Fpis fpis;
        private CapacidadeModuloVentiladores capacidadeModuloVentilador;
        private Bitmap bitMap;
        private System.Globalization.CultureInfo oCulture = System.Globalization.CultureInfo.CurrentCulture;
        private LadoEquipamento ladoEqUsado;
        /// <summary>
        /// Holds the title as Init first builds it, "Name(Series)", before any asterisk is added.
        /// </summary>
        private string nomOriginal;
        /// <summary>
        /// Init sets this to 1 on every load.
        /// </summary>
        private int posFiltroFinoVertical;

        private Conversao conversaoAmbVazao;
        private Conversao conversaoAmbVelocidadeFace;
        private Conversao conversaoAmbVelocidadeDescarga;
        private Conversao conversaoAmbAltitudeLocal;
        private Conversao conversaoAmbPressao;
        private Conversao conversaoAmbPressaoExterna;
        private Conversao conversaoResfTBS;
        private Conversao conversaoResfTBU;
        private Conversao conversaoResfVazao;
        private Conversao conversaoResfTemperaturaEntrada;
        private Conversao conversaoResfDeltaT;
        private Conversao conversaoAquecTBS;
        private Conversao conversaoAquecTBU;
        private Conversao conversaoAquecVazao;
        private Conversao conversaoAquecTemperaturaEntrada;
        private Conversao conversaoAquecDeltaT;

        private object txtAmbienteArRenovacaoVlr;
        private object txtAmbienteArRetornoVlr;
        private object txtAmbienteVazaoVlr;
        private object txtAmbienteVazao01Vlr;
        private object txtAmbienteVazao02Vlr;

        /// <summary>
        /// Copied from maquina.PosicaoMontagem in Init. MontaModulos reads the orientation from
        /// montagemModulos instead.
        /// </summary>
        private bool horizontal;
        private bool isChanged;
        private bool editando;
        private bool editandoTbs;
        private bool editarRetRenov;
        private bool isTBSEditing;
        private bool isTBUEditing;
        private bool toCalculate;
        /// <summary>
        /// True only while Init runs. MontaModulos checks it so that, on first load, the fan's
        /// stored mounting position wins over whatever the combo shows.
        /// </summary>
        private bool varIsInit;
        private bool selecaoEnabled;
        private bool resetarSelecao;
        private bool conjSugandoPraCima;
        private bool transformaMontagem;
        private bool _UrMudou;
        private bool editandoAquec;
        private int indexCapSelecionada;

        /// <summary>
        /// These statics are shared by every open instance of this form. Each new form replaces
        /// conversaoAmbientePressao, and every MontaModulos call overwrites
        /// indiceAondeSobeMontagem.
        /// </summary>
        private static double pressaoKpa;
        private static double uAbs;
        private static double Rho;
        private static Conversao conversaoAmbientePressao;
        /// <summary>
        /// Index of the first empty entry in a vertical layout, which splits the lower and upper
        /// rows. Horizontal layouts, and vertical ones without an empty entry, set it to 0.
        /// </summary>
        private static int indiceAondeSobeMontagem;

        #endregion

        #region Construtor e propriedades

        /// <summary>
        /// Builds only the controls. No machine is set and Init does not run, so nothing here can
        /// show a project.
        /// </summary>
        public FrmPosicaoMontagem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are stored before InitializeComponent because Init reads them. MenusDosModulos
        /// must run after InitializeComponent because it walks the controls that call creates.
        /// </summary>
        public FrmPosicaoMontagem(VortexMdi vortex, Projeto projeto, Maquina maquina, bool novo)
        {
            this.vortex = vortex;
            this.projeto = projeto;
            this.maquina = maquina;
            this.novo = novo;

            InitializeComponent();
            MenusDosModulos(this);
            Init();
        }

        public Maquina Maquina
        {
            get { return maquina; }
        }

        /// <summary>
        /// Settable, so the owner can swap the project after opening. Other objects that were given
        /// the earlier project, such as dpSelecao, keep their own reference.
        /// </summary>
        public Projeto Projeto
        {
            get { return projeto; }
            set { projeto = value; }
        }

        public Montagem MontagemModulos
        {
            get { return montagemModulos; }
        }

        public SerpentinaProGrid SerpentinaProGrid
        {
            get { return serpentinaProGrid; }
        }

        /// <summary>
        /// Static, so it reports the split index from whichever form last ran MontaModulos.
        /// </summary>
        public static int IndiceAondeSobeMontagem
        {
            get { return indiceAondeSobeMontagem; }
        }

        /// <summary>
        /// Renomeia a máquina aberta nesta janela (chamado pela árvore do projeto): o novo nome fica na
        /// máquina e no título, marcado como alterado até ser salvo.
        /// </summary>
        public void MudaNome(string nomeAntigo, string nomeNovo, string serie)
        {
            // The match is exact (String.Equals), so other forms ignore the rename. The series
            // suffix is used as passed, so the caller supplies its formatting.
            if (!maquina.DscNomeMaquina.Equals(nomeAntigo))
                return;

            maquina.DscNomeMaquina = nomeNovo;
            this.Text = nomeNovo + serie;
            SetEditando();
        }

        /// <summary>
        /// Mostra a seleção atual da máquina no painel de baixo.
        /// </summary>
        public void ExibeSelecao()
        {
            // With no selection the bottom panel is left untouched.
            if (maquina.Selecao == null)
                return;

            // Lazily created with the same shared objects Init passes, so both paths work on the
            // same coil, fan and layout instances.
            if (dpSelecao == null)
                dpSelecao = new DP.dpSelecao(null, projeto, maquina, serpentinaProGrid, conjMotorVentilador, umidificadorProGrid, vortex, capacidadeModuloVentilador, montagemModulos, this);

            dpSelecao.Selecao = maquina.Selecao;
            dpSelecao.LoadSelecao();
            // The dock panel is made visible before the selection is docked at its bottom edge.
            dockPanel1.Visible = true;
            vortex.HabilitaDesabilitaPreviewERelatorio(true);
            dpSelecao.Show(dockPanel1, DockState.DockBottom);
        }

        /// <summary>
        /// Image.FromFile recebe o caminho com o separador do sistema (os caminhos do código usam '\\').
        /// </summary>
        internal static string CaminhoImagem(string caminho)
        {
            // Example: "img\\fan.png" becomes "img/fan.png" where the separator is '/', and is
            // unchanged on Windows.
            return caminho.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Sob o Mono, o clique que marca o módulo (BorderStyle) recria a janela da figura e fecha o menu de
        /// contexto que abria junto: o menu é aberto de novo depois do clique.
        /// </summary>
        private static void MenusDosModulos(Control pai)
        {
            // Type.GetType("Mono.Runtime") returns a type only when running on Mono, so on .NET
            // this method does nothing.
            if (Type.GetType("Mono.Runtime") == null)
                return;
            // Recursion reaches pictures nested in panels and flow panels, not just the form's
            // direct children.
            foreach (Control c in pai.Controls)
            {
                // Only PictureBoxes that have a context menu are hooked. BeginInvoke delays the
                // reopen until the click has finished, and the menu opens at the cursor. The
                // method is called once from the constructor; a second call would attach a second
                // handler to each picture.
                if (c is PictureBox && c.ContextMenuStrip != null)
                    c.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) c.BeginInvoke((Action)(() => c.ContextMenuStrip.Show(Cursor.Position))); };
                MenusDosModulos(c);
            }
        }

        #endregion

        private void Init()
        {
            // Any exception shows an error dialog and skips the remaining steps, which leaves the
            // form half set up but open.
            try
            {
                selecaoEnabled = false;
                // Stays true until just before the user controls initialize at the end, so layout
                // code can tell a first load from a user edit.
                varIsInit = true;

                // A saved layout is reused. Otherwise a default is built from the
                // coil-without-filter and fan picture names plus two equalizers. PictureBox names
                // serve as module identifiers, so renaming a picture in the designer breaks
                // layouts that were already saved.
                if (maquina.ModulosDaMontagem != null)
                {
                    montagemModulos = maquina.ModulosDaMontagem;
                }
                else
                {
                    montagemModulos = new Montagem(picSerpentinaSemFiltro.Name, picConjuntoMotorVentilador.Name);
                    montagemModulos.Equalizador = picEqualizador.Name;
                    montagemModulos.Equalizador2 = picEqualizador2.Name;
                }
                ambiente = new Ambiente();
                cmbLadoMotor.DataSource = System.Enum.GetValues(typeof(LadoEquipamento));

                horizontal = maquina.PosicaoMontagem;
                // Title format is "Name(Series)". MudaNome later builds it from whatever serie
                // string it receives.
                Text = maquina.DscNomeMaquina + "(" + maquina.SerieMaquina + ")";
                nomOriginal = Text;

                // Both facades get the application folder before the catalog loads below.
                Facade.pathDiretorioAplicacao = Application.StartupPath;
                FacadeConverter.pathDiretorioAplicacao = Application.StartupPath;
                isTBSEditing = true;
                isTBUEditing = true;
                toCalculate = false;
                // Copies the fan picture's current image into its own Bitmap.
                bitMap = new Bitmap(picConjuntoMotorVentilador.Image);

                listMedidas = Facade.GetXml<Medidas>();
                listCidades = Facade.GetXml<Cidades>();

                GetComboBox();

                serpentinaProGrid = new SerpentinaProGrid();
                umidificadorProGrid = new UmidificadorProGrid();
                // May be null. The checks after MontaModulos disable most module buttons in that
                // case.
                conjMotorVentilador = maquina.ConjuntoMotorVentilador;
                moduloResistenciaProGrid = new ModuloResistenciaProGrid();
                caixaMistura = new CaixaMistura();
                filtroFino = new FiltroFino();
                filtroAbsoluto = new FiltroAbsoluto();
                filtroGrosso = new FiltroGrosso();
                // The damper combo starts on its first item. SelectedIndex = 0 throws if the list
                // is empty, and that exception lands in the catch below.
                frmDampers = (new frmDampers());
                cmbDamper.DataSource = damper.GetList();
                cmbDamper.SelectedIndex = 0;
                fluidos = FacadeConverter.GetXml<Fluidos>();
                fpis = FacadeConverter.GetXml<Fpis>();
                capacidadeModuloVentilador = FacadeConverter.GetXml<CapacidadeModuloVentiladores>();

                // Each input field gets its own Conversao instance. The ambient pressure one is
                // static and is replaced each time any form initializes.
                conversaoAmbVazao = new Conversao();
                conversaoAmbVelocidadeFace = new Conversao();
                conversaoAmbVelocidadeDescarga = new Conversao();
                conversaoAmbAltitudeLocal = new Conversao();
                conversaoAmbPressao = new Conversao();
                conversaoAmbPressaoExterna = new Conversao();

                conversaoResfTBS = new Conversao();
                conversaoResfTBU = new Conversao();
                conversaoResfVazao = new Conversao();
                conversaoResfTemperaturaEntrada = new Conversao();
                conversaoResfDeltaT = new Conversao();

                conversaoAquecTBS = new Conversao();
                conversaoAquecTBU = new Conversao();
                conversaoAquecVazao = new Conversao();
                conversaoAquecTemperaturaEntrada = new Conversao();
                conversaoAquecDeltaT = new Conversao();
                conversaoAmbientePressao = new Conversao();

                LoadAmbiente();

                posFiltroFinoVertical = 1;

                // Only the last assignment counts, so the grid starts on the fan set.
                proGrid.SelectedObject = maquina;
                proGrid.SelectedObject = conjMotorVentilador;

                CarregaFiltroGrosso();
                editarRetRenov = true;

                // A double heat exchanger rules out the delta-T option and forces the flow option.
                // It also swaps in the double-exchanger picture and blocks the heating/cooling
                // coil button.
                if (maquina.Serpentina != null)
                {
                    serpentinaProGrid.DuploTrocador = maquina.Serpentina.DuploTrocador;
                    rbDeltaTResf.Enabled = serpentinaProGrid.DuploTrocador == OpcaoSimNao.Não;

                    if (!rbDeltaTResf.Enabled)
                    {
                        rbDeltaTResf.Checked = false;
                        rbVazaoResf.Checked = true;
                    }

                    if (serpentinaProGrid.DuploTrocador == OpcaoSimNao.Sim)
                    {
                        CarregaPictureDuploTrocador(true);
                        tspSerpentinaAgAq.Enabled = false;
                    }
                }

                // Saved filters and mixing box replace the empty defaults created above, so the
                // grid edits the machine's own objects.
                if (maquina.FiltroFino != null)
                {
                    filtroFino = maquina.FiltroFino;
                }

                if (maquina.FiltroAbsoluto != null)
                {
                    filtroAbsoluto = maquina.FiltroAbsoluto;
                }

                if (maquina.CaixaMistura != null)
                {
                    caixaMistura = maquina.CaixaMistura;
                }
                picMaquinaSelecionada.SizeMode = PictureBoxSizeMode.StretchImage;
                // Centres the picture horizontally and aligns it with the bottom of panel4.
                picMaquinaSelecionada.Location = new Point((panel4.Width - picMaquinaSelecionada.Width) / 2, panel4.Height - picMaquinaSelecionada.Height);

                modulos = FacadeConverter.GetXml<Modulos>();

                // The modules catalog must be loaded before these calls. LoadMontagem runs before
                // MontaModulos draws the result.
                LoadMontagem();
                MontaModulos();

                //Verifica se o módulo é N/A
                if (maquina.ConjuntoMotorVentilador == null)
                {
                    tsbCaixaMistura.Enabled = false;
                    tspEqualizador.Enabled = false;
                    tspModuloResistencia.Enabled = false;
                    tspEqualizadorUmidificador.Enabled = false;
                    tspAtenuador.Enabled = false;
                    tspFiltroFino.Enabled = false;
                    tspFiltroAbsoluto.Enabled = false;
                    tspVentilador.Visible = true;
                }

                // Same rule for a missing coil. Here the heating/cooling coil button is disabled
                // too, and the coil button is shown.
                if (maquina.Serpentina == null)
                {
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

                if (maquina != null)
                {
                    // Replaces any selection panel created above. ExibeSelecao then reuses this
                    // one. Without a selection, panel1 is set to a height of 510 instead.
                    dpSelecao = new DP.dpSelecao(null, projeto, maquina, serpentinaProGrid, conjMotorVentilador, umidificadorProGrid, vortex, capacidadeModuloVentilador, montagemModulos, this);

                    if (maquina.Selecao != null)
                        ExibeSelecao();
                    else
                        panel1.Height = 510;
                }

                //tspFiltroAbsoluto só estará habilitado se o projeto for VMC Dorrivik, vertical e com exaustão
                tspFiltroAbsoluto.Enabled = string.IsNullOrEmpty(montagemModulos.FiltroAbsoluto)
                                            && maquina.SerieMaquina == Serie.VMC_DorriVik_Vertical
                                            && maquina.ConjuntoMotorVentilador != null
                                            && maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Exaustao;
                // Loading ends unchanged whatever the steps above did: the flag is cleared and any
                // asterisk is removed from the title.
                isChanged = false;
                Text = Text.Replace("*", "");
                vortex.toolStripStatusLabel.Text = "Ready";

                // Cleared before the two user controls initialize, so changes they trigger count
                // as user edits.
                varIsInit = false;
                ucQtResf.Inicializa();
                ucQtAquec.Inicializa();
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the picture chain from montagemModulos.Modulos. Every non-empty name there must
        /// be a PictureBox in panel1, or the cast or the Visible call fails. The list must also
        /// hold at least two entries, because the last two are read.
        /// </summary>
        public void MontaModulos()
        {
            //Primeiro ele preenche os variáveis modulos com os valores
            montagemModulos.ValidaModulos();

            //Depois ele limpa os flowLayoutPanels dos módulos Vertical e Horizontal e coloca os módulos no panel
            for (int i = flowLayoutPanel1.Controls.Count - 1; i >= 0; i--)
            {
                flowLayoutPanel1.Controls[i].Visible = false;
                panel1.Controls.Add(flowLayoutPanel1.Controls[i]);
            }

            for (int i = flowLayoutPanel2.Controls.Count - 1; i >= 0; i--)
            {
                flowLayoutPanel2.Controls[i].Visible = false;
                panel1.Controls.Add(flowLayoutPanel2.Controls[i]);
            }

            //Verificar se a montagem está na vertical
            if (!montagemModulos.PosicaoMontagemVertical)
            {//Horizontal
                // Horizontal: every module goes, in list order, into flowLayoutPanel1.
                for (int i = 0; i < montagemModulos.Modulos.Count; i++)
                {
                    PictureBox pic = (PictureBox)panel1.Controls[montagemModulos.Modulos[i]];
                    pic.Visible = true;
                    flowLayoutPanel1.Controls.Add(pic);
                }

                //Verifica se existe o módulo ventilador para carregar as opções de montagem do Ventilador
                if (montagemModulos.Modulos[montagemModulos.Modulos.Count - 1].Equals(montagemModulos.Ventilador))
                {
                    // Fan last: keep the current combo choice, or the fan's stored position during
                    // Init, falling back to H4. It is reselected only if the new "H" list contains
                    // it.
                    PosicaoMontagemVentilador posMontagemVentiladorSelected = PosicaoMontagemVentilador.H4;
                    if (cmbPosMontagem.SelectedItem != null)
                        posMontagemVentiladorSelected = (PosicaoMontagemVentilador)cmbPosMontagem.SelectedItem;

                    if ((conjMotorVentilador != null) && (varIsInit))
                        posMontagemVentiladorSelected = conjMotorVentilador.PosicaoMontagem;

                    cmbPosMontagem.DataSource = posMontagemVentilador.GetList("H", false);
                    if (posMontagemVentilador.GetList("H", false).Contains(posMontagemVentiladorSelected))
                    {
                        cmbPosMontagem.SelectedItem = posMontagemVentiladorSelected;
                    }
                }
                else
                    cmbPosMontagem.DataSource = posMontagemVentilador.GetList("H", true);

                // A vertical fan position left over in a horizontal layout is reset to H4 and
                // applied through the same handlers a user's selection would fire.
                if ((conjMotorVentilador != null) && conjMotorVentilador.PosicaoMontagem.ToString().StartsWith("V"))
                {
                    cmbPosMontagem.SelectedItem = PosicaoMontagemVentilador.H4;
                    cmbPosMontagem_SelectedIndexChanged(null, null);
                    btnPosMontagem_Click(null, null);
                }
                indiceAondeSobeMontagem = 0;
            }
            else
            {//Vertical
                // Vertical: the first empty entry splits the list. Example: ["a","b","","c","d"]
                // gives index 2, so a and b go to flowLayoutPanel1, c and d go to
                // flowLayoutPanel2, and the empty entry is skipped. Without an empty entry the
                // index stays 0: the first module is shown nowhere and the rest go to
                // flowLayoutPanel2.
                indiceAondeSobeMontagem = 0;
                for (int i = 0; i < montagemModulos.Modulos.Count; i++)
                {
                    if (montagemModulos.Modulos[i].Equals(string.Empty))
                    {
                        indiceAondeSobeMontagem = i;
                        break;
                    }
                }

                for (int ii = 0; ii < indiceAondeSobeMontagem; ii++)
                {
                    PictureBox picAntes = (PictureBox)panel1.Controls[montagemModulos.Modulos[ii]];
                    picAntes.Visible = true;
                    flowLayoutPanel1.Controls.Add(picAntes);
                }

                for (int ii = indiceAondeSobeMontagem + 1; ii < montagemModulos.Modulos.Count; ii++)
                {
                    PictureBox picDepois = (PictureBox)panel1.Controls[montagemModulos.Modulos[ii]];
                    picDepois.Visible = true;
                    flowLayoutPanel2.Controls.Add(picDepois);
                }

                // True when the fan name appears after any empty entry, that is, in the upper row.
                bool ventiladorExisteNaMontagem = false;
                for (int i = 0; i < montagemModulos.Modulos.Count; i++)
                {
                    if (montagemModulos.Modulos[i].Equals(string.Empty))
                    {
                        for (int ii = i + 1; ii < montagemModulos.Modulos.Count; ii++)
                        {
                            if (montagemModulos.Modulos[ii].Equals(montagemModulos.Ventilador))
                                ventiladorExisteNaMontagem = true;
                        }
                    }
                }

                montagemModulos.Modulos[montagemModulos.Modulos.Count - 2].ToString();

                if (conjMotorVentilador != null)
                {
                    if (ventiladorExisteNaMontagem)
                    {
                        // If the entry before last is an equalizer or a non-empty humidifier, the
                        // "V" list built with true is used. The fan keeps its position if listed,
                        // or falls back to V1, and is applied through the handlers either way.
                        if (montagemModulos.Modulos[montagemModulos.Modulos.Count - 2].Equals(montagemModulos.Equalizador) || (montagemModulos.Modulos[montagemModulos.Modulos.Count - 2].Equals(montagemModulos.Umidificador) && !montagemModulos.Modulos[montagemModulos.Modulos.Count - 2].Equals(string.Empty)))
                        {
                            PosicaoMontagemVentilador posMontegem = conjMotorVentilador.PosicaoMontagem;
                            cmbPosMontagem.DataSource = posMontagemVentilador.GetList("V", true);

                            if (cmbPosMontagem.Items.Contains(posMontegem))
                            {
                                cmbPosMontagem.SelectedItem = posMontegem;
                                conjMotorVentilador.PosicaoMontagem = posMontegem;
                                cmbPosMontagem_SelectedIndexChanged(null, null);
                                btnPosMontagem_Click(null, null);
                            }
                            else
                            {
                                cmbPosMontagem.SelectedItem = PosicaoMontagemVentilador.V1;
                                cmbPosMontagem_SelectedIndexChanged(null, null);
                                btnPosMontagem_Click(null, null);
                            }
                        }
                        else
                        {
                            // Otherwise the "V" list is built with false. When the last entry is
                            // the fan picture, the flag depends on whether the entry before it is
                            // empty. A listed position is kept without firing the handlers; an
                            // unlisted one becomes V1 and is applied.
                            PosicaoMontagemVentilador posMontagem = conjMotorVentilador.PosicaoMontagem;
                            cmbPosMontagem.DataSource = posMontagemVentilador.GetList("V", false);

                            // Compared with the literal picture name rather than
                            // montagemModulos.Ventilador, so it matches only that picture.
                            if ((montagemModulos.Modulos[montagemModulos.Modulos.Count - 1].Equals("picConjuntoMotorVentilador")))
                            {
                                if (montagemModulos.Modulos[montagemModulos.Modulos.Count - 2].Equals(string.Empty))
                                    cmbPosMontagem.DataSource = posMontagemVentilador.GetList("V", false);
                                else
                                    cmbPosMontagem.DataSource = posMontagemVentilador.GetList("V", true);
                            }

                            if (cmbPosMontagem.Items.Contains(posMontagem))
                            {
                                cmbPosMontagem.SelectedItem = posMontagem;
                                conjMotorVentilador.PosicaoMontagem = posMontagem;
                            }
                            else
                            {
                                cmbPosMontagem.SelectedItem = PosicaoMontagemVentilador.V1;
                                cmbPosMontagem_SelectedIndexChanged(null, null);
                                btnPosMontagem_Click(null, null);
                            }
                        }
                    }
                    else
                    {
                        // Fan in the lower row directly below the split: the combo gets the "V"
                        // list built for V1, which is selected and applied. With no fan at all the
                        // "H" list is used. A fan anywhere else leaves the combo as it was.
                        int posVentilador = montagemModulos.Modulos.IndexOf("picConjuntoMotorVentilador");
                        if (posVentilador != -1 && montagemModulos.Modulos[posVentilador + 1].Equals(string.Empty))
                        {
                            cmbPosMontagem.DataSource = posMontagemVentilador.GetList("V", PosicaoMontagemVentilador.V1);
                            cmbPosMontagem.SelectedItem = PosicaoMontagemVentilador.V1;
                            cmbPosMontagem_SelectedIndexChanged(null, null);
                            btnPosMontagem_Click(null, null);
                        }
                        else if (posVentilador == -1)
                        {
                            cmbPosMontagem.DataSource = posMontagemVentilador.GetList("H", true);
                        }
                    }
                }
            }

            // The button shows the orientation it will switch to, not the current one.
            if (!montagemModulos.PosicaoMontagemVertical)
            {
                tspTransformaMontagem.Image = picBtnVertical.Image;
                tspTransformaMontagem.Text = "Vertical";
            }
            else
            {
                tspTransformaMontagem.Image = picBtnHorizontal.Image;
                tspTransformaMontagem.Text = "Horizontal";
            }

            // Runs after every rebuild, so both see the final picture layout.
            verificaResfriamento();
            resizeFlowLayout();
        }

        private void tsbCaixaMistura_Click(object sender, EventArgs e)
        {
            // Refused while the coil has a coarse filter other than "N/A". Null or empty counts as
            // no filter.
            if (!string.IsNullOrEmpty(SerpentinaProGrid.FiltroGrosso) && SerpentinaProGrid.FiltroGrosso != "N/A")
            {
                MessageDialogs.ShowInformation("Este módulo não pode ser adicionado quando alguma filtragem estiver selecionada no Módulo Trocador. Remova a filtragem do Módulo Trocador e tente novamente.");
                return;
            }

            // Add handlers set the flags, mark the form as edited and reset the selection before
            // changing the layout, then redraw with MontaModulos.
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();
            picCaixaMistura.BorderStyle = BorderStyle.Fixed3D;
            tsbCaixaMistura.Enabled = false;
            // Runs before the mixing box is added to the layout.
            VerificaCaixaMistura();
            montagemModulos.AddModulo(Modulo.CaixaMistura, picCaixaMistura.Name);
            MontaModulos();
            proGrid.SelectedObject = caixaMistura;
        }

        private void tspModuloResistencia_Click(object sender, EventArgs e)
        {
            // The message only informs; the module is added either way.
            if (serpentinaProGrid.DuploTrocador == OpcaoSimNao.Sim)
            {
                MessageDialogs.ShowInformation("Você selecionou um módulo Resistência com uso de duas serpentinas, o que atende a nova norma ABNT de qualidade do ar interior.");
            }

            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();
            tspModuloResistencia.Enabled = false;
            tspSerpentinaAgAq.Enabled = false;
            // The resistance module replaces the coil, and the coil button is disabled so the two
            // can't coexist.
            montagemModulos.AddModulo(Modulo.Resistencia, picModuloResistencia.Name);
            montagemModulos.RemoveModulo(Modulo.Serpentina);

            // The coil name is reset for a later re-add: a filter other than "N/A" gives the
            // filtered picture, and null gives the unfiltered one. Exactly "N/A" leaves the name
            // as it was.
            if (serpentinaProGrid.FiltroGrosso != null)
            {
                if (!serpentinaProGrid.FiltroGrosso.Equals("N/A"))
                {
                    montagemModulos.Serpentina = picSerpentina.Name;
                }
            }
            else
            {
                montagemModulos.Serpentina = picSerpentinaSemFiltro.Name;
            }

            MontaModulos();
        }

        private void tspEqualizadorUmidificador_Click(object sender, EventArgs e)
        {
            if (serpentinaProGrid.DuploTrocador == OpcaoSimNao.Sim)
            {
                MessageDialogs.ShowInformation("Você selecionou um módulo Umidificador com uso de duas serpentinas, o que atende a nova norma ABNT de qualidade do ar interior.");
            }
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();
            tspEqualizadorUmidificador.Enabled = false;
            montagemModulos.AddModulo(Modulo.Umidificador, picEqualizadorUmidificador.Name);
            MontaModulos();
        }

        /// <summary>
        /// The counterpart of tspModuloResistencia_Click: adds the heating/cooling coil and removes
        /// the resistance, so only one of the two is ever in the layout.
        /// </summary>
        private void tspSerpentinaAgAq_Click(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();
            picSerpentinaAgAq.BorderStyle = BorderStyle.Fixed3D;
            tspSerpentinaAgAq.Enabled = false;
            tspModuloResistencia.Enabled = false;

            // The filtered picture is used only when the coarse filter is set and is not "N/A".
            if (serpentinaProGrid.FiltroGrosso != null && !serpentinaProGrid.FiltroGrosso.Equals("N/A"))
            {
                montagemModulos.AddModulo(Modulo.Serpentina, picSerpentinaAgAqFiltro.Name);
            }
            else
            {
                montagemModulos.AddModulo(Modulo.Serpentina, picSerpentinaAgAq.Name);
            }
            montagemModulos.RemoveModulo(Modulo.Resistencia);
            MontaModulos();
        }

        private void tspEqualizador_Click(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();

            // Fills the first free slot from 4 to 8, so at most five extra equalizers are added.
            // Example: with 4 and 5 taken, slot 6 is used.
            if (string.IsNullOrEmpty(montagemModulos.Equalizador4))
                montagemModulos.AddModulo(Modulo.Equalizador4, picEqualizador4.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Equalizador5))
                montagemModulos.AddModulo(Modulo.Equalizador5, picEqualizador5.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Equalizador6))
                montagemModulos.AddModulo(Modulo.Equalizador6, picEqualizador6.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Equalizador7))
                montagemModulos.AddModulo(Modulo.Equalizador7, picEqualizador7.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Equalizador8))
                montagemModulos.AddModulo(Modulo.Equalizador8, picEqualizador8.Name);

            // The button stays enabled while any slot is still free, and is disabled after the
            // fifth.
            tspEqualizador.Enabled = string.IsNullOrEmpty(montagemModulos.Equalizador4)
                                     || string.IsNullOrEmpty(montagemModulos.Equalizador5)
                                     || string.IsNullOrEmpty(montagemModulos.Equalizador6)
                                     || string.IsNullOrEmpty(montagemModulos.Equalizador7)
                                     || string.IsNullOrEmpty(montagemModulos.Equalizador8);
            MontaModulos();
        }

        private void tspAtenuador_Click(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();

            // Same slot filling for attenuators: at most five, in order from Atenuador to
            // Atenuador5.
            if (string.IsNullOrEmpty(montagemModulos.Atenuador))
                montagemModulos.AddModulo(Modulo.Atenuador, picAtenuador.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Atenuador2))
                montagemModulos.AddModulo(Modulo.Atenuador2, picAtenuador2.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Atenuador3))
                montagemModulos.AddModulo(Modulo.Atenuador3, picAtenuador3.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Atenuador4))
                montagemModulos.AddModulo(Modulo.Atenuador4, picAtenuador4.Name);
            else if (string.IsNullOrEmpty(montagemModulos.Atenuador5))
                montagemModulos.AddModulo(Modulo.Atenuador5, picAtenuador5.Name);

            tspAtenuador.Enabled = string.IsNullOrEmpty(montagemModulos.Atenuador)
                                   || string.IsNullOrEmpty(montagemModulos.Atenuador2)
                                   || string.IsNullOrEmpty(montagemModulos.Atenuador3)
                                   || string.IsNullOrEmpty(montagemModulos.Atenuador4)
                                   || string.IsNullOrEmpty(montagemModulos.Atenuador5);

            MontaModulos();
        }

        private void tspFiltroFino_Click(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();
            // Only one fine filter is allowed; the button stays disabled.
            tspFiltroFino.Enabled = false;
            picFiltroFino.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = filtroFino;
            montagemModulos.AddModulo(Modulo.FiltroFino, picFiltroFino.Name);
            MontaModulos();
        }

        private void tspFiltroAbsoluto_Click(object sender, EventArgs e)
        {
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            ResetBorderAndGrid();
            // Adding the absolute filter also disables the fine-filter button.
            tspFiltroFino.Enabled = false;
            tspFiltroAbsoluto.Enabled = false;
            picFiltroAbsoluto.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = filtroAbsoluto;
            montagemModulos.AddModulo(Modulo.FiltroAbsoluto, picFiltroAbsoluto.Name);
            MontaModulos();
        }

        private void tspTransformaMontagem_Click(object sender, EventArgs e)
        {
            // Flips the orientation and redraws at once. Unlike the add handlers, the flags and
            // selection reset come after MontaModulos.
            if (montagemModulos.PosicaoMontagemVertical)
                montagemModulos.PosicaoMontagemVertical = false;
            else
                montagemModulos.PosicaoMontagemVertical = true;

            MontaModulos();
            isChanged = true;
            resetarSelecao = true;
            Editando();
            ResetSelecao();
            proGrid.SelectedObject = maquina;

            // Re-evaluated with the same free-slot rule used when adding equalizers.
            tspEqualizador.Enabled = string.IsNullOrEmpty(montagemModulos.Equalizador4)
                         || string.IsNullOrEmpty(montagemModulos.Equalizador5)
                         || string.IsNullOrEmpty(montagemModulos.Equalizador6)
                         || string.IsNullOrEmpty(montagemModulos.Equalizador7)
                         || string.IsNullOrEmpty(montagemModulos.Equalizador8);
        }

        #region Eventos Click 
        /// <summary>
        /// Each picture click clears the previous highlight and grid first. Pictures with no
        /// editable object leave the grid empty.
        /// </summary>
        private void picAtenuador_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picAtenuador.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = null;
        }

        private void picCaixaMistura_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picCaixaMistura.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = caixaMistura;
        }

        private void picCaixaMisturaComFiltro_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picCaixaMisturaComFiltro.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = caixaMistura;
        }

        private void picConjuntoMotorVentilador_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picConjuntoMotorVentilador.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = conjMotorVentilador;
        }

        private void picFiltroFino_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picFiltroFino.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = filtroFino;
        }

        private void picFiltroFinoConeParaEsquerda_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picFiltroFinoConeParaEsquerda.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = filtroFino;
        }

        private void picFiltroAbsoluto_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picFiltroAbsoluto.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = filtroAbsoluto;
        }

        private void picFiltroAbsolutoConeParaEsquerda_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picFiltroAbsolutoConeParaEsquerda.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = filtroAbsoluto;
        }

        /// <summary>
        /// Only the coil-without-filter picture passes true as the first argument; every coil
        /// picture passes true as the second.
        /// </summary>
        private void picSerpentina_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picSerpentina.BorderStyle = BorderStyle.Fixed3D;
            SetSerpentinaProGrid(false, true);
        }
        private void picSerpentinaSemFiltro_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picSerpentinaSemFiltro.BorderStyle = BorderStyle.Fixed3D;
            SetSerpentinaProGrid(true, true);
        }

        private void picSerpentinaAgAq_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picSerpentinaAgAq.BorderStyle = BorderStyle.Fixed3D;
            SetSerpentinaProGrid(false, true);
        }

        private void picSerpentinaAgAqFiltro_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picSerpentinaAgAqFiltro.BorderStyle = BorderStyle.Fixed3D;
            SetSerpentinaProGrid(false, true);
        }

        private void picEqualizadorUmidificador_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizadorUmidificador.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = null;
        }

        private void picModuloResistencia_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picModuloResistencia.BorderStyle = BorderStyle.Fixed3D;
            proGrid.SelectedObject = null;
        }

        /// <summary>
        /// Highlights the picture but leaves the grid as ResetBorderAndGrid left it.
        /// </summary>
        private void picEqualizador2_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            picEqualizador2.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Clicks on the background panels return the grid to the machine itself.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            proGrid.SelectedObject = maquina;
        }


        private void panel3_Click(object sender, EventArgs e)
        {
            ResetBorderAndGrid();
            proGrid.SelectedObject = maquina;
        }
        #endregion
        /// <summary>
        /// Hides all four coil pictures and re-enables the heating/cooling coil button, so the
        /// caller must then show the one variant that applies.
        /// </summary>
        private void ResetAllPicSerpentina()
        {
            tspSerpentinaAgAq.Enabled = true;
            picSerpentinaAgAq.Visible = false;
            picSerpentinaAgAqFiltro.Visible = false;
            picSerpentina.Visible = false;
            picSerpentinaSemFiltro.Visible = false;
        }
    }
}
