using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;

namespace Vortex.GUI
{
    /// <summary>
    /// Lógica comum às duas telas de seleção (FrmProcessoSelecao e FrmProcessoSelecaoUmModulo):
    /// escolha do ventilador e das capacidades, dos motores, ordenação das grids, arquivo do
    /// trocador para a WaterCoil e gravação da seleção na máquina.
    /// </summary>
    internal static class SelecaoComum
    {
        /// <summary>
        /// Nome do arquivo com os dados do trocador em uso, lido pela biblioteca WaterCoil.
        /// </summary>
        internal const string ArquivoTrocadorAtual = "trocador_atual.txt";

        static Trocadores catalogoTrocadores;

        #region Ventilador e Capacidades

        /// <summary>
        /// Carrega os ventiladores e as capacidades atendidas pelo tipo de ventilador e pela série,
        /// e devolve o ventilador da capacidade da seleção salva ou, sem ela, da menor capacidade.
        /// Devolve null quando nenhum ventilador do tipo atende.
        /// </summary>
        internal static Ventilador SelecionaVentilador(Serie serie, TipoVentilador tipoVentilador, Selecao selecaoSalva,
                                                       out Ventiladores ventiladores, out List<Capacidade> capacidades)
        {
            ventiladores = Facade.GetXml<Ventiladores>();
            capacidades = new List<Capacidade>();
            string tipo = tipoVentilador.ToString();

            foreach (Capacidade capacidade in Facade.GetXml<Capacidades>().ListCapacidade)
            {
                // Para modelos Vortex, não são permitidas Máquinas com Capacidade igual ou acima de 50 TR.
                if (serie == Serie.Vortex && capacidade.VlrCapacidade >= 50)
                {
                    continue;
                }
                if (ventiladores.ListVentilador.Exists(v => tipo.Equals(v.DscTipoVentilador) && v.VlrCapacidade == capacidade.VlrCapacidade))
                {
                    capacidades.Add(capacidade);
                }
            }

            if (capacidades.Count == 0)
            {
                return null;
            }

            double vlrCapacidade = capacidades.Min(c => c.VlrCapacidade);
            if (selecaoSalva != null && selecaoSalva.Capacidade != null && capacidades.Exists(c => c.VlrCapacidade == selecaoSalva.Capacidade.VlrCapacidade))
            {
                vlrCapacidade = selecaoSalva.Capacidade.VlrCapacidade;
            }

            return ventiladores.ListVentilador.Find(v => tipo.Equals(v.DscTipoVentilador) && v.VlrCapacidade == vlrCapacidade);
        }

        /// <summary>
        /// Motores do catálogo ligados ao ventilador cuja potência (kW) atende a potência do
        /// ventilador, do menor para o maior.
        /// </summary>
        internal static List<Motor> SelecionaMotores(double fanPower, Ventilador ventilador, VentiladoresMotores ventiladoresMotores)
        {
            List<Motor> motores = new List<Motor>();
            if (ventilador == null)
            {
                return motores;
            }

            foreach (Motor motor in Facade.GetXml<Motores>().ListaMotores)
            {
                if (motor.VlrKw >= fanPower &&
                    ventiladoresMotores.ListVentiladorMotor.Exists(vm => vm.CodFan == ventilador.CodFan && vm.CodMotor == motor.CodMotor))
                {
                    motores.Add(motor);
                }
            }

            return motores.OrderBy(m => m.VlrKw).ToList();
        }

        #endregion

        #region Toolbar e Grids

        /// <summary>
        /// Habilita ou desabilita o botão Salvar (item 3 da toolbar) e troca sua dica.
        /// </summary>
        internal static void DesabilitaSalvar(ToolStrip toolbar, bool desabilita)
        {
            toolbar.Items[3].Enabled = !desabilita;
            toolbar.Items[3].ToolTipText = desabilita ? "Não é possível salvar esta seleção." : "Salvar";
        }

