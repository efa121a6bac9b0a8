using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI.Formulários;
using WeifenLuo.WinFormsUI.Docking;

namespace Vortex.GUI
{
    /// <summary>
    /// Janela principal: a árvore de projetos (dpProjeto) fica à esquerda e cada máquina aberta é um
    /// documento (FrmPosicaoMontagem) no dcPanel.
    /// </summary>
    public partial class VortexMdi : Form
    {
        private DP.dpProjeto dpProjeto;
        private FrmPosicaoMontagem frmPosicaoMontagem;
        private List<FrmPosicaoMontagem> allFrmPosicaoMontagem = new List<FrmPosicaoMontagem>();
        private Configuracoes config;

        #region Propriedades

        /// <summary>
        /// Janela da máquina atual. Começa com uma janela vazia, nunca exibida (Pane e Projeto nulos),
        /// que representa "nenhuma máquina aberta".
        /// </summary>
        public FrmPosicaoMontagem FrmPosicaoMontagem
        {
            get { return frmPosicaoMontagem; }
            set { frmPosicaoMontagem = value; }
        }

        /// <summary>
        /// Todas as janelas de máquina abertas.
        /// </summary>
        public List<FrmPosicaoMontagem> AllFrmPosicaoMontagem
        {
            get { return allFrmPosicaoMontagem; }
        }

        /// <summary>
        /// Árvore de projetos.
        /// </summary>
        public DP.dpProjeto DpProjeto
        {
            get { return dpProjeto; }
        }

        /// <summary>
        /// Configurações lidas de Config.xml, na pasta do programa (Facade.pathDiretorioAplicacao, que Program.Main
        /// define como Application.StartupPath).
        /// </summary>
        public Configuracoes Config
        {
            get { return config; }
        }

        #endregion

        #region Construtor

        public VortexMdi()
        {
            InitializeComponent();

            this.Text = Facade.tituloSoftware;
            config = Facade.GetXml<Configuracoes>();
            frmPosicaoMontagem = new FrmPosicaoMontagem();
            dpProjeto = new DP.dpProjeto(this);

            HabilitaDesabilitaBotoes(false);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Mostra um aviso em balão no ícone de notificação.
        /// </summary>
        public void ShowNotificationIcon(string text, string title)
        {
            notifyIcon.Text = Facade.tituloSoftware;
            notifyIcon.Visible = true;
            notifyIcon.BalloonTipIcon = ToolTipIcon.Warning;
            notifyIcon.BalloonTipTitle = title;
            notifyIcon.BalloonTipText = text;
            notifyIcon.ShowBalloonTip(10000);
        }

        /// <summary>
        /// Novo projeto: abre o cadastro do projeto e, salvo, o coloca na árvore.
        /// </summary>
        public void ShowNewForm()
        {
            CdProjeto frm = new CdProjeto();
            frm.ShowDialog(this);
            if (frm.Projeto != null)
            {
                dpProjeto.AddTreeview(frm.Projeto, true);
                HabilitaDesabilitaBotoes(true);
            }
        }

        /// <summary>
        /// Abre um ou mais arquivos de projeto e os coloca na árvore.
        /// </summary>
        public void OpenFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = config.DiretorioProjetos;
            openFileDialog.Filter = "Projetos Vortex (*.xml)|*.xml|Todos os arquivos (*.*)|*.*";
            openFileDialog.Multiselect = true;
            openFileDialog.Title = "Abrir Projeto";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                dpProjeto.LoadTreeView(openFileDialog.FileNames);
                HabilitaDesabilitaBotoes(true);
            }
        }

        /// <summary>
        /// Abre a máquina como documento no dcPanel.
        /// </summary>
        public void ShowDockContentPosicaoMontagem(bool novo, Maquina m)
        {
            frmPosicaoMontagem = new FrmPosicaoMontagem(this, dpProjeto.Projeto, m, novo);
            allFrmPosicaoMontagem.Add(frmPosicaoMontagem);
            frmPosicaoMontagem.Show(dcPanel, DockState.Document);
        }

        /// <summary>
        /// Fecha a janela da máquina atual.
        /// </summary>
        public void ShowDockContentPosicaoMontagemClose()
        {
            if (frmPosicaoMontagem != null && frmPosicaoMontagem.Pane != null)
            {
                frmPosicaoMontagem.Close();
            }
        }

        /// <summary>
        /// Habilita os comandos que precisam de um projeto aberto.
        /// </summary>
        public void HabilitaDesabilitaBotoes(bool habilita)
        {
            tsbFecharTodos.Enabled = habilita;
            closeAllToolStripMenuItem.Enabled = habilita;
            if (!habilita)
            {
                HabilitaDesabilitaPreviewERelatorio(false);
            }
        }

        /// <summary>
        /// Habilita Preview e Relatório (a máquina atual tem seleção).
        /// </summary>
        public void HabilitaDesabilitaPreviewERelatorio(bool habilita)
        {
            tsbPreview.Enabled = habilita;
            tsbRelatorio.Enabled = habilita;
            tsmPreview.Enabled = habilita;
            tsmRelatorio.Enabled = habilita;
        }

        #endregion

        #region Eventos

        private void VortexMdi_Load(object sender, EventArgs e)
        {
            dpProjeto.Show(dcPanel, DockState.DockLeft);
        }

        private void VortexMdi_Shown(object sender, EventArgs e)
        {
            frmOpcIniciar frm = new frmOpcIniciar(this);
            frm.Show(this);
        }

        /// <summary>
        /// O ícone de notificação sai junto com a janela principal (que é descartada ao fechar, também pelo
        /// Application.Exit do "Sair"), antes que a conexão com a tela se feche; o Mono não o põe em components.
        /// </summary>
        private void VortexMdi_Disposed(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
        }

        private void NewFile_Click(object sender, EventArgs e)
        {
            ShowNewForm();
        }

        private void OpenFile_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        /// <summary>
        /// Fecha todos os documentos (janelas de máquina) abertos.
        /// </summary>
        public void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (IDockContent content in dcPanel.DocumentsToArray())
            {
                content.DockHandler.Close();
            }
        }

        private void CaracteristicasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCaracteristicas frm = new frmCaracteristicas();
            frm.ShowDialog(this);
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A janela de máquina ativa passa a ser a atual.
        /// </summary>
        private void dcPanel_ActiveDocumentChanged(object sender, EventArgs e)
        {
            FrmPosicaoMontagem frm = dcPanel.ActiveDocument as FrmPosicaoMontagem;
            if (frm != null)
            {
                frmPosicaoMontagem = frm;
            }
        }

        #endregion
    }
}
