/*
 * Sets up a selection screen for a single-module machine and shows the water flow of the chosen
 * cooling coil. The constructor receives the environment, coils, parent MDI window and option
 * controls from the caller. It shows or hides the coil and fan areas depending on whether the
 * machine has a coil and a motor-fan set, and loads catalogs through Facade.GetXml. It then checks
 * whether the selection stored in the project file belongs to this same Ambiente and passes that
 * flag to Init. AtualizaVazaoDagua depends on the display flags the constructor sets and on the
 * cooling exchanger lists, which the constructor creates empty.
 */
namespace Vortex.GUI
{
    using Partner.Framework.Windows;
    using Partner.Framework.Windows.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Vortex.Biz;
    using Vortex.Entidade;

    public partial class FrmProcessoSelecaoUmModulo : CdBase
    {
        /// <summary>
        /// Environment passed to the constructor; supplies the air and water flow shown in the text
        /// boxes and is compared with the environment stored in the project file.
        /// </summary>
        private Ambiente ambiente;
        private const double cpa = 0.2405;
        private const double cpw = 0.4095;
        private CultureInfo oCulture;
        private GroupBox gbSerpentinas;
        private const double hfg = 1064.0;
        private IContainer components;
        private ConjuntoMotorVentilador conjMotorVentilador;
        private Capacidade capacidade;
        private VortexMdi vortex;

        public CultureInfo OCulture
        {
            get
            {
                return this.oCulture;
            }
            set
            {
                this.oCulture = value;
            }
        }

        /// <summary>
        /// These three flags start true and the constructor sets them from the machine.
        /// AtualizaVazaoDagua returns early when displaySerpentinas or displayVazaoAgua is false.
        /// </summary>
        private bool displaySerpentinas = true;
        private bool displayVazaoAgua = true;
        private bool displayVentilador = true;
        private bool velFaceValido = true;
        private double fatorK;
        private int indexGridAquecimento;
        private int indexGridResfriamento;
        /// <summary>
        /// The two Trocadores collections and the list of DuploTrocador start empty in the
        /// constructor. AtualizaVazaoDagua reads the single list or the double list depending on
        /// the cooling coil's DuploTrocador option.
        /// </summary>
        private Trocadores trocadoresAquecimento;
        private Trocadores trocadoresResfriamento;
        private List<DuploTrocador> duplosTrocadores;
        private Dictionary<string, bool> ordenacaoTrocadoresResfriamento;
        private Dictionary<string, bool> ordenacaoTrocadoresAquecimento;
        private bool alteracaoTrocadorResf;
        private bool alteracaoTrocadorAquec;
        /// <summary>
        /// Set in the constructor by looking up the Medida described as "mH2O".
        /// </summary>
        private Medida medidaMH2O;
        private double mvelFace;
        private double potenciaOutputDll;
        private const double ra = 53.35;
        private const double rmw = 0.62198;
        private const double rw = 85.76;
        private const double fs = 1.0043;
        private bool gridResfriamentoClicked;
        private Label lblDicasUtilizacao;
        private Label lblMaquinaPerdaCargaTotal;
        private Label lblMaquinaResistencia;
        private Label lblMaquinaUmidificador;
        private Label lblMaquinaVelFace;
        private Label lblPoliaMotor;
        private Label lblPoliaVentilador;
        private Label lblTipoVentilador;
        private Label lblUnidadesEmVermelho;
        private Label lblVazaoAgua;
        private Label lblVentiladorMotor;
        private Label lblVentiladorModelo;
        private Label lblVentiladorRotacao;
        private Label lblMaquinaModelo;
        private List<Vortex.Entidade.Capacidade> lstCapacidade;
        private List<Motor> lstMotor;
        private Medida medidaEmUsoDpWaterAquec;
        private Medida medidaEmUsoDpWaterResf;
        private Motor motor;
        private bool exibirMsgMotorReselecionado;
        private int numeroColunaGridAquecimento;
        private int numeroColunaGridResfriamento;
        private VentiladoresMotores allVentiladoresMotores;
        private VentiladorMotorPolias allVentiladorMotorPolia;
        private MotorVentiladorPolias allMotorVentiladorMotorPolia;

        private Polias allPolias;
        private Ventiladores listVentiladores;

