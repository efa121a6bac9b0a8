/*
 * Drives the fan, motor and coil selection form for one machine. The constructor takes the
 * environment, coils, fan-motor set, option controls, series and machine. It loads catalogs and
 * configuration through Facade.GetXml. It then decides whether a stored selection can be restored
 * and hands that decision to Init. Closing the form may prompt to save, depending on the toolbar
 * state. AtualizaVazaoDagua writes the chosen cooling coil's water flow into txtVazaoAgua,
 * converted to the unit the environment uses for water flow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;
using Vortex.Biz;
using Vortex.Entidade;
using System.Globalization;

namespace Vortex.GUI
{
    public partial class FrmProcessoSelecao : CdBase
    {
        #region "Atributos - Constantes"
        const double cpa = 0.2405; //Calor específico do ar - Risco de mudar para 0,24220432
        const double cpw = 0.4095; //Calor específico da água - Risco de mudar para 1.0016828
        const double hfg = 1064; //hfg é igual a entalpia de evaporação da água a 0 ºC - Risco de mudar para 597,40...
        const double rmw = 0.62198; //Razão entre os pesos moleculares do vapor de água e do ar seco
        const double ra = 53.35; //Constante dos gases para o ar seco - Risco de mudar para 287,0260306
        const double rw = 85.76; //Constante dos gases para o vapor de água - Risco de mudar para 461,7844724
        const double fs = 1.0043; //Fator de segurança
        #endregion "Constantes"

        #region "Atributos - Privados"

        /// <summary>
        /// Environment being selected for; its Vazao and ResfVazao feed the air and water flow
        /// boxes, and it is compared with the project file's stored copy to decide whether to
        /// restore a previous selection.
        /// </summary>
        Ambiente ambiente;
        ConjuntoMotorVentilador conjMotorVentilador;
        /// <summary>
        /// Cooling coil; its DuploTrocador option decides whether water flow is read from
        /// trocadoresResfriamento or from duplosTrocadores.
        /// </summary>
        Serpentina serpentinaResfriamento;
        /// <summary>
        /// Heating coil; stays null when the constructor receives none, and the heating tab is then
        /// removed.
        /// </summary>
        Serpentina serpentinaAquecimento;
        VortexMdi vortex;
        Configuracoes config;

        Capacidade capacidade;

        Serie serieMaquina;

        Maquina maquinaEmUso;

        RadioButton ResfvazaoFixa;
        RadioButton AquecvazaoFixa;
        CheckBox velocidadeFaceLimitada;
        CheckBox velocidadeDescargaLimitada;

        #region "de Seleção"
        Motor motor;
        Selecao selecao;
        Ventilador ventilador;
        VentiladorMotor ventiladorMotor;
        Polia poliaVentilador;
        Polia poliaMotor;
        TanqueUmidificacao tanqueUmidificacao;
        Resistencia resistencia;
        private bool velFaceValido = true;
        #endregion "de Seleção"

        double fatorK;
        double perdaCargaParcial;
        double perdaCargaTotal;
        double potenciaSonora;
        double potenciaCalculada;

        Trocadores trocadoresResfriamento;
        Trocadores trocadoresAquecimento;

        List<DuploTrocador> duplosTrocadores;

        List<Capacidade> lstCapacidade;
        List<Motor> lstMotor;

        Polias allPolias;
        Ventiladores listVentiladores;
        VentiladoresMotores allVentiladoresMotores;
        VentiladorMotorPolias allVentiladorMotorPolia;
        MotorVentiladorPolias allMotorVentiladorMotorPolia;
        MotoresTensoes allTensoesMotor;

        public Ventilador Ventilador
        {
            get { return ventilador; }
            set { ventilador = value; }
        }

        /// <summary>
        /// Created empty in the constructor, one dictionary per coil grid.
        /// </summary>
        private Dictionary<String, Boolean> ordenacaoTrocadoresResfriamento;
        private Dictionary<String, Boolean> ordenacaoTrocadoresAquecimento;

        Medidas medidas;

        /// <summary>
        /// Both change flags start false in the constructor.
        /// </summary>
        bool alteracaoTrocadorResf;
        bool alteracaoTrocadorAquec;

        bool exibirMsgMotorReselecionado;
        /// <summary>
        /// Read in OnFormClosing: when the user declines to save and this is set, the fan type is
        /// forced back to HighStatic.
        /// </summary>
        bool trocouLimitLoad;

        /// <summary>
        /// The two pressure-drop measures start as empty Medida objects; medidaMH2O is resolved by
        /// name through RetornaMedida at construction.
        /// </summary>
        Medida medidaEmUsoDpWaterAquec;
        Medida medidaEmUsoDpWaterResf;
        Medida medidaMH2O;

        int indexGridResfriamento;
        int indexGridAquecimento;

        CultureInfo oCulture;

        double potenciaOutputDll;

        /// <summary>
        /// Guards OnFormClosing against re-entry while its message box is open; reset at the end of
        /// every call.
        /// </summary>
        bool isClosing;
        double mvelFace;
        int numeroColunaGridResfriamento;
        int numeroColunaGridAquecimento;
        bool gridResfriamentoClicked;

        /// <summary>
        /// Column-index to unit maps for the two grids; created at declaration, so they exist even
        /// when the parameterless constructor is used.
        /// </summary>
        internal Dictionary<int, Medida> unidadeColunasGridResfriamento = new Dictionary<int, Medida>();
        internal Dictionary<int, Medida> unidadeColunasGridAquecimento = new Dictionary<int, Medida>();
        #endregion "Atributos - Privados"

        #region "Controles"
        private System.ComponentModel.IContainer components;
        private GroupBox gbSerpentinas;
        private TabControl tabControl1;
        private TabPage tabResfriamento;
        private TabPage tabAquecimento;
        private GroupBox gbVentilador;
        private Label lblVentiladorMotor;
        private Label lblVentiladorRotacao;
        private Label lblVentiladorModelo;
        private GroupBox gbMaquina;
        private ComboBox comCapacidade;
        private Label lblMaquinaModelo;
        private pText txtmodeloVentilador;
        private pText txtRotacao;
        private DataGridView gridSerpentinaAquecimento;
        private ComboBox comMotor;
        private Label lblPoliaVentilador;
        private TextBox txtPoliaVentilador;
        private TextBox txtPoliaMotor;
        private Label lblPoliaMotor;
        private FolderBrowserDialog folderBrowserDialog1;
        private TextBox txtDPTotal;
        private Label lblMaquinaPerdaCargaTotal;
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
        private Label lblMaquinaResistencia;
        private Label lblDicasUtilizacao;
        private pCombo cmbUmidificador;
        private ComboBox cmbTensaoMotor;
        private ComboBox cmbTensaoResistencia;
        private ComboBox cmbTensaoUmidificador;
        private Label lblMaquinaVelFace;
        private TextBox txtVelocidadeFace;
        private Label lblMaquinaUmidificador;
        private TextBox txtVazaoAr;
        private Label label1;
        private Label lblUnidadesEmVermelho;
        private DataGridView gridSerpentinaResfriamento;
        private Label label2;
        private TextBox txtVazaoAgua;
        #endregion "Controles"

        #region "Propriedades - Publicas"
        /// <summary>
        /// Cria a propriedade Culturte com visibilidade publica para obter e setar a lingua em uso.
        /// </summary>
        public CultureInfo OCulture
        {
            // Returns whatever was last assigned; the shown constructors never set it, so it stays
            // null until a caller does.
            get { return oCulture; }
            set { oCulture = value; }
        }
        #endregion "Propriedades - Publicas"

        #region "Construtores - Publico"

        /// <summary>
        /// Construtor Publico sem parâmetros
        /// </summary>
        public FrmProcessoSelecao()
        {
            // Only builds the controls: no selection state is loaded and Init is not called.
            this.InitializeComponent();
        }

        /// <summary>
        /// Construtor Publico
        /// </summary>
        /// <param name="ambiente">Ambiente - Ambiente</param>
        /// <param name="serpentinaResfriamento">Serpentina - Serpentina de Resfriamento</param>
        /// <param name="serpentinaAquecimento">Serpentina - Serpentina de Aquecimento</param>
        /// <param name="vortex">VortexMdi - vortex</param>
        /// <param name="conjMotorVent">Conjunto Motor Ventilador - Conjunto Motor ventilador</param>
        /// <param name="fatorK">Fator de Coeficiente de Atrito</param>
        /// <param name="radioVazaoFixaResf">Radio Button de de vazão fixa para resfriamento</param>
        /// <param name="radioVazaoFixaAquec">Radio Button de de vazão fixa para aquecimento</param>
        /// <param name="checkVelocidadeFace">Check button velocide de face máxima</param>
        /// <param name="checkVelocidadeDescarga">Check button velocide de descarga máxima</param>
        /// <param name="serieMaquina">Informações da serie</param>
        /// <param name="maquina">Informações da Máquina</param>
        /// <param name="indexCapSelNaMontagem">Indice da carga térmica selecionada na montagem do módulo</param>
        public FrmProcessoSelecao(Ambiente ambiente, Serpentina serpentinaResfriamento, Serpentina serpentinaAquecimento, VortexMdi vortex, ConjuntoMotorVentilador conjMotorVent,
                                    double fatorK, RadioButton radioVazaoFixaResf, RadioButton radioVazaoFixaAquec,
                                    CheckBox checkVelocidadeFace, CheckBox checkVelocidadeDescarga, Serie serieMaquina, Maquina maquina,
                                    int indexCapSelNaMontagem)
        {
            // Must run first, because the steps below read and change controls such as
            // gridSerpentinaAquecimento, tabControl1 and the humidifier and resistance combos.
            this.InitializeComponent();

            this.vortex = vortex;
            this.ambiente = ambiente;
            this.conjMotorVentilador = conjMotorVent;
            this.serpentinaResfriamento = serpentinaResfriamento;

            // Config.xml is read from the folder of the running executable, not from the working
            // directory.
            this.config = Facade.GetXml<Configuracoes>(Application.StartupPath + "\\Config.xml");

            this.serieMaquina = serieMaquina;

            maquinaEmUso = maquina;

            // Without a heating coil, the heating grid is disabled and its tab is removed from
            // tabControl1, so only the cooling tab stays visible.
            if (serpentinaAquecimento != null)
            {
                this.serpentinaAquecimento = serpentinaAquecimento;
            }
            else
            {
                gridSerpentinaAquecimento.Enabled = false;
                tabControl1.TabPages.Remove(tabAquecimento);
            }

            // Starts off so that no motor reselection message is pending when the form opens.
            exibirMsgMotorReselecionado = false;

            // Fresh selection objects; a stored selection, if any, is handled later through Init.
            motor = new Motor();
            resistencia = new Resistencia();
            selecao = new Selecao();
            tanqueUmidificacao = new TanqueUmidificacao();

            // Start empty; trocadoresResfriamento and duplosTrocadores are the lists
            // AtualizaVazaoDagua searches by model.
            trocadoresResfriamento = new Trocadores();
            trocadoresAquecimento = new Trocadores();
            duplosTrocadores = new List<DuploTrocador>();

            this.fatorK = fatorK;

            // Fan-motor, pulley and motor-voltage catalogs loaded once per form instance.
            allVentiladoresMotores = Facade.GetXml<VentiladoresMotores>();
            allVentiladorMotorPolia = Facade.GetXml<VentiladorMotorPolias>();
            allMotorVentiladorMotorPolia = Facade.GetXml<MotorVentiladorPolias>();
            allPolias = Facade.GetXml<Polias>();

            medidas = Facade.GetXml<Medidas>();

            lstMotor = new List<Motor>();
            allTensoesMotor = Facade.GetXml<MotoresTensoes>();

            ordenacaoTrocadoresAquecimento = new Dictionary<String, Boolean>();
            ordenacaoTrocadoresResfriamento = new Dictionary<String, Boolean>();

            this.ResfvazaoFixa = radioVazaoFixaResf;
            this.AquecvazaoFixa = radioVazaoFixaAquec;
            this.velocidadeFaceLimitada = checkVelocidadeFace;
            this.velocidadeDescargaLimitada = checkVelocidadeDescarga;

            alteracaoTrocadorAquec = false;
            alteracaoTrocadorResf = false;

            medidaEmUsoDpWaterAquec = new Medida();
            medidaEmUsoDpWaterResf = new Medida();
            // Resolved by its description "mH2O" in the measures catalog.
            medidaMH2O = RetornaMedida("mH2O");

            // The humidifier and resistance combos, with their voltage combos, are enabled only
            // when the module assembly's matching entry differs from String.Empty.
            if (vortex.FrmPosicaoMontagem.MontagemModulos.Umidificador != String.Empty)
            {
                cmbUmidificador.Enabled = true;
                cmbTensaoUmidificador.Enabled = true;
            }

            if (vortex.FrmPosicaoMontagem.MontagemModulos.Resistencia != String.Empty)
            {
                cmbResistencia.Enabled = true;
                cmbTensaoResistencia.Enabled = true;
            }

            // Each box shows the value followed by a space and the unit description; when
            // ResfVazao has no Medida, the water box shows the number and a trailing space only.
            txtVazaoAr.Text = ambiente.Vazao.VlrVazao.ToString() + " " + ambiente.Vazao.Medida.DscMedida;
            txtVazaoAgua.Text = ambiente.ResfVazao.VlrVazao.ToString() + " " + (ambiente.ResfVazao.Medida != null ? ambiente.ResfVazao.Medida.DscMedida : String.Empty);

            // Passed to Init to say whether the previously stored selection should be restored.
            bool loadFromXml = false;

            // Only machines that already carry a Selecao are checked. The project file is read
            // again and the stored Ambiente is taken from it.
            if (maquinaEmUso.Selecao != null)
            {
                Ambiente ambienteDoXml = new Ambiente();

                foreach (Maquina m in Facade.GetXml<Projeto>(vortex.FrmPosicaoMontagem.Projeto.FileName).Maquinas.Maquina)
                {
                    // Only the Ambiente stored in the project file's copy of the machine is used;
                    // the loop stops at the first machine whose Id matches.
                    if (m.Id == maquinaEmUso.Id && m.Selecao != null)
                    {
                        ambienteDoXml = m.Selecao.Ambiente;
                        break;
                    }
                }
                // Restoring happens only when the current environment equals the stored one. If no
                // stored machine matched, the comparison is made against a newly constructed
                // Ambiente.
                if (this.ambiente.Equals(ambienteDoXml))
                {
                    loadFromXml = true;
                }
            }

            // Delegates to the two-argument Init overload with false as its second argument.
            this.Init(loadFromXml);
        }

        #endregion Construtores

        #region "Eventos - Publicos"

        /// <summary>
        /// Evento de fechamento do formulario.
        /// </summary>
        /// <param name="e">FormClosingEventArgs</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Skipped while a close is already in progress, so the save prompt cannot appear
            // twice.
            if (!isClosing)
            {
                isClosing = true;

                // The enabled state of the fourth toolbar item decides whether a save prompt is
                // shown; when it is disabled the form closes without asking.
                if (tbrToolbar.Items[3].Enabled == true)
                {
                    DialogResult resultado = MessageBox.Show("Deseja salvar as alterações antes de sair?", "Salvar", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (resultado == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open.
                        e.Cancel = true;
                    }
                    else if (resultado == DialogResult.Yes)
                    {
                        // Yes saves through Salva, and the form then closes.
                        Salva();
                    }
                    else
                      if(trocouLimitLoad)
                      {
                        if (conjMotorVentilador.DscTipoVentilador != TipoVentilador.HighStatic)
                        {
                            conjMotorVentilador.DscTipoVentilador = TipoVentilador.HighStatic;
                        }
                      }
                }
            }
            // Reset on every path, Cancel included, so the next close attempt prompts again.
            isClosing = false;
        }

        /// <summary>
        /// Four cases: single or double coil, each with or without a selected grid row. QWaterIn is
        /// treated as m3/h. It is converted only when the environment has a water-flow unit that
        /// differs from the m3/h Medida; otherwise it is shown as m3/h. {0:N} adds group separators
        /// and the culture's default decimals. Example: single coil, no selected row,
        /// ResfVazao.Medida null, QWaterIn 12.5 gives "12.50 m3/h" under en-US.
        /// </summary>
        private void AtualizaVazaoDagua()
        {
            //Conversão do fluxo de água para unidade escolhida
            if (serpentinaResfriamento.DuploTrocador == OpcaoSimNao.Não)
            {
                if (gridSerpentinaResfriamento.SelectedRows.Count > 0)
                {
                    foreach (Trocador coil in trocadoresResfriamento.ListTrocador)
                    {
                        // Matches by the first cell of CurrentRow; if no coil's Modelo equals it,
                        // the loop ends and the text keeps its previous value.
                        if (gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(coil.Modelo))
                        {
                            // Looked up again on each match to serve as the source unit for
                            // ConverteUnidade.
                            Medida medidafluxoWater = RetornaMedida("m3/h");

                            if (ambiente.ResfVazao.Medida != null && ambiente.ResfVazao.Medida != medidafluxoWater)
                            {
                                double vlFluxoWater = ConverteUnidade(medidafluxoWater, ambiente.ResfVazao.Medida, coil.QWaterIn);
                                txtVazaoAgua.Text = String.Format("{0:N} {1}", vlFluxoWater, ambiente.ResfVazao.Medida.DscMedida);
                            }
                            else
                                txtVazaoAgua.Text = String.Format("{0:N} {1}", coil.QWaterIn, "m3/h");
                            break;
                        }
                    }
                }
                else
                {
                    // With no selected row, the first coil in the list is used, so ListTrocador
                    // must hold at least one entry here.
                    Medida medidafluxoWater = RetornaMedida("m3/h");

                    if (ambiente.ResfVazao.Medida != null && ambiente.ResfVazao.Medida != medidafluxoWater)
                    {
                        double vlFluxoWater = ConverteUnidade(medidafluxoWater, ambiente.ResfVazao.Medida, trocadoresResfriamento.ListTrocador[0].QWaterIn);
                        txtVazaoAgua.Text = String.Format("{0:N} {1}", vlFluxoWater, ambiente.ResfVazao.Medida.DscMedida);
                    }
                    else
                        txtVazaoAgua.Text = String.Format("{0:N} {1}", trocadoresResfriamento.ListTrocador[0].QWaterIn, "m3/h");
                }
            }
            else
            {
                if (gridSerpentinaResfriamento.SelectedRows.Count > 0)
                {
                    // For a double coil, the water flow shown is that of Coil2 of the matching
                    // pair.
                    foreach (DuploTrocador dupTroca in duplosTrocadores)
                    {
                        if (gridSerpentinaResfriamento.CurrentRow.Cells[0].Value.ToString().Equals(dupTroca.Modelo))
                        {
                            Medida medidafluxoWater = RetornaMedida("m3/h");

                            if (ambiente.ResfVazao.Medida != null && ambiente.ResfVazao.Medida != medidafluxoWater)
                            {
                                double vlFluxoWater = ConverteUnidade(medidafluxoWater, ambiente.ResfVazao.Medida, dupTroca.Coil2.QWaterIn);
                                txtVazaoAgua.Text = String.Format("{0:N} {1}", vlFluxoWater, ambiente.ResfVazao.Medida.DscMedida);
                            }
                            else
                                txtVazaoAgua.Text = String.Format("{0:N} {1}", dupTroca.Coil2.QWaterIn, "m3/h");
                            break;
                        }
                    }
                }
                else
                {
                    // Same fallback as the single-coil branch: the first pair's Coil2 is used, so
                    // duplosTrocadores must not be empty.
                    Medida medidafluxoWater = RetornaMedida("m3/h");

                    if (ambiente.ResfVazao.Medida != null && ambiente.ResfVazao.Medida != medidafluxoWater)
                    {
                        double vlFluxoWater = ConverteUnidade(medidafluxoWater, ambiente.ResfVazao.Medida, duplosTrocadores[0].Coil2.QWaterIn);
                        txtVazaoAgua.Text = String.Format("{0:N} {1}", vlFluxoWater, ambiente.ResfVazao.Medida.DscMedida);
                    }
                    else
                        txtVazaoAgua.Text = String.Format("{0:N} {1}", duplosTrocadores[0].Coil2.QWaterIn, "m3/h");
                }
            }            
        }

        /// <summary>
        /// Shorthand used by the constructor that fixes the second argument of the full Init to
        /// false.
        /// </summary>
        private void Init(bool loadXml)
        {
            Init(loadXml, false);
        }
        #endregion "Metodos - Privados"
    }
}