        /// <summary>
        /// Objeto da linha escolhida na grid: a linha selecionada, senão a corrente, senão a primeira.
        /// </summary>
        internal static object ItemSelecionado(DataGridView grid)
        {
            if (grid.Rows.Count == 0)
            {
                return null;
            }
            DataGridViewRow linha = grid.SelectedRows.Count > 0 ? grid.SelectedRows[0] : (grid.CurrentRow ?? grid.Rows[0]);
            return linha.DataBoundItem;
        }

        /// <summary>
        /// Lê o valor de uma propriedade aninhada ("Coil1.Modelo") do item; null se algum passo for nulo.
        /// </summary>
        internal static object BindProperty(object item, string caminho)
        {
            object valor = item;
            foreach (string nome in caminho.Split('.'))
            {
                if (valor == null)
                {
                    return null;
                }
                PropertyDescriptor propriedade = TypeDescriptor.GetProperties(valor).Find(nome, true);
                if (propriedade == null)
                {
                    return null;
                }
                valor = propriedade.GetValue(valor);
            }
            return valor;
        }

        /// <summary>
        /// Ordena a lista pela propriedade, alternando crescente/decrescente a cada chamada para a
        /// mesma propriedade (guardado em ordenacao).
        /// </summary>
        internal static void OrdenaLista(object lista, string propriedade, Dictionary<String, Boolean> ordenacao)
        {
            IList itens = lista as IList;
            if (itens == null || itens.Count == 0)
            {
                return;
            }

            bool crescente = !ordenacao.ContainsKey(propriedade) || !ordenacao[propriedade];
            ordenacao[propriedade] = crescente;

            List<object> copia = itens.Cast<object>().ToList();
            IOrderedEnumerable<object> ordenados = crescente
                ? copia.OrderBy(o => BindProperty(o, propriedade), new ComparadorValores())
                : copia.OrderByDescending(o => BindProperty(o, propriedade), new ComparadorValores());
            List<object> resultado = ordenados.ToList();

            for (int i = 0; i < resultado.Count; i++)
            {
                itens[i] = resultado[i];
            }
        }

        /// <summary>
        /// Compara números (mesmo escritos como texto, ex. "10" e "8") pelo valor e o resto como texto.
        /// </summary>
        class ComparadorValores : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                double dx, dy;
                if (x != null && y != null &&
                    double.TryParse(Convert.ToString(x, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out dx) &&
                    double.TryParse(Convert.ToString(y, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out dy))
                {
                    return dx.CompareTo(dy);
                }
                return String.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
            }
        }

        #endregion

        #region WaterCoil

        /// <summary>
        /// Torna corrente para a biblioteca WaterCoil os dados do trocador do modelo: grava
        /// DadosProjetos\trocador_atual.txt ao lado do programa (Vortex.exe, onde está a biblioteca; chave=valor,
        /// números invariantes).
        /// </summary>
        internal static void GetArquivoTrocador(string modelo)
        {
            if (catalogoTrocadores == null)
            {
                catalogoTrocadores = Facade.GetXml<Trocadores>();
            }

            Trocador trocador = catalogoTrocadores.ListTrocador.Find(t => t.Modelo == modelo);
            if (trocador == null)
            {
                throw new ApplicationException(string.Format("Trocador {0} não encontrado no catálogo.", modelo));
            }

            string pasta = Path.Combine(Path.GetDirectoryName(typeof(SelecaoComum).Assembly.Location), "DadosProjetos");
            Directory.CreateDirectory(pasta);

            CultureInfo inv = CultureInfo.InvariantCulture;
            string conteudo =
                "modelo=" + trocador.Modelo + "\n" +
                "filas=" + trocador.Nrofila + "\n" +
                "tubos=" + trocador.Nrotubo + "\n" +
                "circuitos=" + trocador.Nrocircuito + "\n" +
                "comprimento_tubo=" + trocador.Ltube.ToString(inv) + "\n" +
                "area_face=" + trocador.Aface.ToString(inv) + "\n";

            File.WriteAllText(Path.Combine(pasta, ArquivoTrocadorAtual), conteudo);
        }