        private Configuracoes config;
        private Maquina maquinaEmUso;
        private Medidas medidas;
        private double perdaCargaParcial;
        private double perdaCargaTotal;
        private double potenciaCalculada;
        private double potenciaSonora;
        private Polia poliaMotor;
        private Polia poliaVentilador;
        /// <summary>
        /// These four controls belong to the caller and are kept by reference, so reading them
        /// later reflects that form's current state rather than a snapshot.
        /// </summary>
        private RadioButton ResfvazaoFixa;
        private RadioButton AquecvazaoFixa;
        private CheckBox velocidadeFaceLimitada;
        private CheckBox velocidadeDescargaLimitada;
        private Serie serieMaquina;
        private Resistencia resistencia;
        private Selecao selecao;
        private Serpentina serpentinaAquecimento;
        private Serpentina serpentinaResfriamento;
        private TabControl tabControl1;
        private TabPage tabAquecimento;
        private TabPage tabResfriamento;
        private TanqueUmidificacao tanqueUmidificacao;
        private TextBox txtDPTotal;
        private pText txtmodeloVentilador;
        private TextBox txtPoliaMotor;
        private TextBox txtPoliaVentilador;
        private pText txtRotacao;
        private TextBox txtVazaoAgua;
        private Ventilador ventilador;
        private VentiladorMotor ventiladorMotor;
        private FolderBrowserDialog folderBrowserDialog1;
        private ContextMenuStrip cmsUnidadesPressao;
        private ToolStripMenuItem emPAToolStripMenuItem;
        private ToolStripMenuItem emKPAToolStripMenuItem;
        private ToolStripMenuItem emATMToolStripMenuItem;
        private ToolStripMenuItem emBarToolStripMenuItem;
        private ToolStripMenuItem emMBarToolStripMenuItem;
        private ToolStripMenuItem emInH2OToolStripMenuItem;
        private ToolStripMenuItem emKgfToolStripMenuItem;
        private ToolStripMenuItem emMH2OToolStripMenuItem;
        private ToolStripMenuItem emMmH2OToolStripMenuItem;
        private ToolStripMenuItem emMmHgToolStripMenuItem;
        private ToolStripMenuItem emPSIToolStripMenuItem;
        private ContextMenuStrip cmsUnidadesTemperatura;
        private ToolStripMenuItem emºCToolStripMenuItem;
        private ToolStripMenuItem emºFToolStripMenuItem;
        private ContextMenuStrip cmsUnidadesPotencia;
        private ToolStripMenuItem emKWToolStripMenuItem;
        private ToolStripMenuItem emWToolStripMenuItem;
        private ToolStripMenuItem emBtuhToolStripMenuItem;
        private ToolStripMenuItem emCVToolStripMenuItem;
        private ToolStripMenuItem emKCalhToolStripMenuItem;
        private ToolStripMenuItem emTRToolStripMenuItem;
        private pCombo cmbResistencia;
        private pCombo cmbUmidificador;
        private ComboBox cmbTensaoMotor;
        private ComboBox cmbTensaoResistencia;
        private ComboBox cmbTensaoUmidificador;
        private Label label1;
        private TextBox txtVelocidadeFace;
        private TextBox txtVazaoAr;
        private ComboBox comCapacidade;
        private GroupBox gbMaquina;
        private ComboBox comMotor;
        private GroupBox gbVentilador;
        private DataGridView gridSerpentinaAquecimento;
        private DataGridView gridSerpentinaResfriamento;
        private ComboBox comTipoVentilador;

        /// <summary>
        /// Each dictionary maps an int key to a Medida, one for the heating grid and one for the
        /// cooling grid. Being internal, they can be reached from elsewhere in the assembly.
        /// </summary>
        internal Dictionary<int, Medida> unidadeColunasGridAquecimento = new Dictionary<int, Medida>();
        internal Dictionary<int, Medida> unidadeColunasGridResfriamento = new Dictionary<int, Medida>();

        public Ventilador Ventilador
        {
            get
            {
                return this.ventilador;
            }
            set
            {
                this.ventilador = value;
            }
        }

