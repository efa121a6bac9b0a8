using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Vortex.Biz;
using Vortex.Entidade;
using Vortex.GUI.Formulários;
using Xunit;

// The windows of every test class share Mono's one WinForms driver: the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vortex.GUI.Tests
{
    /// <summary>
    /// Preview and Relatório of the main window for a machine saved with its selection.
    /// </summary>
    public class ReportTests
    {
        #region Apoio

        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> fila = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static VortexMdi mdi;

        static ReportTests()
        {
            // The program runs in pt-BR (Program.Main).
            Thread ui = new Thread(() => { foreach (Action a in fila.GetConsumingEnumerable()) a(); });
            ui.CurrentCulture = ui.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        private static void NaUI(Action acao)
        {
            Exception erro = null;
            using (ManualResetEventSlim fim = new ManualResetEventSlim())
            {
                fila.Add(() => { try { acao(); } catch (Exception ex) { erro = ex; } finally { fim.Set(); } });
                fim.Wait();
            }
            if (erro != null)
                throw new Exception(erro.Message, erro);
        }

        /// <summary>
        /// Runs acao answering the language question with idioma and every message box with OK;
        /// returns the message texts shown.
        /// </summary>
        private static List<string> Responde(Action acao, Idioma idioma)
        {
            List<string> textos = new List<string>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo texto = f.GetType().GetField("msgbox_text", Todos);
                    if (texto != null)
                        textos.Add((string)texto.GetValue(f));
                    else if (f.Text == "Idioma do Relatório")
                        f.Controls.OfType<ComboBox>().First().SelectedItem = idioma;
                    else
                        continue;
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            t.Start();
            try { acao(); }
            finally { t.Stop(); t.Dispose(); }
            return textos;
        }

        /// <summary>
        /// A project with one machine (mixing box, coil, fan) holding a selection of capacity 10 TR, opened
        /// in its machine window as the project tree opens it.
        /// </summary>
        private static FrmPosicaoMontagem AbreMaquinaSelecionada(bool comSelecao)
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            Facade.pathDiretorioAplicacao = pasta;
            FacadeConverter.pathDiretorioAplicacao = pasta;
            FacadeConverter.tituloSofware = "Vortex Selection - V. 4.15";

            Projeto projeto = new Projeto();
            projeto.NomeProjeto = "Obra Relatorio";
            projeto.NomeEmpresa = "Cliente Relatorio";
            projeto.Projetista = "Eng Relatorio";
            projeto.FileName = Path.Combine(Path.GetTempPath(), "vortex-rel-" + Guid.NewGuid().ToString("N") + ".vtx");
            Maquina maquina = new Maquina();
            maquina.Id = 1;
            maquina.DscNomeMaquina = "AHU-REL-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            maquina.SerieMaquina = Serie.Vortex;
            maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador();
            maquina.Serpentina = new Serpentina();
            maquina.CaixaMistura = new CaixaMistura();
            maquina.ModulosDaMontagem = new Montagem("picSerpentina", "picConjuntoMotorVentilador");
            maquina.ModulosDaMontagem.CaixaMistura = "picCaixaMistura";
            if (comSelecao)
            {
                Selecao selecao = new Selecao();
                selecao.Capacidade = new Capacidade { VlrCapacidade = 10, DscCapacidade = "10 TR", AFace = 76 };
                selecao.TipoVentilador = TipoVentilador.LimitLoad;
                selecao.Ventilador = new Ventilador { FanModel = "LL-315" };
                selecao.Motor = new Motor { DscMotor = "3 CV", DscTipoMotor = "Alto Rendimento", PolaridadeMotor = "4", FrequenciaMotor = "60 Hz", Pesomotor = 25 };
                selecao.TrocadorResfriamento = new Trocador { Modelo = "T-4R-10", Nrofila = "4", Nrocircuito = "10", Nrotubo = "16", CapTotal = 35.2, CapSensible = 25.1, Pesotrocador = 40 };
                selecao.RpmVentilador = 1450;
                selecao.PSound = 80;
                selecao.Ambiente.Cidade = new Cidade { DscCidade = "São Paulo", DscUf = "SP" };
                selecao.Ambiente.Vazao.VlrVazao = 5000;
                maquina.Selecao = selecao;
            }
            projeto.Maquinas.Maquina.Add(maquina);
            Facade.SetXml(projeto, projeto.FileName);

            if (mdi == null)
            {
                mdi = new VortexMdi();
                mdi.Show();
            }
            mdi.DpProjeto.Projeto = projeto;
            mdi.ShowDockContentPosicaoMontagem(false, maquina);
            return mdi.FrmPosicaoMontagem;
        }

        private static void Fecha(FrmPosicaoMontagem frm)
        {
            frm.GetType().GetField("isChanged", Todos).SetValue(frm, false);
            frm.Close();
        }

        #endregion

        [Fact]
        public void Preview_MostraVistasComDimensoesEPesoEGravaFigurasDosModulos()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem frm = AbreMaquinaSelecionada(true);
                string modulos = mdi.Config.DiretorioProjetos + "/modulos";
                if (Directory.Exists(modulos))
                    Directory.Delete(modulos, true);

                mdi.tsbPreview.PerformClick();

                frmCriaJpg preview = Application.OpenForms.OfType<frmCriaJpg>().Single();
                Assert.True(preview.Visible);
                // Catalogue (capacity 10, series Vortex): mixing box, coil + coil weight, fan + motor weight.
                List<CapacidadeModuloVentilador> cat = FacadeConverter.GetXml<CapacidadeModuloVentiladores>().ListCapacidadeModVentiladores
                    .FindAll(c => c.Codcapacidade == 10);
                Func<long, CapacidadeModuloVentilador> mod = cod => cat.Find(c => c.Codmodulo == cod);
                Assert.Equal(mod(1).PesoModuloVortex + mod(2).PesoModuloVortex + 40 + mod(8).PesoModuloVortex + 25, preview.PesoTotal, 3);
                Assert.Equal(mod(1).Larguramodulo + mod(2).Larguramodulo + mod(8).Larguramodulo, preview.LarguraTotal, 3);
                Assert.Equal(3, preview.ListMods.Count);
                for (int i = 0; i < 3; i++)
                    Assert.True(File.Exists(modulos + "/modulo" + i + ".jpg"));
                Assert.True(File.Exists(mdi.Config.DiretorioProjetos + "/img_rodape.jpg"));
                preview.Close();
                Fecha(frm);
            });
        }

        [Fact]
        public void Relatorio_GravaPdfComOsDadosDaMaquinaNoIdiomaEscolhido()
        {
            NaUI(() =>
            {
                FrmPosicaoMontagem semSelecao = AbreMaquinaSelecionada(false);
                Assert.False(mdi.tsbRelatorio.Enabled);
                Fecha(semSelecao);

                FrmPosicaoMontagem frm = AbreMaquinaSelecionada(true);
                Assert.True(mdi.tsbRelatorio.Enabled);
                List<string> mensagens = Responde(() => mdi.tsbRelatorio.PerformClick(), Idioma.English);

                string pdf = Path.Combine(mdi.Config.DiretorioRelatorios, frm.Maquina.DscNomeMaquina + ".pdf");
                Assert.Contains(mensagens, m => m.Contains(pdf));
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                string texto = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                foreach (string valor in new[] { "SELECTION REPORT", "Cliente Relatorio", "Obra Relatorio", frm.Maquina.DscNomeMaquina,
                                                 "10 TR", "T-4R-10", "LL-315", "3 CV", "START SCREEN VARIANT CONFIGURATION", "SCREEN DAMPER MODULE" })
                    Assert.Contains(valor, texto);
                File.Delete(pdf);
                Fecha(frm);
            });
        }
    }
}