        /// <summary>
        /// Verdadeiro quando a perda de carga da água do trocador (ou duplo trocador) passa de 15 mH2O.
        /// </summary>
        internal static bool PerdaAguaAcimaDoLimite(object item, Medida medidaMH2O)
        {
            double dpWater;
            Medida medida;
            Trocador trocador = item as Trocador;
            DuploTrocador duplo = item as DuploTrocador;
            if (trocador != null)
            {
                dpWater = trocador.DpWater;
                medida = trocador.MedidaDpWater;
            }
            else if (duplo != null && duplo.Coil1 != null)
            {
                dpWater = duplo.DpWater;
                medida = duplo.Coil1.MedidaDpWater;
            }
            else
            {
                return false;
            }
            if (medida == null)
            {
                return false;
            }
            Conversao conversao = new Conversao();
            conversao.Medida = medida;
            conversao.Vlr = dpWater;
            return conversao.Converter(medidaMH2O.VlrMedida) > 15;
        }

        #endregion

        #region Gravação

        /// <summary>
        /// Põe a seleção na máquina, salva o projeto pela tela da montagem e mostra o painel da seleção.
        /// Depois de salvo, a seleção guarda uma cópia do Ambiente (o da montagem é alterado no mesmo
        /// objeto), para que uma mudança nas condições seja percebida ao reabrir a seleção.
        /// </summary>
        internal static void GravaSelecao(VortexMdi vortex, Selecao selecao)
        {
            vortex.FrmPosicaoMontagem.Maquina.Selecao = selecao;
            vortex.FrmPosicaoMontagem.Save(false);
            selecao.Ambiente = (Ambiente)Vortex.Common.Xml.Xml.DesSerializar(Vortex.Common.Xml.Xml.Serializar(selecao.Ambiente), typeof(Ambiente));
            vortex.FrmPosicaoMontagem.ExibeSelecao();
        }

        /// <summary>
        /// Temperatura em °C de um valor guardado na medida informada (C ou F).
        /// </summary>
        internal static double EmCelsius(double valor, Medida medida)
        {
            if (medida != null && medida.DscMedida != null && medida.DscMedida.ToUpper().Equals("F"))
            {
                return (valor - 32) / 1.8;
            }
            return valor;
        }

        /// <summary>
        /// Cargas térmicas das serpentinas escolhidas, em texto com a unidade de cada valor. Devolve a
        /// serpentina de resfriamento (a segunda do duplo trocador, quando há duas).
        /// </summary>
        internal static Trocador CargasTermicas(Selecao nova)
        {
            Trocador resf = nova.TrocadorResfriamento ?? (nova.DuploTrocador != null ? nova.DuploTrocador.Coil2 : null);
            if (nova.DuploTrocador != null)
            {
                nova.CargaTermicaTotalResf = TextoCarga(nova.DuploTrocador.CapTotal, resf.MedidaCapTotal);
                nova.CargaTermicaSensivelResf = TextoCarga(nova.DuploTrocador.CapSensible, resf.MedidaCapSensible);
            }
            else if (resf != null)
            {
                nova.CargaTermicaTotalResf = TextoCarga(resf.CapTotal, resf.MedidaCapTotal);
                nova.CargaTermicaSensivelResf = TextoCarga(resf.CapSensible, resf.MedidaCapSensible);
            }
            Trocador aquec = nova.TrocadorAquecimento;
            if (aquec != null)
            {
                nova.CargaTermicaTotalAquec = TextoCarga(aquec.CapTotal, aquec.MedidaCapTotal);
                nova.CargaTermicaSensivelAquec = TextoCarga(aquec.CapSensible, aquec.MedidaCapSensible);
            }
            return resf;
        }

        /// <summary>
        /// Texto "valor unidade" de uma carga térmica.
        /// </summary>
        internal static string TextoCarga(double valor, Medida medida)
        {
            return string.Format("{0:N2} {1}", valor, medida != null ? medida.DscMedida : "kW");
        }

        #endregion
    }
}