        /// <summary>
        /// Only builds the controls and sets no fields. ambiente, the catalogs and the collections
        /// stay null, so methods that read them need the full constructor.
        /// </summary>
        public FrmProcessoSelecaoUmModulo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Works in this order: lays out the form from the machine, fills the coil fields, creates
        /// empty collections, loads the catalogs, fills the flow texts, then calls Init.
        /// serpentinaResfriamento is always stored, but serpentinaAquecimento is stored only when
        /// coils are shown and the argument is not null.
        /// </summary>
        public FrmProcessoSelecaoUmModulo(Ambiente ambiente, Serpentina serpentinaResfriamento, Serpentina serpentinaAquecimento, VortexMdi vortex, ConjuntoMotorVentilador conjMotorVent, double fatorK, RadioButton radioVazaoFixaResf, RadioButton radioVazaoFixaAquec, CheckBox checkVelocidadeFace, CheckBox checkVelocidadeDescarga, Serie serieMaquina, Maquina maquina, int indexCapSelNaMontagem)
        {
            this.InitializeComponent();
            this.vortex = vortex;
            this.ambiente = ambiente;
            conjMotorVentilador = conjMotorVent;
            this.serpentinaResfriamento = serpentinaResfriamento;
            // Config.xml is read from the application's start folder each time the form is
            // created. The catalogs below are read with GetXml without a path.
            this.config = Facade.GetXml<Configuracoes>(Application.StartupPath + "\\Config.xml");
            this.serieMaquina = serieMaquina;
            // The Serpentina and ConjuntoMotorVentilador of this machine decide which areas of the
            // form are visible.
            maquinaEmUso = maquina;
            
            //Se não houver serpentina a área de serpentinas fica oculta
            if(maquina.Serpentina == null)
            {
                this.gbSerpentinas.Visible = false;
                this.displaySerpentinas = false;

                this.txtVazaoAgua.Visible = false;
                this.lblVazaoAgua.Visible = false;
                this.displayVazaoAgua = false;

                this.lblDicasUtilizacao.Visible = false;

                // With the coil area hidden, the form shrinks to its minimum height.
                this.Height = this.MinimumSize.Height;
            }
            else 
            {
                this.gbSerpentinas.Visible = true;
                this.displaySerpentinas = true;

                this.txtVazaoAgua.Visible = true;
                this.lblVazaoAgua.Visible = true;
                this.displayVazaoAgua = true;
            }
            
            //Se não houver conjunto motor ventilador não hà ventilador
            if(maquina.ConjuntoMotorVentilador == null)
            {
                this.gbVentilador.Visible = false;
                this.displayVentilador = false;

                // A control's Top inside a group box is relative to the box, so the group box's
                // Top is added to it. For example, a box at 12 and a label at 25 give 37, which
                // puts the fan-type row level with the model row.
                this.lblTipoVentilador.Top = gbMaquina.Top + lblMaquinaModelo.Top;
                this.comTipoVentilador.Top = gbMaquina.Top + comCapacidade.Top;

                // The combo lists every TipoVentilador enum value. Index 0 makes the first enum
                // value the default choice.
                this.comTipoVentilador.DataSource = System.Enum.GetValues(typeof(Vortex.Entidade.TipoVentilador));
                this.comTipoVentilador.SelectedIndex = 0;

                this.lblTipoVentilador.Visible = true;
                this.comTipoVentilador.Visible = true;
            }
            else
            {
                this.gbVentilador.Visible = true;
                this.displayVentilador = true;
                
                // A motor-fan set exists, so the fan type comes from it and the free choice of fan
                // type is hidden.
                this.lblTipoVentilador.Visible = false;
                this.comTipoVentilador.Visible = false;
            }

            //Controle de Serpentinas
            if (this.displaySerpentinas)
            {
                // When there is no heating coil, the heating tab is removed and its grid disabled,
                // and the heating coil field stays null. When coils are hidden, this block is
                // skipped, and the field stays null even if a coil was passed.
                if (serpentinaAquecimento != null)
                {
                    this.serpentinaAquecimento = serpentinaAquecimento;
                }
                else
                {
                    this.gridSerpentinaAquecimento.Enabled = false;
                    this.tabControl1.TabPages.Remove(this.tabAquecimento);
                }
            }
            
            this.exibirMsgMotorReselecionado = false;
            
            // Each form instance gets its own fresh objects and empty collections, so nothing is
            // shared between two open selection forms.
            this.motor = new Motor();
            this.resistencia = new Resistencia();
            this.selecao = new Selecao();
            this.tanqueUmidificacao = new TanqueUmidificacao();
            this.trocadoresResfriamento = new Trocadores();
            this.trocadoresAquecimento = new Trocadores();
            this.duplosTrocadores = new List<DuploTrocador>();
            this.fatorK = fatorK;
            // Catalogs are read through Facade.GetXml with only a type, unlike Config.xml above,
            // which uses an explicit path.
            this.allVentiladoresMotores = Facade.GetXml<VentiladoresMotores>();
            this.allVentiladorMotorPolia = Facade.GetXml<VentiladorMotorPolias>();
            this.allMotorVentiladorMotorPolia = Facade.GetXml<MotorVentiladorPolias>();
            this.allPolias = Facade.GetXml<Polias>();
            this.medidas = Facade.GetXml<Medidas>();
            this.lstMotor = new List<Motor>();
            this.ordenacaoTrocadoresAquecimento = new Dictionary<string, bool>();
            this.ordenacaoTrocadoresResfriamento = new Dictionary<string, bool>();
            this.ResfvazaoFixa = radioVazaoFixaResf;
            this.AquecvazaoFixa = radioVazaoFixaAquec;
            this.velocidadeFaceLimitada = checkVelocidadeFace;
            this.velocidadeDescargaLimitada = checkVelocidadeDescarga;
            this.alteracaoTrocadorAquec = false;
            this.alteracaoTrocadorResf = false;

            this.medidaEmUsoDpWaterAquec = new Medida();
            this.medidaEmUsoDpWaterResf = new Medida();

            this.medidaMH2O = RetornaMedida("mH2O");
            
            // Comparison with String.Empty means a null value also enables the combos. Only an
            // empty string leaves them in their designer state.
            if (this.vortex.FrmPosicaoMontagem.MontagemModulos.Umidificador != String.Empty)
            {
                this.cmbUmidificador.Enabled = true;
                this.cmbTensaoUmidificador.Enabled = true;
            }

            if (this.vortex.FrmPosicaoMontagem.MontagemModulos.Resistencia != String.Empty)
            {
                this.cmbResistencia.Enabled = true;
                this.cmbTensaoResistencia.Enabled = true;
            }
            
            // The text is the value's ToString in the current culture, a space, and the unit
            // description, e.g. "12000" followed by " " and DscMedida.
            this.txtVazaoAr.Text = this.ambiente.Vazao.VlrVazao.ToString() + " " + this.ambiente.Vazao.Medida.DscMedida;
            // When the water flow has no Medida, the text is the value followed by a trailing
            // space.
            this.txtVazaoAgua.Text = this.ambiente.ResfVazao.VlrVazao.ToString() + " " + (this.ambiente.ResfVazao.Medida != null ? this.ambiente.ResfVazao.Medida.DscMedida : String.Empty);

            // Stays false when the machine has no stored selection, so Init then treats this as a
            // fresh selection point.
            bool pontoDeMontagemAtual = false;
            Ambiente e;
            
            if (maquinaEmUso.Selecao != null)
            {
                e = new Ambiente();
                // The project file is read again from disk on every open. The loop only stops at
                // the matching Id with a stored selection, and takes the file's copy of its
                // Ambiente. If no Id matches, e stays a blank Ambiente.
                foreach(Maquina m in Facade.GetXml<Projeto>(this.vortex.FrmPosicaoMontagem.Projeto.FileName).Maquinas.Maquina)
                {
                    if (m.Id == this.maquinaEmUso.Id && m.Selecao != null)
                    {
                        e = m.Selecao.Ambiente;
                        break;
                    }
                }
                
                // An unmatched loop leaves e as a blank Ambiente, which goes through the same
                // comparison. The result depends on how Ambiente implements Equals.
                if(this.ambiente.Equals(e))
                {
                    pontoDeMontagemAtual = true;
                }
            }
            
            // Init receives whether the stored selection belongs to this same environment.
            this.Init(pontoDeMontagemAtual);
        }

