/*
 * Checks the entity and business layer against the catalog XML files placed next to the test
 * binaries: loading catalogs, listing converter values, writing and reading a project, ordering
 * assembly modules, unit conversion, period passwords and property-grid read-only rules. The
 * constructor points both facades at that folder before each test. Some tests change static state,
 * such as Amortecedores.TipoVentilador, that later reads depend on, so such state is set right
 * before it is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Vortex.Biz;
using Vortex.Entidade;
using Xunit;

namespace Vortex.Entidade.Tests
{
    public class EntidadeTests
    {
        /// <summary>
        /// Trailing separator removed so the value has the same form as the application's startup
        /// folder.
        /// </summary>
        static readonly string pasta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

        /// <summary>
        /// xUnit creates a new instance for each test, so both static paths are set again before
        /// every test.
        /// </summary>
        public EntidadeTests()
        {
            // Como o programa faz com Application.StartupPath.
            Facade.pathDiretorioAplicacao = pasta;
            // FacadeConverter keeps its own path, so both must be set.
            FacadeConverter.pathDiretorioAplicacao = pasta;
        }

        [Fact]
        public void Catalogos_CarregamPelasConfiguracoesDoPrograma()
        {
            // mmH2O must exist as a pressure unit; the conversion test uses it.
            Assert.Contains(Facade.GetXml<Medidas>().Medida, m => m.DscMedida == "mmH2O" && m.DscTipoMedida == TipoMedida.Pressao);
            Assert.Equal(92.6, Facade.GetXml<Cidades>().Cidade.First(c => c.DscCidade == "São Paulo").Pressao.VlrPressao);
            Assert.NotEmpty(Facade.GetXml<Modulos>().Modulo);
            Assert.NotEmpty(Facade.GetXml<Motores>().ListaMotores);
            Assert.Equal(new[] { 10d, 20d }, Facade.GetXml<Capacidades>().ListCapacidade.Select(c => c.VlrCapacidade));
            Assert.Equal(4, Facade.GetXml<Ventiladores>().ListVentilador.Count);
            Assert.NotEmpty(Facade.GetXml<Trocadores>().ListTrocador);
            Assert.NotEmpty(Facade.GetXml<Circuitagens>().Circuitagem);
            Assert.NotEmpty(Facade.GetXml<Polias>().ListaPolia);
            Assert.NotEmpty(Facade.GetXml<VentiladoresMotores>().ListVentiladorMotor);
            Assert.NotEmpty(Facade.GetXml<MotorVentiladorPolias>().ListaMotorVentiladorPolia);
            Assert.NotEmpty(Facade.GetXml<VentiladorMotorPolias>().ListaVentiladorMotorPolia);
            Assert.NotEmpty(Facade.GetXml<CapacidadeModuloVentiladores>().ListCapacidadeModVentiladores);
            Assert.NotEmpty(Facade.GetXml<MotoresTensoes>().ListTensaoMotor);
            Assert.NotEmpty(FacadeConverter.GetXml<Fluidos>().Fluido);
            Assert.NotEmpty(FacadeConverter.GetXml<Tensoes>().ListaTensoes);
            Assert.NotEmpty(FacadeConverter.GetXml<Resistencias>().ListaResistencia);
            // Filtering tanks by capacity 20 leaves two of them.
            Assert.Equal(2, new TanqueUmidificacao { VlrCapacidade = 20 }.filtraTanques().ListaTanques.Count);

            Configuracoes config = Facade.GetXml<Configuracoes>();
            // The configured project and report folders must exist on the test host.
            Assert.True(Directory.Exists(config.DiretorioProjetos));
            Assert.True(Directory.Exists(config.DiretorioRelatorios));
        }

        [Fact]
        public void Conversores_ListamOsValoresDoCatalogo()
        {
            Assert.Equal(new[] { "9 FPI", "14 FPI" }, new FpiConverter().GetList());
            Assert.Contains("N/A", new FiltroFinoConverter().GetList());
            Assert.Equal(new[] { "N/A", "Bolsa", "Plissado" }, new FiltragemMeioFiltranteFiltroFino().GetList());
            Assert.Contains("N/A", new FiltroAbsolutoConverter().GetList());
            Assert.Contains("N/A", new FiltroGrossoConverter().GetList());
            Assert.Equal(new[] { "Full", "Half" }, new CircuitagemConverter().GetList());
            Assert.Equal(new[] { "Direito", "Esquerdo" }, new LadoMotoresEletricos().GetList());
            Assert.Equal(6, new DamperConverter().GetList().Count);

            // TipoVentilador is static, so it is set right before each GetList and stays set
            // afterwards: Axial lists only Borracha, Sirocco adds Mola.
            Amortecedores.TipoVentilador = TipoVentilador.Axial;
            Assert.Equal(new[] { "Borracha" }, new Amortecedores().GetList());
            Amortecedores.TipoVentilador = TipoVentilador.Sirocco;
            Assert.Equal(new[] { "Borracha", "Mola" }, new Amortecedores().GetList());
        }

        [Fact]
        public void Projeto_GravaELeDeVolta()
        {
            Projeto projeto = new Projeto { NomeProjeto = "Obra A" };
            Maquina maquina = new Maquina { Id = 1, DscNomeMaquina = "AHU-1", SerieMaquina = Serie.VortexPro };
            maquina.Serpentina = new Serpentina();
            maquina.Serpentina.Fpi = new Fpi { DscFpi = "14 FPI", VlrFpi = 14 };
            maquina.ConjuntoMotorVentilador = new ConjuntoMotorVentilador { DscTipoVentilador = TipoVentilador.LimitLoad, PosicaoMontagem = PosicaoMontagemVentilador.H4, TipoAmortecedor = "Mola" };
            // Montagem starts from the coil and fan; CaixaMistura is added in front of them, as
            // the order asserted below shows.
            maquina.ModulosDaMontagem = new Montagem("picSerpentina", "picConjuntoMotorVentilador");
            maquina.ModulosDaMontagem.AddModulo(Modulo.CaixaMistura, "picCaixaMistura");
            maquina.Selecao = new Selecao();
            maquina.Selecao.Ventilador = new Ventilador { CodFan = 3, FanModel = "LL280" };
            maquina.Selecao.TensaoMotor = new Tensao { VlrTensao = 380 };
            // O filtro absoluto escolhido na grade guarda a classe do catálogo sem perder a escolha.
            maquina.FiltroAbsoluto = new FiltroAbsoluto { FiltroAbsolutoProGrid = "H13 Minipleat 292 mm" };
            // Assigning the catalog after the choice keeps the chosen text and derives the class
            // H13 from it.
            maquina.FiltroAbsoluto.ListFiltros = FacadeConverter.GetXml<FiltroAbsolutos>();
            Assert.Equal("H13 Minipleat 292 mm", maquina.FiltroAbsoluto.FiltroAbsolutoProGrid);
            Assert.Equal("H13", maquina.FiltroAbsoluto.DscClasse);
            projeto.Maquinas.Maquina.Add(maquina);

            // A unique temp file name keeps repeated runs apart; the file is deleted in finally
            // even when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // Sem data de revisão (projeto novo) e depois com data.
                foreach (DateTime? data in new DateTime?[] { null, new DateTime(2024, 5, 2) })
                {
                    // Each pass writes and reads back, checking that an absent revision date stays
                    // null and a set one survives.
                    projeto.DateUltimaRevisao = data;
                    Facade.SetXml(projeto, path);
                    Projeto lido = Facade.GetXml<Projeto>(path);

                    Assert.Equal(data, lido.DateUltimaRevisao);
                    Maquina m = lido.Maquinas.Maquina.Single();
                    Assert.Equal(Serie.VortexPro, m.SerieMaquina);
                    Assert.Equal(14, m.Serpentina.Fpi.VlrFpi);
                    Assert.Equal(TipoVentilador.LimitLoad, m.ConjuntoMotorVentilador.DscTipoVentilador);
                    Assert.Equal("Mola", m.ConjuntoMotorVentilador.TipoAmortecedor);
                    Assert.Equal("LL280", m.Selecao.Ventilador.FanModel);
                    Assert.Equal(380, m.Selecao.TensaoMotor.VlrTensao);
                    Assert.Equal("H13 Minipleat 292 mm", m.FiltroAbsoluto.FiltroAbsolutoProGrid);
                    // Only the first three positions are compared, since the assembly holds
                    // further entries.
                    Assert.Equal(new[] { "picCaixaMistura", "picSerpentina", "picConjuntoMotorVentilador" }, m.ModulosDaMontagem.Modulos.Take(3));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Montagem_OrdenaOsModulosERetiraOsQueDependemDoRemovido()
        {
            Montagem montagem = new Montagem("picSerpentina", "picConjuntoMotorVentilador");
            montagem.AddModulo(Modulo.FiltroAbsoluto, "picFiltroAbsoluto");
            // Empty strings fill unused positions in Modulos, so the order assertion below filters
            // them out.
            montagem.AddModulo(Modulo.CaixaMistura, "picCaixaMistura");

            // A caixa de mistura vai à frente e o filtro absoluto leva consigo o filtro fino, depois do ventilador.
            Assert.Equal(new[] { "picCaixaMistura", "picSerpentina", "picConjuntoMotorVentilador", "picEqualizador3", "picFiltroFino", "picFiltroAbsoluto" },
                montagem.Modulos.Where(m => m != string.Empty));

            // Sem filtro fino não há filtro absoluto.
            montagem.RemoveModulo(Modulo.FiltroFino);
            // Removing the fine filter also takes out the absolute filter added with it.
            Assert.DoesNotContain("picFiltroAbsoluto", montagem.Modulos);
            Assert.DoesNotContain("picFiltroFino", montagem.Modulos);
        }

        [Fact]
        public void Conversao_ConverteEntreUnidadesDoMesmoTipo()
        {
            Medidas medidas = Facade.GetXml<Medidas>();
            Func<string, Medida> medida = d => medidas.Medida.First(m => m.DscMedida == d);

            // 1 kPa is 101.972 mmH2O to three decimals.
            Conversao pressao = new Conversao { Vlr = 1, Medida = medida("kPa") };
            Assert.Equal(101.972, pressao.Converter(medida("mmH2O").VlrMedida), 3);

            // 7200 m3/h divided by 3600 s per hour gives 2 m3/s.
            Conversao vazao = new Conversao { Vlr = 7200, Medida = medida("m3/h") };
            Assert.Equal(2, vazao.Converter(medida("m3/s").VlrMedida), 6);

            // Temperature needs an offset as well as a factor: 25 C × 9/5 + 32 = 77 F, and 77 F
            // converts back to 25 C.
            Assert.Equal(77, new Conversao { Vlr = 25, Medida = medida("C") }.Converter(medida("F").VlrMedida), 6);
            Assert.Equal(25, new Conversao { Vlr = 77, Medida = medida("F") }.Converter(medida("C").VlrMedida), 6);
        }

        [Fact]
        public void Senhas_PeriodoLiberadoSoNoMesmoSemestre()
        {
            // Month 3 against month 6 of the same year is the same half-year and passes; month 7
            // of that year or month 3 of the next do not.
            Assert.True(Senhas.VerificaPeriodo("3/2014", new Periodo(6, 2014)));
            Assert.False(Senhas.VerificaPeriodo("3/2014", new Periodo(7, 2014)));
            Assert.False(Senhas.VerificaPeriodo("3/2014", new Periodo(3, 2015)));
            // A value with no month, or null, never passes.
            Assert.False(Senhas.VerificaPeriodo("2014", new Periodo(3, 2014)));
            Assert.False(Senhas.VerificaPeriodo(null, new Periodo(3, 2014)));

            // The password depends only on the half-year: months 1 and 6 share one, and month 7
            // has another.
            Assert.Equal(Senhas.GetSenhaPeriodo(new Periodo(1, 2014)), Senhas.GetSenhaPeriodo(new Periodo(6, 2014)));
            Assert.NotEqual(Senhas.GetSenhaPeriodo(new Periodo(6, 2014)), Senhas.GetSenhaPeriodo(new Periodo(7, 2014)));
            Assert.Equal(string.Empty, Senhas.GetSenhaPeriodo(new Periodo(1, 2030)));
        }

        [Fact]
        public void Progrid_DeixaOsCamposDaSerpentinaEditaveis()
        {
            // A SerpentinaProGrid não tem campos de aquecimento: tudo fica editável e nada é apagado.
            SerpentinaProGrid grid = new SerpentinaProGrid { FiltroGrosso = "N/A" };
            Progrid.SetReadOnlyItens(grid, true, true);
            // Read through TypeDescriptor, which is what a property grid sees.
            Assert.False(System.ComponentModel.TypeDescriptor.GetProperties(grid)["FpiProGridResfriamento"].IsReadOnly);

            // Returns the same instance rather than a copy.
            Assert.Same(grid, Progrid.GetReadOnlyItens(grid));
            Assert.Equal("N/A", grid.FiltroGrosso);
            // The cooling FPI keeps its starting value of 9 FPI, the first value FpiConverter
            // lists.
            Assert.Equal("9 FPI", grid.FpiProGridResfriamento);
        }
    }
}
