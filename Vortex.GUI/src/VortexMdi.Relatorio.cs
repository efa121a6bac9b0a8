/*
 * Implements the Preview and Report commands of the main window for the machine shown in the
 * active FrmPosicaoMontagem. Both commands start from the same module list. ModulosDaMaquina turns
 * each module figure name into a module code through CodigoModulo, then into a copy of the
 * matching catalogue entry, and GeraPreview sums those copies into weights and outer dimensions
 * for a frmCriaJpg. GeraRelatorio first runs GeraPreview hidden, because the report uses the
 * footer image it produces. It then writes one PDF: a V_RELATORIO filled by PreencheRelatorio,
 * then, on a new page, a V_RELATORIO2 filled by PreencheRelatorio2. The Valor overloads give every
 * measured field the same two-decimal text followed by its unit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Vortex.Entidade;
using Vortex.Entidade.Extensions;
using Vortex.GUI.Formulários;

namespace Vortex.GUI
{
    /// <summary>
    /// Comandos Preview e Relatório da janela principal: desenho da máquina selecionada (frmCriaJpg)
    /// e relatório PDF (V_RELATORIO seguido de V_RELATORIO2).
    /// </summary>
    public partial class VortexMdi
    {
        #region Eventos

        /// <summary>
        /// Handler shared by the Preview toolbar button and the Preview menu item. It opens the
        /// drawing window, and returns quietly when there is no machine window, no machine or no
        /// selection.
        /// </summary>
        private void tsbPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // All three levels are checked here because GeraPreview and ModulosDaMaquina use
                // Maquina.Selecao and its members without checking them for null.
                if (FrmPosicaoMontagem == null || FrmPosicaoMontagem.Maquina == null || FrmPosicaoMontagem.Maquina.Selecao == null)
                    return;
                // mostrar is true, so frmCriaJpg is told to show itself; the returned form is not
                // kept by this handler.
                GeraPreview(FrmPosicaoMontagem, true);
            }
            catch (Exception ex)
            {
                // Any exception from the catalogue lookups or from building the drawing is shown
                // to the user instead of escaping the click handler.
                MessageDialogs.ShowError(ex);
            }
        }

        /// <summary>
        /// Handler shared by the Report toolbar button and the Report menu item. It asks for a
        /// language, writes the PDF and tells the user where it was saved.
        /// </summary>
        private void tsbRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                if (FrmPosicaoMontagem == null || FrmPosicaoMontagem.Maquina == null || FrmPosicaoMontagem.Maquina.Selecao == null)
                    return;
                // PerguntaIdioma returns a boxed Idioma or null, so null means the dialog was
                // cancelled and no file is written.
                object idioma = PerguntaIdioma();
                if (idioma == null)
                    return;
                // The wait cursor covers the whole generation, including the hidden preview and
                // both parts of the PDF.
                Cursor = Cursors.WaitCursor;
                string arquivo = GeraRelatorio(FrmPosicaoMontagem, (Idioma)idioma);
                // The cursor is reset before the message box so it is normal while the dialog is
                // open.
                Cursor = Cursors.Default;
                MessageDialogs.ShowInformation("Relatório gerado em: " + arquivo);
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because an exception inside GeraRelatorio
                // skips the reset in the try block.
                Cursor = Cursors.Default;
                MessageDialogs.ShowError(ex);
            }
        }

        #endregion Eventos

        #region Preview

        /// <summary>
        /// Abre o frmCriaJpg da máquina (visível ou não), que grava img_rodape.jpg e modulos\modulo(i).jpg
        /// no diretório de projetos.
        /// </summary>
        internal frmCriaJpg GeraPreview(FrmPosicaoMontagem frm, bool mostrar)
        {
            // Every per-module value below comes from either the Vortex columns or the VortexPro
            // columns of the catalogue entry. That choice is made once, from the series text.
            Maquina maquina = frm.Maquina;
            string tipoSerie = maquina.SerieMaquina.ToString();
            // Only the exact series text "Vortex" selects the Vortex columns; any other series
            // uses the VortexPro columns.
            bool vortex = tipoSerie.Equals("Vortex");
            // When transforma is true, the assembly is vertical and modules from indiceSobe onward
            // are treated as a second, upper row. When it is false, every module stays in one row.
            bool transforma = frm.MontagemModulos.PosicaoMontagemVertical;
            int indiceSobe = FrmPosicaoMontagem.IndiceAondeSobeMontagem;
            List<CapacidadeModuloVentilador> modulos = ModulosDaMaquina(frm);

            // Peso do trocador e do motor somados aos dos seus módulos.
            Selecao selecao = maquina.Selecao;
            // The cooling and heating exchanger weights are combined into one figure, which is
            // later added to serpentine modules. With no motor, the motor weight stays zero.
            double pesoTrocador = 0, pesoMotor = 0;
            if (selecao.TrocadorResfriamento != null) pesoTrocador += selecao.TrocadorResfriamento.Pesotrocador;
            if (selecao.TrocadorAquecimento != null) pesoTrocador += selecao.TrocadorAquecimento.Pesotrocador;
            if (selecao.Motor != null) pesoMotor = selecao.Motor.Pesomotor;

            double somaPesoVent = 0, somaPesoTrocador = 0, pesoTotal = 0;
            double larguraBaixo = 0, larguraCima = 0, alturaBaixo = 0, alturaCima = 0, comprimento = 0;
            // modulos has one entry per non-empty figure name, in assembly order, so i counts
            // filled positions only.
            for (int i = 0; i < modulos.Count; i++)
            {
                CapacidadeModuloVentilador m = modulos[i];
                double peso = vortex ? m.PesoModuloVortex : m.PesoModuloVortexPro;
                string nome = m.PicModulo.Name;
                // Every module whose figure name starts with picSerpentina gets the full combined
                // exchanger weight. somaPesoTrocador ends up holding the weight of the last such
                // module.
                if (nome.StartsWith("picSerpentina"))
                {
                    peso += pesoTrocador;
                    somaPesoTrocador = peso;
                }
                else if (nome.Equals("picConjuntoMotorVentilador"))
                {
                    // Only the exact name picConjuntoMotorVentilador gets the motor weight, while
                    // CodigoModulo matches that name by prefix.
                    peso += pesoMotor;
                    somaPesoVent = peso;
                }
                // pesoTotal includes the exchanger and motor weights added above. Example: module
                // weights 100 and 200 plus a motor of 50 on the second module give 350.
                pesoTotal += peso;

                double largura = vortex ? m.Larguramodulo : m.LarguramoduloVortexPro;
                double altura = vortex ? m.Alturamodulo : m.AlturamoduloVortexPro;
                // A module goes to the upper row only for a vertical assembly with indiceSobe
                // above zero and i at or past it. Example: widths 1.0, 0.8 and 1.2 with indiceSobe
                // 2 give larguraBaixo 1.8 and larguraCima 1.2.
                if (transforma && indiceSobe > 0 && i >= indiceSobe)
                {
                    // Within a row, widths add up and the height is that of the tallest module in
                    // the row.
                    larguraCima += largura;
                    alturaCima = Math.Max(alturaCima, altura);
                }
                else
                {
                    larguraBaixo += largura;
                    alturaBaixo = Math.Max(alturaBaixo, altura);
                }
                // The length is the longest module in either row.
                comprimento = Math.Max(comprimento, vortex ? m.Comprimentomodulo : m.ComprimentomoduloVortexPro);
            }

            // These are static members of frmCriaJpg, set on the type just before the constructor
            // call and shared by every instance.
            frmCriaJpg.mostrarForm = mostrar;
            frmCriaJpg.somaPesoVent = Math.Round(somaPesoVent, 2);
            frmCriaJpg.somaPesoTrocador = Math.Round(somaPesoTrocador, 2);
            // DuploTrocador is true only when the machine has a Serpentina whose DuploTrocador is
            // Sim.
            frmCriaJpg.DuploTrocador = maquina.Serpentina != null && maquina.Serpentina.DuploTrocador == OpcaoSimNao.Sim;
            // A horizontal assembly always passes 0, whatever IndiceAondeSobeMontagem holds.
            frmCriaJpg.indiceOndeSobeMontagem = transforma ? indiceSobe : 0;

            // The total height stacks the two rows and the overall width is the wider row.
            // Continuing the example, row heights 0.9 and 0.7 give 1.6 and the width is max(1.8,
            // 1.2) = 1.8. Dimensions are rounded to three decimals and weights to two.
            return new frmCriaJpg(Math.Round(alturaBaixo + alturaCima, 3), Math.Max(larguraBaixo, larguraCima), Math.Round(comprimento, 3),
                Math.Round(pesoTotal, 2), modulos, tipoSerie, transforma, frm, Math.Round(larguraBaixo, 3), Math.Round(larguraCima, 3), this);
        }

        /// <summary>
        /// Os módulos da montagem, na ordem da máquina, com as dimensões e pesos do catálogo
        /// CapacidadeModuloVentiladores para a capacidade selecionada e a figura do módulo na janela da máquina.
        /// </summary>
        internal List<CapacidadeModuloVentilador> ModulosDaMaquina(FrmPosicaoMontagem frm)
        {
            Selecao selecao = frm.Maquina.Selecao;
            // The whole catalogue is read on every call; the matching below compares capacity and
            // module codes.
            List<CapacidadeModuloVentilador> catalogo = FacadeConverter.GetXml<CapacidadeModuloVentiladores>().ListCapacidadeModVentiladores;
            // The selected capacity value and the fan type are cast to long so they can be
            // compared with the catalogue's code fields.
            long codCapacidade = (long)selecao.Capacidade.VlrCapacidade;
            long codTipoVentilador = (long)selecao.TipoVentilador;

            List<CapacidadeModuloVentilador> lista = new List<CapacidadeModuloVentilador>();
            // Empty names are skipped, so the result has one entry per filled figure, in the same
            // order as Modulos.
            foreach (string nome in frm.MontagemModulos.Modulos)
            {
                if (string.IsNullOrEmpty(nome))
                    continue;
                long codModulo = CodigoModulo(nome);
                // For the motor-fan module the fan type must also match. Every other module is
                // matched on capacity and module code only.
                CapacidadeModuloVentilador cat = catalogo.Find(c => c.Codcapacidade == codCapacidade && c.Codmodulo == codModulo
                    && (codModulo != ModuloMoldura.ConjuntoMotorVentilador || c.Codtipoventilador == codTipoVentilador));
                // When no entry has the selected fan type, the motor-fan module falls back to the
                // first entry for its capacity and module. For other modules this second search
                // gives the same result as the first.
                if (cat == null)
                    cat = catalogo.Find(c => c.Codcapacidade == codCapacidade && c.Codmodulo == codModulo);

                // Uma cópia por módulo: o mesmo item do catálogo pode servir a dois módulos da máquina.
                CapacidadeModuloVentilador mod = new CapacidadeModuloVentilador();
                // With no catalogue entry at all, the copy keeps the values of a newly created
                // CapacidadeModuloVentilador, and only its figure is set.
                if (cat != null)
                {
                    mod.Codcapacidade = cat.Codcapacidade;
                    mod.Codmodulo = cat.Codmodulo;
                    mod.Codtipoventilador = cat.Codtipoventilador;
                    mod.Alturamodulo = cat.Alturamodulo;
                    mod.AlturamoduloVortexPro = cat.AlturamoduloVortexPro;
                    mod.Larguramodulo = cat.Larguramodulo;
                    mod.LarguramoduloVortexPro = cat.LarguramoduloVortexPro;
                    mod.Comprimentomodulo = cat.Comprimentomodulo;
                    mod.ComprimentomoduloVortexPro = cat.ComprimentomoduloVortexPro;
                    mod.PesoModuloVortex = cat.PesoModuloVortex;
                    mod.PesoModuloVortexPro = cat.PesoModuloVortexPro;
                }
                // The figure is looked up by name in the whole control tree of the machine window,
                // and the first match is used. A name with no such control makes the indexer
                // throw, and that exception reaches the calling handler's catch.
                mod.PicModulo = (PictureBox)frm.Controls.Find(nome, true)[0];
                lista.Add(mod);
            }
            return lista;
        }

        /// <summary>
        /// Código do módulo (Codmodulo de Modulos.xml) pelo nome da figura do módulo na janela da máquina.
        /// </summary>
        private static long CodigoModulo(string nomeFigura)
        {
            // The tests run in order, most of them by prefix, so for example "picSerpentina2" maps
            // to Serpentina and "picFiltroFino1" to FiltroFino.
            if (nomeFigura.StartsWith("picCaixaMistura")) return ModuloMoldura.CaixaMistura;
            if (nomeFigura.StartsWith("picSerpentina")) return ModuloMoldura.Serpentina;
            if (nomeFigura.StartsWith("picFiltroFino")) return ModuloMoldura.FiltroFino;
            if (nomeFigura.StartsWith("picFiltroAbsoluto")) return ModuloMoldura.FiltroAbsoluto;
            if (nomeFigura.StartsWith("picAtenuador")) return ModuloMoldura.Atenuador;
            // The humidifier and the two resistance figures are matched by exact name, not by
            // prefix.
            if (nomeFigura.Equals("picEqualizadorUmidificador")) return ModuloMoldura.Umidificador;
            if (nomeFigura.Equals("picEqualizadorUmidRes") || nomeFigura.Equals("picModuloResistencia")) return ModuloMoldura.Resistencia;
            if (nomeFigura.StartsWith("picConjuntoMotorVentilador")) return ModuloMoldura.ConjuntoMotorVentilador;
            // Any name not matched above, such as "picEqualizador", counts as Equalizador.
            return ModuloMoldura.Equalizador;
        }

        #endregion Preview

        #region Relatório

        /// <summary>
        /// Pergunta o idioma do relatório; null quando o usuário cancela.
        /// </summary>
        private object PerguntaIdioma()
        {
            // The dialog is built in code. The using block disposes it, together with the controls
            // added to it, when the method returns.
            using (Form frm = new Form())
            {
                frm.Text = "Idioma do Relatório";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ClientSize = new System.Drawing.Size(260, 80);
                ComboBox cmbIdioma = new ComboBox();
                cmbIdioma.DropDownStyle = ComboBoxStyle.DropDownList;
                // Binding to Enum.GetValues lists every Idioma value, with the first one
                // preselected.
                cmbIdioma.DataSource = Enum.GetValues(typeof(Idioma));
                cmbIdioma.SetBounds(12, 12, 236, 21);
                Button btnOk = new Button();
                btnOk.Text = "OK";
                // Because the buttons carry a DialogResult, a click closes the dialog with that
                // result without any handler. AcceptButton and CancelButton bind Enter and Esc to
                // them.
                btnOk.DialogResult = DialogResult.OK;
                btnOk.SetBounds(92, 45, 75, 23);
                Button btnCancelar = new Button();
                btnCancelar.Text = "Cancelar";
                btnCancelar.DialogResult = DialogResult.Cancel;
                btnCancelar.SetBounds(173, 45, 75, 23);
                frm.Controls.AddRange(new Control[] { cmbIdioma, btnOk, btnCancelar });
                frm.AcceptButton = btnOk;
                frm.CancelButton = btnCancelar;
                // Closing the dialog from the title bar also gives a result other than OK, which
                // is treated as a cancel.
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return null;
                // The enum value is boxed into the object return, so a real selection is never
                // null.
                return (Idioma)cmbIdioma.SelectedItem;
            }
        }

        /// <summary>
        /// Grava &lt;DiretorioRelatorios&gt;\&lt;máquina&gt;.pdf: relatório de seleção (V_RELATORIO) seguido das
        /// telas de configuração (V_RELATORIO2). Retorna o caminho do arquivo.
        /// </summary>
        internal string GeraRelatorio(FrmPosicaoMontagem frm, Idioma idioma)
        {
            Maquina maquina = frm.Maquina;

            // A figura dos módulos do relatório é a do preview (img_rodape.jpg).
            frmCriaJpg preview = GeraPreview(frm, false);
            // The hidden form is needed only for the files it writes, so it is closed right away.
            preview.Close();

            // The reports directory is created on first use, and Directory.CreateDirectory also
            // creates any missing parent directories.
            if (!Directory.Exists(Config.DiretorioRelatorios))
                Directory.CreateDirectory(Config.DiretorioRelatorios);
            // The file is named after the machine, so two machines with the same DscNomeMaquina
            // map to the same path.
            string arquivo = Config.DiretorioRelatorios + @"\" + maquina.DscNomeMaquina + ".pdf";
            // iTextSharp abre imagens só por caminho absoluto e com o separador do sistema.
            string imagemModulos = CaminhoAbsoluto(Config.DiretorioProjetos + @"\img_rodape.jpg");
            string logotipo = CaminhoAbsoluto(FacadeConverter.pathDiretorioAplicacao + @"\imagens\imagensRelatorio\logoRelatorio.jpg");
            // The date and time are read once, so both parts of the PDF print the same stamp in
            // the current culture's short formats.
            string data = DateTime.Now.ToShortDateString();
            string hora = DateTime.Now.ToShortTimeString();

            // A4 page with iTextSharp margins in the order left, right, top, bottom: 20, 20, 20
            // and 40 points.
            Document document = new Document(PageSize.A4, 20f, 20f, 20f, 40f);
            V_RELATORIO relatorio = new V_RELATORIO(maquina);
            // The fields must be filled before GeraPdf renders them into the document.
            PreencheRelatorio(relatorio, frm, idioma);
            // CriaRelatorio returns the writer bound to this document and file. The second report
            // reuses that writer, so both parts go into one PDF.
            PdfWriter writer = relatorio.CriaRelatorio(document, arquivo);
            relatorio.GeraPdf(20f, logotipo, imagemModulos, writer, document, data, hora, true);
            // NewPage makes the configuration screens start on a fresh page after the selection
            // report.
            document.NewPage();

            V_RELATORIO2 relatorio2 = new V_RELATORIO2(maquina, idioma);
            PreencheRelatorio2(relatorio2, frm);
            relatorio2.GeraPdf(20f, 20f, 40f, 40f, ModulosRelatorio2(frm), writer, document, data, hora);
            // Closing the document finishes the PDF; the file is complete only after this call.
            document.Close();
            // The path is made absolute for the message shown to the user.
            return CaminhoAbsoluto(arquivo);
        }

        private static string CaminhoAbsoluto(string caminho)
        {
            // The path first goes through FrmPosicaoMontagem.CaminhoImagem. Path.GetFullPath then
            // resolves any relative result against the current working directory.
            return Path.GetFullPath(FrmPosicaoMontagem.CaminhoImagem(caminho));
        }

        private static string Valor(double valor, Medida medida)
        {
            // N2 uses the current culture. Example: 12.5 with the unit "kW" gives "12.50 kW", or
            // "12,50 kW" in pt-BR. With a null medida, Trim removes the trailing space and leaves
            // "12.50".
            return string.Format("{0:N2} {1}", valor, medida != null ? medida.DscMedida : string.Empty).Trim();
        }

        private static string Valor(Temperatura t)
        {
            // A null temperature gives empty text rather than a formatted zero.
            return t == null ? string.Empty : Valor(t.VlrTemperatura, t.Medida);
        }

        private static string Valor(Vazao v)
        {
            return v == null ? string.Empty : Valor(v.VlrVazao, v.Medida);
        }

        /// <summary>
        /// Os dados do projeto, da máquina e da seleção nos campos do relatório de seleção.
        /// </summary>
        internal void PreencheRelatorio(V_RELATORIO rel, FrmPosicaoMontagem frm, Idioma idioma)
        {
            Maquina maquina = frm.Maquina;
            Projeto projeto = frm.Projeto;
            Selecao selecao = maquina.Selecao;
            // The selection's ambient conditions take precedence over the machine's. The result
            // can still be null, which is checked before the ambient fields are filled.
            Ambiente ambiente = selecao.Ambiente ?? maquina.Ambiente;

            rel.IdiomaRelatorio = idioma;
            // MostraAquecimento is true exactly when a heating exchanger was selected.
            rel.MostraAquecimento = selecao.TrocadorAquecimento != null;
            // A seleção nasce com uma resistência vazia: os módulos da montagem dizem o que a máquina tem.
            List<string> nomes = frm.MontagemModulos.Modulos;
            // These flags come from the figure names through CodigoModulo. For example, a
            // picModuloResistencia or picEqualizadorUmidRes figure turns on the resistance
            // section.
            rel.MostraResistencia = nomes.Exists(n => !string.IsNullOrEmpty(n) && CodigoModulo(n) == ModuloMoldura.Resistencia);
            rel.MostraUmidificador = nomes.Exists(n => !string.IsNullOrEmpty(n) && CodigoModulo(n) == ModuloMoldura.Umidificador);
            rel.MostraCaixaMistura = maquina.CaixaMistura != null;

            // Projeto
            rel.ProjCliente = projeto.NomeEmpresa;
            rel.ProjObra = projeto.NomeProjeto;
            rel.ProjTag = maquina.DscNomeMaquina;
            rel.ProjPor = projeto.Projetista;

            // Geral
            rel.GeralSerie = maquina.SerieMaquina.ToString();
            // Each optional part of the selection falls back to empty text when it is missing.
            rel.GeralModelo = selecao.Capacidade != null ? selecao.Capacidade.DscCapacidade : string.Empty;
            rel.GeralFrequencia = selecao.Motor != null ? selecao.Motor.FrequenciaMotor : string.Empty;
            rel.GeralPosicao = frm.MontagemModulos.PosicaoMontagemVertical ? "Vertical" : "Horizontal";
            // The hydraulic side is empty when the machine has no Serpentina.
            rel.GeralLadoHidraulica = maquina.Serpentina != null ? maquina.Serpentina.LadoEquipamento.ToString() : string.Empty;

            Modulos catalogoModulos = FacadeConverter.GetXml<Modulos>();
            foreach (string nome in frm.MontagemModulos.Modulos)
            {
                if (string.IsNullOrEmpty(nome))
                    continue;
                long cod = CodigoModulo(nome);
                ModuloXml mod = catalogoModulos.Modulo.Find(m => m.Codmodulo == cod);
                // There is one line per figure, duplicates included. If a code has no entry in the
                // module catalogue, the figure name minus its first three characters is used, so
                // "picAtenuador1" becomes "Atenuador1".
                rel.MMLista.Add(mod != null ? mod.Dscmodulo : nome.Substring(3));
            }

            // Resfriamento: condições de entrada
            if (ambiente != null)
            {
                rel.ResfEntradaVazao = Valor(ambiente.Vazao);
                rel.ResfEntradaTbs = Valor(ambiente.ResfTbs);
                rel.ResfEntradaTbu = Valor(ambiente.ResfTbu);
                // The relative humidity is kept in a Temperatura object; only its numeric value is
                // printed, with a percent sign.
                rel.ResfEntradaURel = ambiente.ResfUr != null ? string.Format("{0:N2} %", ambiente.ResfUr.VlrTemperatura) : string.Empty;
                // Absolute humidity and air density are always printed with four decimals and
                // fixed units, whatever units the ambient uses.
                rel.ResfEntradaUAbs = string.Format("{0:N4} kg/kg", ambiente.ResfAbs);
                // The same pressure text is used for both the cooling and the heating inlet
                // sections.
                string pressao = ambiente.Pressao != null ? Valor(ambiente.Pressao.VlrPressao, ambiente.Pressao.Medida) : string.Empty;
                rel.ResfEntradaPressao = pressao;
                rel.AquecEntradaPressao = pressao;
                rel.ResfEntradaRo = string.Format("{0:N4} kg/m³", ambiente.ResfRho);
                if (ambiente.Fluido != null)
                {
                    // Chained assignment: the cooling and heating sections get the same fluid and
                    // concentration.
                    rel.ResfEntradaFluido = rel.AquecEntradaFluido = ambiente.Fluido.DscFluido;
                    rel.ResfEntradaConcentracao = rel.AquecEntradaConcentracao = string.Format("{0:N2} %", ambiente.Fluido.FluidConcentration);
                }
                rel.ResfEntradaVazaoAgua = Valor(ambiente.ResfVazao);
                rel.ResfEntradaTempAgua = Valor(ambiente.ResfTEntrada);

                rel.AquecEntradaVazao = Valor(ambiente.Vazao);
                rel.AquecEntradaTbs = Valor(ambiente.AquecTbs);
                rel.AquecEntradaTbu = Valor(ambiente.AquecTbu);
                rel.AquecEntradaURel = ambiente.AquecUr != null ? string.Format("{0:N2} %", ambiente.AquecUr.VlrTemperatura) : string.Empty;
                rel.AquecEntradaUAbs = string.Format("{0:N4} kg/kg", ambiente.AquecAbs);
                rel.AquecEntradaRo = string.Format("{0:N4} kg/m³", ambiente.AquecRho);
                rel.AquecEntradaVazaoAgua = Valor(ambiente.AquecVazao);
                rel.AquecEntradaTempAgua = Valor(ambiente.AquecTEntrada);
                // The same fouling factor is printed for both coils.
                rel.SerpResfFatorIncrustacao = rel.SerpAquecFatorIncrustacao = Valor(ambiente.FatorIncrustacao, ambiente.MedidaFatorIncrustacao);
                if (ambiente.VelDescarga != null)
                    rel.VentVelocidadeDescarga = Valor(ambiente.VelDescarga.VlrVelocidade, ambiente.VelDescarga.Medida);
                if (ambiente.PressaoExterna != null)
                    rel.PerdaCargaCargaExterna = Valor(ambiente.PressaoExterna.VlrPressao, ambiente.PressaoExterna.Medida);
            }

            // Serpentina de resfriamento selecionada
            Trocador resf = selecao.TrocadorResfriamento;
            // The double-coil flag follows only whether the object exists, even when its Coil1 is
            // null.
            rel.SerpResfDuploTrocador = selecao.DuploTrocador != null;
            // With a double coil that has a Coil1, that coil replaces TrocadorResfriamento for
            // every cooling output field below.
            if (selecao.DuploTrocador != null && selecao.DuploTrocador.Coil1 != null)
                resf = selecao.DuploTrocador.Coil1;
            if (resf != null)
            {
                // The load text stored on the selection wins; the exchanger's own value is
                // formatted only when that text is null.
                rel.ResfSaidaCargaTermica = selecao.CargaTermicaTotalResf ?? Valor(resf.CapTotal, resf.MedidaCapTotal);
                rel.ResfSaidaCargaSensivel = selecao.CargaTermicaSensivelResf ?? Valor(resf.CapSensible, resf.MedidaCapSensible);
                rel.ResfSaidaTbs = Valor(resf.TdbAirOut, resf.MedidaTdbAirOut);
                rel.ResfSaidaTbu = Valor(resf.TwbAirOut, resf.MedidaTwbAirOut);
                // Outlet relative humidity is computed from the outlet dry-bulb and wet-bulb
                // temperatures and the ambient pressure. When no pressure is recorded, the
                // constant 101.325 is used.
                rel.ResfSaidaURel = string.Format("{0:N2} %", frm.CalcularUmidadeRelativa(resf.TdbAirOut, resf.TwbAirOut, ambiente != null && ambiente.Pressao != null ? ambiente.Pressao.VlrPressao : 101.325));
                rel.ResfSaidaArVelocFace = string.Format("{0:N2} m/s", resf.Vface);
                rel.ResfSaidaFluidoTemperatura = Valor(resf.TWaterOut, resf.MedidaTWaterOut);
                rel.ResfSaidaPerdaCargaAgua = Valor(resf.DpWater, resf.MedidaDpWater);
                rel.ResfVelFluido = string.Format("{0:N2} m/s", resf.VelDoFluido);
                rel.PerdaCargaResfriamento = Valor(resf.DpAir, resf.MedidaDpAir);
                PreencheSerpentina(resf, maquina.Serpentina, true, rel);
            }
            // Supply-air values are read from the selection, so they are printed even when no
            // cooling coil is present.
            rel.ResfInsuflamentoTbs = string.Format("{0:N2} °C", selecao.TdbResfSomadoAoCalorMotor);
            rel.ResfInsuflamentoTbu = string.Format("{0:N2} °C", selecao.TwbResfSomadoAoCalorMotor);
            rel.ResfInsuflamentoCapTotal = selecao.CargaTermicaTotalResf;
            rel.ResfInsuflamentoCapSensible = selecao.CargaTermicaSensivelResf;
            // The sensible heat factor is sensible capacity divided by total capacity; for
            // example, 8 / 10 gives "0.80". It is empty with no coil or a zero total, so no
            // infinite or NaN value is printed.
            rel.ResfInsuflamentoFCS = resf != null && resf.CapTotal != 0 ? string.Format("{0:N2}", resf.CapSensible / resf.CapTotal) : string.Empty;

            // Serpentina de aquecimento selecionada
            Trocador aquec = selecao.TrocadorAquecimento;
            if (aquec != null)
            {
                // Same precedence as for cooling: the selection's text first, then the exchanger's
                // value.
                rel.AquecSaidaCargaTermica = selecao.CargaTermicaTotalAquec ?? Valor(aquec.CapTotal, aquec.MedidaCapTotal);
                rel.AquecSaidaTbs = Valor(aquec.TdbAirOut, aquec.MedidaTdbAirOut);
                rel.AquecSaidaTbu = Valor(aquec.TwbAirOut, aquec.MedidaTwbAirOut);
                // Unlike cooling, heating outlet humidity is taken from the selection, not
                // computed.
                rel.AquecSaidaURel = string.Format("{0:N2} %", selecao.RhAquecSomadoAoCalorMotor);
                rel.AquecSaidaFluidoTemperatura = Valor(aquec.TWaterOut, aquec.MedidaTWaterOut);
                rel.AquecSaidaPerdaCargaAgua = Valor(aquec.DpWater, aquec.MedidaDpWater);
                rel.AquecInsuflamentoTbs = string.Format("{0:N2} °C", selecao.TdbAquecSomadoAoCalorMotor);
                rel.AquecInsuflamentoTbu = string.Format("{0:N2} °C", selecao.TwbAquecSomadoAoCalorMotor);
                rel.AquecInsuflamentoCapTotal = selecao.CargaTermicaTotalAquec;
                rel.AquecInsuflamentoCapSensible = selecao.CargaTermicaSensivelAquec;
                rel.AquecInsuflamentoFCS = aquec.CapTotal != 0 ? string.Format("{0:N2}", aquec.CapSensible / aquec.CapTotal) : string.Empty;
                rel.PerdaCargaAquecimento = Valor(aquec.DpAir, aquec.MedidaDpAir);
                PreencheSerpentina(aquec, maquina.Serpentina, false, rel);
            }

            // Umidificador e resistência
            if (selecao.TanqueUmidificacao != null)
            {
                // A single tank is always reported, and its capacity is printed both as the tank
                // power and as the total power.
                rel.UmidifNumeroTanque = "1";
                rel.UmidifPotenciaTanque = rel.UmidifPotenciaTotal = string.Format("{0:N2} kW", selecao.TanqueUmidificacao.VlrCapacidade);
            }
            // Both conditions are needed: the assembly must contain a resistance module and the
            // selection must carry a Resistencia.
            if (rel.MostraResistencia && selecao.Resistencia != null)
            {
                rel.ResistPotenciaCircuito = string.Format("{0:N2} kW", selecao.Resistencia.PotenciaCircuito);
                rel.ResistNumeroCircuitos = selecao.Resistencia.NumeroCircuitos.ToString();
                rel.ResistPotenciaTotal = string.Format("{0:N2} kW", selecao.Resistencia.PotenciaTotal);
                rel.ResistDescricao = selecao.Resistencia.DscResistencia;
            }
            if (maquina.CaixaMistura != null)
                rel.CaixaMisturaDamper = maquina.CaixaMistura.Damper;

            // Ventilador e motor selecionados
            ConjuntoMotorVentilador conj = maquina.ConjuntoMotorVentilador;
            // The fan and motor section, including sound power, is filled only when the machine
            // has a motor-fan set.
            if (conj != null)
            {
                rel.VentTipoVentilador = selecao.TipoVentilador.ToString();
                rel.VentModelo = selecao.Ventilador != null ? selecao.Ventilador.FanModel : string.Empty;
                // N0 rounds the speed to a whole number with thousands separators.
                rel.VentRotacao = string.Format("{0:N0} rpm", selecao.RpmVentilador);
                rel.VentConsumoEstimado = string.Format("{0:N2} kW", selecao.ConsumoEstimado);
                rel.VentPosicaoMontagem = conj.PosicaoMontagem.ToString();
                rel.VentLadoMotor = conj.LadoMotorEletrico.ToString();
                rel.VentPintado = conj.VentiladorPintado.ToString();
                rel.VentTipoAmortecedor = conj.TipoAmortecedor;
                rel.VentPoliaVentilador = selecao.PoliaVentilador != null ? selecao.PoliaVentilador.DscPolia : string.Empty;
                rel.VentPoliaMotor = selecao.PoliaMotor != null ? selecao.PoliaMotor.DscPolia : string.Empty;
                if (selecao.Motor != null)
                {
                    rel.VentMotor = selecao.Motor.DscMotor;
                    rel.VentTipoMotor = selecao.Motor.DscTipoMotor;
                    rel.VentPolos = selecao.Motor.PolaridadeMotor;
                    // The shaft value is printed with two decimals and no unit.
                    rel.VentFuroPoliaMotor = selecao.Motor.VlrEixo.ToString("N2");
                }
                if (selecao.TensaoMotor != null)
                {
                    rel.VentTensaoAlimentacao = selecao.TensaoMotor.DscTensao;
                    rel.VentTensaoMotor = selecao.TensaoMotor.DscTensaoMotor;
                }
                // Cada banda parte da potência sonora global; o relatório aplica a correção de cada banda.
                string potencia = selecao.PSound.ToString(CultureInfo.CurrentCulture);
                // The band fields get PSound in the current culture with no fixed number of
                // decimals, while PotGlobal uses N1. For example, 85.27 gives "85.27" in the bands
                // and "85.3" as the global value.
                rel.Pot63 = rel.Pot125 = rel.Pot250 = rel.Pot500 = potencia;
                rel.Pot1000 = rel.Pot2000 = rel.Pot4000 = rel.Pot8000 = potencia;
                rel.PotGlobal = selecao.PSound.ToString("N1");
            }
            // The total pressure drop is always printed in mmCA, with or without a fan section.
            rel.PerdaCargaTotal = string.Format("{0:N2} mmCA", selecao.QuedaPressaoTotal);

            // Filtros e observação
            if (maquina.Serpentina != null && maquina.Serpentina.FiltroGrosso != null)
                rel.OutrosFiltroGrosso = maquina.Serpentina.FiltroGrosso.DscFiltroGrosso;
            // Each optional filter adds its description only when the machine has that filter.
            if (maquina.FiltroFino != null)
                rel.OutrosFiltroFino = maquina.FiltroFino.DscFiltroFino;
            if (maquina.FiltroAbsoluto != null)
                rel.OutrosFiltroAbsoluto = maquina.FiltroAbsoluto.DscFiltroAbsoluto;
            rel.OutrosObservacao = maquina.Observacao;
        }

        /// <summary>
        /// Dados construtivos da serpentina selecionada (resfriamento ou aquecimento).
        /// </summary>
        private static void PreencheSerpentina(Trocador t, Serpentina serpentina, bool resfriamento, V_RELATORIO rel)
        {
            // The tube material is always "Cobre". The fin material comes from the machine's
            // Serpentina and is empty when there is none.
            string tubo = "Cobre", aleta = serpentina != null ? serpentina.MaterialAletado.ToString() : string.Empty;
            // The FPI description wins; otherwise the numeric FPI value is printed with its
            // default ToString.
            string fpi = t.DscFpi ?? t.VlrFpi.ToString();
            // Face area is printed with three decimals in m², and the finned length as a whole
            // number in mm.
            string areaFace = string.Format("{0:N3} m²", t.Aface);
            string comprimento = string.Format("{0:N0} mm", t.Ltube);
            // The flag selects the cooling or the heating set of fields; both sets receive the
            // same nine values.
            if (resfriamento)
            {
                rel.SerpResfTubo = tubo;
                rel.SerpResfAleta = aleta;
                rel.SerpResfFpi = fpi;
                rel.SerpResfAreaFace = areaFace;
                rel.SerpResfComprimentoAletado = comprimento;
                rel.SerpResfNroFilas = t.Nrofila;
                rel.SerpResfNroCircuitos = t.Nrocircuito;
                rel.SerpResfNroTubos = t.Nrotubo;
                rel.SerpResfConexao = t.Diamconexao;
            }
            else
            {
                rel.SerpAquecTubo = tubo;
                rel.SerpAquecAleta = aleta;
                rel.SerpAquecFpi = fpi;
                rel.SerpAquecAreaFace = areaFace;
                rel.SerpAquecComprimentoAletado = comprimento;
                rel.SerpAquecNroFilas = t.Nrofila;
                rel.SerpAquecNroCircuitos = t.Nrocircuito;
                rel.SerpAquecNroTubos = t.Nrotubo;
                rel.SerpAquecConexao = t.Diamconexao;
            }
        }

        /// <summary>
        /// Os módulos opcionais da máquina que têm tela no relatório de configuração.
        /// </summary>
        private static List<Modulo> ModulosRelatorio2(FrmPosicaoMontagem frm)
        {
            List<Modulo> modulos = new List<Modulo>();
            foreach (string nome in frm.MontagemModulos.Modulos)
            {
                if (string.IsNullOrEmpty(nome))
                    continue;
                long cod = CodigoModulo(nome);
                // Nullable, so figures with no configuration screen here, such as serpentine and
                // motor-fan, give null and are skipped.
                Modulo? modulo = null;
                // The humidifier shares the Equalizador screen with the plain equalizer.
                if (cod == ModuloMoldura.CaixaMistura) modulo = Modulo.CaixaMistura;
                else if (cod == ModuloMoldura.Equalizador || cod == ModuloMoldura.Umidificador) modulo = Modulo.Equalizador;
                else if (cod == ModuloMoldura.Resistencia) modulo = Modulo.ModuloResistencia;
                else if (cod == ModuloMoldura.FiltroFino) modulo = Modulo.FiltroFino;
                else if (cod == ModuloMoldura.Atenuador) modulo = Modulo.Atenuador;
                else if (cod == ModuloMoldura.FiltroAbsoluto) modulo = Modulo.FiltroAbsoluto;
                // Each screen is added once, in order of first appearance; two attenuator figures
                // give a single Atenuador.
                if (modulo != null && !modulos.Contains(modulo.Value))
                    modulos.Add(modulo.Value);
            }
            return modulos;
        }

        /// <summary>
        /// Os dados do projeto e da configuração da máquina nos campos das telas de configuração.
        /// </summary>
        internal void PreencheRelatorio2(V_RELATORIO2 rel, FrmPosicaoMontagem frm)
        {
            Maquina maquina = frm.Maquina;
            Projeto projeto = frm.Projeto;
            Selecao selecao = maquina.Selecao;
            // Same fallback as in PreencheRelatorio: selection ambient first, then machine
            // ambient, possibly null.
            Ambiente ambiente = selecao.Ambiente ?? maquina.Ambiente;
            // The presence flags for the optional modules below are all read from this one list.
            List<Modulo> modulos = ModulosRelatorio2(frm);
            string posicao = frm.MontagemModulos.PosicaoMontagemVertical ? "Vertical" : "Horizontal";

            rel.OpcaoDuploTrocador = selecao.DuploTrocador != null;

            // Tela inicial
            rel.INomeProjeto = projeto.NomeProjeto;
            rel.IProjetista = projeto.Projetista;
            rel.IEmail = projeto.Email;
            rel.ITelefone = projeto.Telefone;
            rel.IFax = projeto.Fax;
            rel.INomeEmpresa = projeto.NomeEmpresa;
            rel.IEndereco = projeto.Endereco;
            rel.IVersao = projeto.Versao;
            // Empty text when the project has no revision date.
            rel.IDateUltimaRevisao = projeto.DateUltimaRevisao.HasValue ? projeto.DateUltimaRevisao.Value.ToShortDateString() : string.Empty;
            rel.IIdentificacao = maquina.DscNomeMaquina;
            if (selecao.Capacidade != null)
            {
                // Face area is printed in dm² with two decimals, only when a capacity is selected.
                rel.IAreaFace = string.Format("{0:N2} dm²", selecao.Capacidade.AFace);
                rel.ICapacidadeMaquina = selecao.Capacidade.DscCapacidade;
            }
            rel.IAplicacao = maquina.SerieMaquina.ToString();
            // The fan and exchanger flags come from the machine's objects, while the
            // optional-module flags come from the figure names.
            rel.IModuloVentilador = maquina.ConjuntoMotorVentilador != null;
            rel.IModuloTrocador = maquina.Serpentina != null;
            rel.IModuloDamper = modulos.Contains(Modulo.CaixaMistura);
            rel.IModuloEqualizador = modulos.Contains(Modulo.Equalizador);
            rel.IModuloResistencia = modulos.Contains(Modulo.ModuloResistencia);
            rel.IModuloFiltragemFina = modulos.Contains(Modulo.FiltroFino);
            rel.IModuloAtenuador = modulos.Contains(Modulo.Atenuador);
            rel.IModuloFiltragemAbsoluta = modulos.Contains(Modulo.FiltroAbsoluto);
            // The single assembly orientation is written into every module position field.
            rel.IPosicaoMontagemModulo = posicao;
            rel.IPosicaoMontagemModuloEqualizador = posicao;
            if (ambiente != null)
            {
                rel.IVazaoAr = Valor(ambiente.Vazao);
                rel.IVazaoAguaGelada = Valor(ambiente.ResfVazao);
                rel.IVazaoAguaQuente = Valor(ambiente.AquecVazao);
                rel.ITempEntradaAguaGelada = Valor(ambiente.ResfTEntrada);
                rel.ITempEntradaAguaQuente = Valor(ambiente.AquecTEntrada);
                if (ambiente.PressaoExterna != null)
                    rel.IPressaoEstatExtDisponivel = Valor(ambiente.PressaoExterna.VlrPressao, ambiente.PressaoExterna.Medida);
            }
            rel.IPressaoEstatTotal = string.Format("{0:N2} mmCA", selecao.QuedaPressaoTotal);
            // Fluid velocity is taken directly from TrocadorResfriamento.
            if (selecao.TrocadorResfriamento != null)
                rel.IVelFluido = string.Format("{0:N2} m/s", selecao.TrocadorResfriamento.VelDoFluido);

            // Módulo ventilador
            ConjuntoMotorVentilador conj = maquina.ConjuntoMotorVentilador;
            if (conj != null)
            {
                // The initial screen and the fan screen get the same mounting position text.
                rel.IPosicaoMontagemModuloVentilador = conj.PosicaoMontagem.ToString();
                rel.VPosicaoMontagemModuloVentilador = conj.PosicaoMontagem.ToString();
                rel.VTipoAplicacaoVentilador = selecao.TipoVentilador.ToString();
                rel.VVentiladorPintado = conj.VentiladorPintado.ToString();
                rel.VLadoMotorEletrico = conj.LadoMotorEletrico.ToString();
                rel.VAmortecedorModulo = conj.TipoAmortecedor;
                rel.VRpmVentilador = string.Format("{0:N0} rpm", selecao.RpmVentilador);
                rel.VPoliaMotor = selecao.PoliaMotor != null ? selecao.PoliaMotor.DscPolia : string.Empty;
                rel.VPoliaVentilador = selecao.PoliaVentilador != null ? selecao.PoliaVentilador.DscPolia : string.Empty;
                if (selecao.Motor != null)
                {
                    rel.VTipoMotorEletrico = selecao.Motor.DscTipoMotor;
                    rel.VPolaridadeMotorEletrico = selecao.Motor.PolaridadeMotor;
                    rel.VPotenciaMotorEletrico = selecao.Motor.DscMotor;
                }
                if (selecao.TensaoMotor != null)
                    rel.VTensaoFrequenciaMotor = selecao.TensaoMotor.DscTensaoMotor;
            }

            // Módulo trocador
            Serpentina serpentina = maquina.Serpentina;
            if (serpentina != null)
            {
                rel.TPosicaoMontagemModuloTrocador = posicao;
                if (serpentina.FiltroGrosso != null)
                {
                    rel.TClassePreFiltro = serpentina.FiltroGrosso.DscClasse;
                    rel.TTipoPreFiltro = serpentina.FiltroGrosso.DscFiltroGrosso;
                }
                // The same equipment side text is used for chilled water and hot water.
                rel.TLadoEquipamentoAguaGelada = serpentina.LadoEquipamento.ToString();
                rel.TLadoEquipamentoAguaQuente = serpentina.LadoEquipamento.ToString();
                if (selecao.TrocadorResfriamento != null)
                {
                    rel.TOpcoesModuloSerpentinaAguaGelada = selecao.TrocadorResfriamento.Modelo;
                    rel.TNumeroCircuitosAguaGelada = selecao.TrocadorResfriamento.Nrocircuito;
                    rel.TNumeroFilasAguaGelada = selecao.TrocadorResfriamento.Nrofila;
                    // FPI is printed as the numeric value here, while PreencheSerpentina prefers
                    // DscFpi.
                    rel.TNumeroAletasPorPolegadaAguaGelada = selecao.TrocadorResfriamento.VlrFpi.ToString();
                }
                // The heating option is true exactly when a heating exchanger was selected.
                rel.TOpcoesAquecimento = selecao.TrocadorAquecimento != null;
                if (selecao.TrocadorAquecimento != null)
                {
                    rel.TOpcoesModuloSerpentinaAguaQuente = selecao.TrocadorAquecimento.Modelo;
                    rel.TNumeroCircuitosAguaQuente = selecao.TrocadorAquecimento.Nrocircuito;
                    rel.TNumeroFilasAguaQuente = selecao.TrocadorAquecimento.Nrofila;
                    rel.TNumeroAletasPorPolegadaAguaQuente = selecao.TrocadorAquecimento.VlrFpi.ToString();
                }
            }

            // Damper, equalizador, resistência, filtragem fina, atenuador e filtragem absoluta
            if (maquina.CaixaMistura != null)
            {
                // Damper fields are filled only when the machine has a mixing box.
                rel.DPosicaoMontagemModulo = posicao;
                rel.DPosicaoMontagemDamper = maquina.CaixaMistura.Damper;
                rel.DClassePreFiltroDamper = maquina.CaixaMistura.DscClasse;
                rel.DTipoPreFiltroDamper = maquina.CaixaMistura.FiltroGrossoProGrid;
            }
            // The position fields of the equalizer, resistance, fine-filter, attenuator and
            // absolute-filter screens are set even when that module is absent.
            rel.EPosicaoMontagemModEqualizador = posicao;
            if (selecao.TanqueUmidificacao != null)
            {
                rel.ETanqueUmidificacao = selecao.TanqueUmidificacao.DscTanqueUmidificacao;
                rel.EPotenciaResistenciaTanqueUmidificacao = string.Format("{0:N2} kW", selecao.TanqueUmidificacao.VlrCapacidade);
            }
            if (selecao.TensaoTanqueUmidificacao != null)
                rel.ETensaoResistenciaTanqueUmidificacao = selecao.TensaoTanqueUmidificacao.DscTensao;
            rel.RPosicaoMontagemModResistencia = posicao;
            // The resistance description is printed only when the assembly contains a resistance
            // figure.
            if (modulos.Contains(Modulo.ModuloResistencia) && selecao.Resistencia != null)
                rel.RTipoResistAletada = selecao.Resistencia.DscResistencia;
            if (selecao.TensaoResistencia != null)
                rel.RTensaoAlimentResistencia = selecao.TensaoResistencia.DscTensao;
            rel.FFPosicaoMontagemModuloFiltragemFina = posicao;
            if (maquina.FiltroFino != null)
                rel.FFOpcoesFiltragemFina = maquina.FiltroFino.DscFiltroFino;
            rel.APosicaoMontagemModuloAtenuador = posicao;
            rel.FAPosicaoMontagemModuloFiltragemAbsoluta = posicao;
            // The absolute-filter option is filled only when the machine has one.
            if (maquina.FiltroAbsoluto != null)
                rel.FAOpcoesFiltragemAbsoluta = maquina.FiltroAbsoluto.DscFiltroAbsoluto;
        }

        #endregion Relatório
    }
}