        /// <summary>
        /// Atualiza o texto de vazão de agua para unidade corrente
        /// </summary>
        private void AtualizaVazaoDagua()
        {
            // Without a coil area there is no water flow text to update. The next check covers the
            // case where only the water flow display is off.
            if (!this.displaySerpentinas)
                return;

            if (!this.displayVazaoAgua)
                return;


            // A single coil takes its flow from the matching Trocador. A double coil takes it from
            // Coil2 of the matching DuploTrocador.
            if (this.serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
            {
                // With a selected row, the first cell of the current row holds a model name
                // matched against each Trocador.Modelo. The first match sets the text and the loop
                // ends; with no match, the text is left unchanged.
                if (this.gridSerpentinaResfriamento.SelectedRows.Count > 0)
                {
                    foreach (Trocador oT in this.trocadoresResfriamento.ListTrocador)
                        if (this.gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(oT.Modelo))
                        {
                            // QWaterIn is treated as m3/h. It is converted only when the
                            // environment has a water unit other than the m3/h Medida; otherwise
                            // the raw value is shown with an "m3/h" suffix.
                            var m3h = RetornaMedida("m3/h");
                            if (this.ambiente.ResfVazao.Medida != null && this.ambiente.ResfVazao.Medida != m3h)
                            {
                                var vazAgua = ConverteUnidade(m3h, this.ambiente.ResfVazao.Medida, oT.QWaterIn);
                                // {0:N} uses the current culture's group separator and default
                                // decimal digits. For example, 1234.5 becomes "1,234.50" under
                                // en-US.
                                this.txtVazaoAgua.Text = String.Format("{0:N} {1}", vazAgua, this.ambiente.ResfVazao.Medida.DscMedida);
                            }
                            else
                            {
                                this.txtVazaoAgua.Text = String.Format("{0:N} m3/h", oT.QWaterIn);
                            }
                            break;
                        }
                }
                else
                {
                    // With no selected row, the first exchanger in the list is used. An empty list
                    // leaves the text as the constructor set it.
                    if (this.trocadoresResfriamento.ListTrocador.Count > 0)
                    {
                        var m3h = RetornaMedida("m3/h");
                        if (this.ambiente.ResfVazao.Medida != null && this.ambiente.ResfVazao.Medida != m3h)
                        {
                            var vazAgua = ConverteUnidade(m3h, this.ambiente.ResfVazao.Medida, this.trocadoresResfriamento.ListTrocador[0].QWaterIn);
                            this.txtVazaoAgua.Text = String.Format("{0:N} {1}", vazAgua, this.ambiente.ResfVazao.Medida.DscMedida);
                        }
                        else
                        {
                            this.txtVazaoAgua.Text = String.Format("{0:N} m3/h", this.trocadoresResfriamento.ListTrocador[0].QWaterIn);
                        }
                    }
                }
            }
            else
            {
                // Same matching by model name as the single-coil branch, but the flow read is
                // Coil2.QWaterIn of the matching double exchanger.
                if (this.gridSerpentinaResfriamento.SelectedRows.Count > 0)
                {
                    foreach (DuploTrocador oT in this.duplosTrocadores)
                        if (this.gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(oT.Modelo))
                        {
                            var m3h = RetornaMedida("m3/h");
                            if (this.ambiente.ResfVazao.Medida != null && this.ambiente.ResfVazao.Medida != m3h)
                            {
                                var vazAgua = ConverteUnidade(m3h, this.ambiente.ResfVazao.Medida, oT.Coil2.QWaterIn);
                                this.txtVazaoAgua.Text = String.Format("{0:N} {1}", vazAgua, this.ambiente.ResfVazao.Medida.DscMedida);
                            }
                            else
                            {
                                this.txtVazaoAgua.Text = String.Format("{0:N} m3/h", oT.Coil2.QWaterIn);
                            }
                            break;
                        }
                }
                else
                {
                    // With no selected row, the first double exchanger's Coil2 is used. An empty
                    // list leaves the text unchanged.
                    if (this.duplosTrocadores.Count > 0)
                    {
                        var m3h = RetornaMedida("m3/h");
                        if (this.ambiente.ResfVazao.Medida != null && this.ambiente.ResfVazao.Medida != m3h)
                        {
                            var vazAgua = ConverteUnidade(m3h, this.ambiente.ResfVazao.Medida, this.duplosTrocadores[0].Coil2.QWaterIn);
                            this.txtVazaoAgua.Text = String.Format("{0:N} {1}", vazAgua, this.ambiente.ResfVazao.Medida.DscMedida);
                        }
                        else
                        {
                            this.txtVazaoAgua.Text = String.Format("{0:N} m3/h", this.duplosTrocadores[0].Coil2.QWaterIn);
                        }
                    }
                }
            }
        }
    }
}
