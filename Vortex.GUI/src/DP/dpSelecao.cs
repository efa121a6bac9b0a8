using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Vortex.Entidade;

namespace Vortex.GUI.DP
{
    /// <summary>
    /// Painel encaixado embaixo da posição de montagem que mostra o resultado da seleção da máquina
    /// (capacidade, ventilador, motor, polias, trocadores, pressões e consumo).
    /// </summary>
    public partial class dpSelecao : DockContent
    {
        private Selecao selecao;

        public dpSelecao()
        {
            InitializeComponent();
        }

        public dpSelecao(Selecao selecao, Projeto projeto, Maquina maquina, SerpentinaProGrid serpentinaProGrid, ConjuntoMotorVentilador conjMotorVentilador,
                         UmidificadorProGrid umidificadorProGrid, VortexMdi vortex, CapacidadeModuloVentiladores capacidadeModuloVentilador, Montagem montagemModulos,
                         FrmPosicaoMontagem frmPosicaoMontagem)
            : this()
        {
            // O painel mostra só a seleção; os demais dados são os que a janela da máquina lhe passa.
            this.selecao = selecao;
        }

        public Selecao Selecao
        {
            get { return selecao; }
            set { selecao = value; }
        }

        public void setSelecao(Selecao selecao)
        {
            this.selecao = selecao;
        }

        /// <summary>
        /// Preenche a lista com os dados da seleção atual. Sem seleção a lista fica vazia.
        /// </summary>
        public void LoadSelecao()
        {
            lvSelecao.Items.Clear();

            if (selecao == null)
                return;

            if (selecao.Capacidade != null)
                AddItem("Capacidade", selecao.Capacidade.DscCapacidade);
            AddItem("Tipo de Ventilador", selecao.TipoVentilador.ToString());
            if (selecao.Ventilador != null)
                AddItem("Ventilador", selecao.Ventilador.FanModel);
            AddItem("Rotação do Ventilador (rpm)", selecao.RpmVentilador.ToString("N0"));
            if (selecao.Motor != null)
                AddItem("Motor", selecao.Motor.DscMotor);
            if (selecao.TensaoMotor != null)
                AddItem("Tensão do Motor", selecao.TensaoMotor.DscTensao);
            if (selecao.TrocadorResfriamento != null)
                AddItem("Trocador de Resfriamento", selecao.TrocadorResfriamento.Modelo);
            if (selecao.TrocadorAquecimento != null)
                AddItem("Trocador de Aquecimento", selecao.TrocadorAquecimento.Modelo);
            if (!string.IsNullOrEmpty(selecao.CargaTermicaTotalResf))
                AddItem("Carga Térmica Total Resfriamento", selecao.CargaTermicaTotalResf);
            if (!string.IsNullOrEmpty(selecao.CargaTermicaSensivelResf))
                AddItem("Carga Térmica Sensível Resfriamento", selecao.CargaTermicaSensivelResf);
            if (!string.IsNullOrEmpty(selecao.CargaTermicaTotalAquec))
                AddItem("Carga Térmica Total Aquecimento", selecao.CargaTermicaTotalAquec);
            AddItem("Queda de Pressão Total", selecao.QuedaPressaoTotal.ToString("N2"));
            AddItem("Pressão Externa", selecao.PressaoExternaFan.ToString("N2"));
            AddItem("Potência Sonora", selecao.PSound.ToString("N1"));
            if (selecao.TanqueUmidificacao != null)
                AddItem("Tanque de Umidificação", selecao.TanqueUmidificacao.DscTanqueUmidificacao);
            AddItem("Consumo Estimado", selecao.ConsumoEstimado.ToString("N2"));
        }

        private void AddItem(string item, string valor)
        {
            ListViewItem lvi = new ListViewItem(item);
            lvi.SubItems.Add(valor ?? string.Empty);
            lvSelecao.Items.Add(lvi);
        }
    }
}
