/*
 * Drives the main window's Preview and Relatório toolbar buttons on the UI thread, for a machine
 * that AbreMaquinaSelecionada builds and opens in its machine window. The preview test checks the
 * total weight and width against the catalogue rows for capacity 10, and checks that the module
 * pictures are written under the projects folder. It also checks that repainting leaves a picture
 * unchanged, and that a projects folder that cannot be written ends in an error form with no
 * visible preview. The report test answers the language dialog with English, then reads the
 * written PDF back through the external pdftotext tool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI.Formulários;
using Xunit;
using static Vortex.GUI.Tests.Apoio;

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// Preview and Relatório of the main window for a machine saved with its selection.
    /// </summary>
    public class ReportTests
    {
        #region Apoio

        /// <summary>
        /// A project with one machine (mixing box, coil, fan) holding, if asked, a selection of capacity 10 TR,
        /// opened in its machine window as the project tree opens it.
        /// </summary>
        private static FrmPosicaoMontagem AbreMaquinaSelecionada(bool comSelecao)
        {
            return AbreMaquina(NovoProjeto(Serie.Vortex, projeto =>
            {
                projeto.NomeProjeto = "Obra Relatorio";
                projeto.NomeEmpresa = "Cliente Relatorio";
                projeto.Projetista = "Eng Relatorio";
                Maquina maquina = projeto.Maquinas.Maquina[0];
                // The random suffix gives each run its own machine name, so the PDF named after
                // the machine never matches a file left by another run.
                maquina.DscNomeMaquina = "AHU-REL-" + Guid.NewGuid().ToString("N").Substring(0, 6);
                maquina.CaixaMistura = new CaixaMistura();
                maquina.ModulosDaMontagem = new Montagem("picSerpentina", "picConjuntoMotorVentilador");
                maquina.ModulosDaMontagem.CaixaMistura = "picCaixaMistura";
                // Without a selection the machine keeps its modules but has no Selecao, which is
                // the case where Relatório must stay disabled.
                if (!comSelecao)
                    return;
                Selecao selecao = new Selecao();
                // Capacity 10 is what ties this machine to the catalogue rows filtered by
                // Codcapacidade == 10 in the preview test.
                selecao.Capacidade = new Capacidade { VlrCapacidade = 10, DscCapacidade = "10 TR", AFace = 76 };
                selecao.TipoVentilador = TipoVentilador.LimitLoad;
                selecao.Ventilador = new Ventilador { FanModel = "LL-315" };
                // Pesomotor 25 and Pesotrocador 40 are the literal 25 and 40 added to the module
                // weights in the expected preview total.
                selecao.Motor = new Motor { DscMotor = "3 CV", DscTipoMotor = "Alto Rendimento", PolaridadeMotor = "4", FrequenciaMotor = "60 Hz", Pesomotor = 25 };
                selecao.TrocadorResfriamento = new Trocador { Modelo = "T-4R-10", Nrofila = "4", Nrocircuito = "10", Nrotubo = "16", CapTotal = 35.2, CapSensible = 25.1, Pesotrocador = 40 };
                selecao.RpmVentilador = 1450;
                selecao.PSound = 80;
                selecao.Ambiente.Cidade = new Cidade { DscCidade = "São Paulo", DscUf = "SP" };
                selecao.Ambiente.Vazao.VlrVazao = 5000;
                maquina.Selecao = selecao;
            }));
        }

        #endregion

        [Fact]
        public void Preview_MostraVistasComDimensoesEPesoEGravaFigurasDosModulos()
        {
            NaUI(() =>
            {
                AbreMaquinaSelecionada(true);
                // Removing the modules folder first means the File.Exists checks below can only
                // pass if this click wrote the pictures.
                string modulos = Mdi.Config.DiretorioProjetos + "/modulos";
                if (Directory.Exists(modulos))
                    Directory.Delete(modulos, true);

                Mdi.tsbPreview.PerformClick();

                // Single also fails if the click opened more than one preview window.
                frmCriaJpg preview = Application.OpenForms.OfType<frmCriaJpg>().Single();
                Assert.True(preview.Visible);
                // Catalogue (capacity 10, series Vortex): mixing box, coil + coil weight, fan + motor weight.
                List<CapacidadeModuloVentilador> cat = FacadeConverter.GetXml<CapacidadeModuloVentiladores>().ListCapacidadeModVentiladores
                    .FindAll(c => c.Codcapacidade == 10);
                Func<long, CapacidadeModuloVentilador> mod = cod => cat.Find(c => c.Codmodulo == cod);
                // Expected weight is the Vortex weight of modules 1, 2 and 8 plus the coil's 40
                // and the motor's 25; three decimals absorb rounding in the double sums.
                Assert.Equal(mod(1).PesoModuloVortex + mod(2).PesoModuloVortex + 40 + mod(8).PesoModuloVortex + 25, preview.PesoTotal, 3);
                Assert.Equal(mod(1).Larguramodulo + mod(2).Larguramodulo + mod(8).Larguramodulo, preview.LarguraTotal, 3);
                // Three modules give pictures modulo0.jpg to modulo2.jpg, numbered from zero in
                // the order of ListMods.
                Assert.Equal(3, preview.ListMods.Count);
                for (int i = 0; i < 3; i++)
                    Assert.True(File.Exists(modulos + "/modulo" + i + ".jpg"));
                Assert.True(File.Exists(Mdi.Config.DiretorioProjetos + "/img_rodape.jpg"));
                // Each paint draws the weights on a clean copy of the module's picture: painting again changes nothing.
                Func<byte[]> figura = () =>
                {
                    MemoryStream png = new MemoryStream();
                    // pictureBox is a private array read through Campo; index 1 is the second
                    // module's picture, saved as PNG so the bytes can be compared.
                    Campo<PictureBox[]>(preview, "pictureBox")[1].Image.Save(png, ImageFormat.Png);
                    return png.ToArray();
                };
                preview.Refresh();
                byte[] primeira = figura();
                preview.Refresh();
                preview.Refresh();
                Assert.Equal(primeira, figura());
                preview.Close();

                // A projects folder that can't be written: one error, and no preview painted with missing pictures.
                string pasta = Mdi.Config.DiretorioProjetos;
                // GetTempFileName creates a file, so using its path as the projects folder makes
                // every write beneath it fail.
                Mdi.Config.DiretorioProjetos = Path.GetTempFileName();
                try
                {
                    // The Roteiro closes the frmErro as soon as it appears during the click;
                    // DoEvents then lets pending messages run before the windows are inspected.
                    new Roteiro().Quando<frmErro>(f => f.Close()).Executa(Mdi.tsbPreview.PerformClick);
                    Application.DoEvents();
                    // The main window must still be open after the failure.
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is VortexMdi);
                    Assert.DoesNotContain(Application.OpenForms.OfType<frmCriaJpg>(), f => f.Visible);
                }
                finally { Mdi.Config.DiretorioProjetos = pasta; }
            });
        }

        [Fact]
        public void Relatorio_GravaPdfComOsDadosDaMaquinaNoIdiomaEscolhido()
        {
            NaUI(() =>
            {
                AbreMaquinaSelecionada(false);
                // A machine without a selection leaves Relatório disabled.
                Assert.False(Mdi.tsbRelatorio.Enabled);

                // Opening a second machine that has a selection is enough to enable the button.
                FrmPosicaoMontagem frm = AbreMaquinaSelecionada(true);
                Assert.True(Mdi.tsbRelatorio.Enabled);
                // Roteiro returns the messages shown during the click, and answers the dialog
                // found by its title.
                List<string> mensagens = new Roteiro()
                    .Quando(f => f.Text == "Idioma do Relatório", f =>
                    {
                        f.Controls.OfType<ComboBox>().First().SelectedItem = Idioma.English;
                        // DialogResult is set to OK before Close, so the caller sees the language
                        // choice confirmed rather than cancelled.
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    })
                    .Executa(Mdi.tsbRelatorio.PerformClick);

                string pdf = Path.Combine(Mdi.Config.DiretorioRelatorios, frm.Maquina.DscNomeMaquina + ".pdf");
                // One of the messages shown must name the full PDF path in the reports folder.
                Assert.Contains(mensagens, m => m.Contains(pdf));
                // The "-" argument makes pdftotext write the text to standard output; the quotes
                // keep a path with spaces as one argument.
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string texto = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // The English headings show that the chosen language reached the report; the other
                // values come from the project and the selection built above.
                foreach (string valor in new[] { "SELECTION REPORT", "Cliente Relatorio", "Obra Relatorio", frm.Maquina.DscNomeMaquina,
                                                 "10 TR", "T-4R-10", "LL-315", "3 CV", "START SCREEN VARIANT CONFIGURATION", "SCREEN DAMPER MODULE" })
                    Assert.Contains(valor, texto);
                // The PDF is deleted so the reports folder does not fill up across runs.
                File.Delete(pdf);
            });
        }
    }
}
