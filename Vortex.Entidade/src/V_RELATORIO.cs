/*
 * Builds a PDF selection report for one air-handling machine with iTextSharp, in Portuguese,
 * English or Spanish. Callers store raw values through the setters. Each labelled getter returns a
 * localized label, an '@' and the value, and it picks the language from IdiomaRelatorio at read
 * time. AdicionaModulosDoRelatorio finds a section's properties by name prefix through reflection,
 * splits each string on '@' and writes label and value cells into a table. GeraPdf places the
 * sections in two column blocks, one per page, according to the machine's parts and the Mostra
 * flags, then opens the document and draws the header, footer and image. The writer from
 * CriaRelatorio must exist before GeraPdf runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Vortex.Entidade
{
	/// <summary>
	/// Holds every report value as a string field behind a localizing property, along with the
	/// shared fonts and the Maquina whose parts decide which sections appear. One instance produces
	/// one report: the constructor needs the machine, and the setters must be filled before
	/// GeraPdf. IdiomaRelatorio is read every time a getter runs, so changing it between sections
	/// mixes languages inside one document.
	/// </summary>
	public class V_RELATORIO
	{
		/// <summary>
		/// Helvetica with Cp1252 encoding, created once in the constructor. The section, cell and
		/// subtitle fonts and the report title fonts in GeraPdf are all built from it.
		/// </summary>
		public BaseFont bf;

		/// <summary>
		/// 9-point normal font for the section titles written by AdicionaModulosDoRelatorio.
		/// </summary>
		public Font fonteTitulo;

		/// <summary>
		/// 6-point font used only for the Portuguese sound-power subtitle.
		/// </summary>
		public Font fonteDetalhePotSon;

		/// <summary>
		/// 6.5-point font for every label and value cell, the section sub-headings and the note
		/// under the modules image.
		/// </summary>
		public Font fonteProp;

		public List<string> listaValores;

		/// <summary>
		/// The machine being reported. Whether its Serpentina and ConjuntoMotorVentilador are null
		/// decides which cooling rows, which sections and which page layout GeraPdf uses. The Pot
		/// getters also read the fan type from it.
		/// </summary>
		public Maquina maquina;

		private Paragraph paragrafo;

		/// <summary>
		/// Read on each getter call. Any value other than Português and English falls to each
		/// getter's last return, which holds Spanish text in some getters and repeats the
		/// Portuguese text in others.
		/// </summary>
		private Idioma idiomaRelatorio;

		/// <summary>
		/// When true, GeraPdf prints the heating and heating-coil sections. Combined with a fan
		/// assembly, it also sends the later sections to page two.
		/// </summary>
		private bool mostraAquecimento;

		/// <summary>
		/// When true, GeraPdf adds the resistance section. The page it lands on depends on the
		/// heating flag and on the fan assembly.
		/// </summary>
		private bool mostraResistencia;

		/// <summary>
		/// When true, GeraPdf adds the humidifier section, placed by the same heating-and-fan test
		/// as the other optional sections.
		/// </summary>
		private bool mostraUmidificador;

		/// <summary>
		/// When true, GeraPdf adds the mixing-box section. Its single row comes from
		/// CaixaMisturaDamper.
		/// </summary>
		private bool mostraCaixaMistura;

		/// <summary>
		/// Raw project values. The setters store them as given, and the Proj getters add the label
		/// only when the value is read.
		/// </summary>
		private string projCliente;

		private string projObra;

		private string projTag;

		private string projPor;

		private string geralSerie;

		private string geralModelo;

		private string geralFrequencia;

		private string geralPosicao;

		private string geralLadoHidraulica;

		/// <summary>
		/// Backing list for MMLista. Each string becomes one row of the single-column
		/// machine-modules table, in list order. An empty list gives the section title with no
		/// rows.
		/// </summary>
		private List<string> mMLista;

		/// <summary>
		/// Cooling values stored as text. Nothing here parses them, so each one prints exactly as
		/// given after its label.
		/// </summary>
		private string resfEntradaVazao;

		private string resfEntradaTbs;

		private string resfEntradaTbu;

		private string resfEntradaURel;

		private string resfEntradaUAbs;

		private string resfEntradaPressao;

		private string resfEntradaRo;

		private string resfEntradaFluido;

		private string resfEntradaConcentracao;

		private string resfEntradaVazaoAgua;

		private string resfEntradaTempAgua;

		private string resfSaidaCargaTermica;

		private string resfSaidaCargaSensivel;

		private string resfSaidaTbs;

		private string resfSaidaTbu;

		private string resfSaidaURel;

		private string resfSaidaArVelocFace;

		private string resfSaidaFluidoTemperatura;

		private string resfSaidaPerdaCargaAgua;

		private string resfInsuflamentoTbs;

		private string resfInsuflamentoTbu;

		private string resfInsuflamentoCapTotal;

		private string resfInsuflamentoCapSensible;

		private string resfInsuflamentoFCS;

		private string resfVelFluido;

		/// <summary>
		/// A plain flag, not a label string. The cooling-coil section turns it into a full-width
		/// note instead of a label/value row.
		/// </summary>
		private bool serpResfDuploTrocador;

		private string serpResfTubo;

		private string serpResfAleta;

		private string serpResfDInt;

		private string serpResfDExt;

		private string serpResfEsp;

		private string serpResfFpi;

		private string serpResfAreaFace;

		private string serpResfComprimentoAletado;

		private string serpResfFatorIncrustacao;

		private string serpResfNroFilas;

		private string serpResfNroCircuitos;

		private string serpResfNroTubos;

		private string serpResfConexao;

		/// <summary>
		/// Heating values. The Aquecimento section prints them with no check on the machine's
		/// parts, and GeraPdf asks for that section only when mostraAquecimento is true.
		/// </summary>
		private string aquecEntradaVazao;

		private string aquecEntradaTbs;

		private string aquecEntradaTbu;

		private string aquecEntradaURel;

		private string aquecEntradaUAbs;

		private string aquecEntradaPressao;

		private string aquecEntradaRo;

		private string aquecEntradaFluido;

		private string aquecEntradaConcentracao;

		private string aquecEntradaVazaoAgua;

		private string aquecEntradaTempAgua;

		private string aquecSaidaCargaTermica;

		private string aquecSaidaTbs;

		private string aquecSaidaTbu;

		private string aquecSaidaURel;

		private string aquecSaidaFluidoTemperatura;

		private string aquecSaidaPerdaCargaAgua;

		private string aquecInsuflamentoTbs;

		private string aquecInsuflamentoTbu;

		private string aquecInsuflamentoCapTotal;

		private string aquecInsuflamentoCapSensible;

		private string aquecInsuflamentoFCS;

		private string serpAquecTubo;

		private string serpAquecAleta;

		private string serpAquecDInt;

		private string serpAquecDExt;

		private string serpAquecEsp;

		private string serpAquecFpi;

		private string serpAquecAreaFace;

		private string serpAquecComprimentoAletado;

		private string serpAquecFatorIncrustacao;

		private string serpAquecNroFilas;

		private string serpAquecNroCircuitos;

		private string serpAquecNroTubos;

		private string serpAquecConexao;

		/// <summary>
		/// Humidifier values, printed by the Umidificador section when MostraUmidificador is set.
		/// </summary>
		private string umidifPotenciaTotal;

		private string umidifNumeroTanque;

		private string umidifPotenciaTanque;

		/// <summary>
		/// CaixaMisturaDamper is the only property whose name starts with CaixaMistura, so this
		/// value is the mixing-box section's single row.
		/// </summary>
		private string caixaMisturaDamper;

		/// <summary>
		/// Resistance values. The four Resist getters are the only properties with that prefix, so
		/// the resistance section has four rows.
		/// </summary>
		private string resistPotenciaCircuito;

		private string resistNumeroCircuitos;

		private string resistPotenciaTotal;

		private string resistDescricao;

		/// <summary>
		/// Pressure-drop values. The PerdaCargaAr section prints all eleven PerdaCarga properties
		/// whether or not the machine has the matching part, because no filter applies there.
		/// </summary>
		private string perdaCargaMistura;

		private string perdaCargaResfriamento;

		private string perdaCargaAquecimento;

		private string perdaCargaEqualizador;

		private string perdaCargaResistencia;

		private string perdaCargaAtenuador;

		private string perdaCargaFiltroFino;

		private string perdaCargaFiltroAbsoluto;

		private string perdaCargaFiltroGrosso;

		private string perdaCargaCargaExterna;

		private string perdaCargaTotal;

		/// <summary>
		/// Goes into the fan section title rather than into a row. Its getter returns it with no
		/// label.
		/// </summary>
		private string ventTipoVentilador;

		private string ventModelo;

		private string ventRotacao;

		private string ventConsumoEstimado;

		private string ventVelocidadeDescarga;

		private string ventPosicaoMontagem;

		private string ventLadoMotor;

		private string ventPintado;

		private string ventTipoAmortecedor;

		private string ventPoliaVentilador;

		private string ventFuroPoliaVentilador;

		private string ventMotor;

		private string ventTensaoAlimentacao;

		private string ventTensaoMotor;

		private string ventTipoMotor;

		private string ventPolos;

		private string ventPoliaMotor;

		private string ventFuroPoliaMotor;

		/// <summary>
		/// Raw sound power for each octave band, stored as text. The Pot getters parse it with
		/// double.Parse and subtract a band correction, so it must hold a number in the current
		/// culture's format whenever the sound-power section is printed.
		/// </summary>
		private string pot63;

		private string pot125;

		private string pot250;

		private string pot500;

		private string pot1000;

		private string pot2000;

		private string pot4000;

		private string pot8000;

		/// <summary>
		/// Printed as stored, with no correction, unlike the eight band values.
		/// </summary>
		private string potGlobal;

		/// <summary>
		/// Filter descriptions for the Filtros section. GeraPdf requests that section only when the
		/// machine has a coil.
		/// </summary>
		private string outrosFiltroGrosso;

		private string outrosFiltroFino;

		private string outrosFiltroAbsoluto;

		/// <summary>
		/// Free text, printed across the full table width below its own label row.
		/// </summary>
		private string outrosObservacao;

		/// <summary>
		/// Setting this after the value setters have run is enough. Labels are built at read time,
		/// so the same stored values can be printed in another language.
		/// </summary>
		public Idioma IdiomaRelatorio
		{
			get
			{
				return this.idiomaRelatorio;
			}
			set
			{
				this.idiomaRelatorio = value;
			}
		}

		public bool MostraAquecimento
		{
			get
			{
				return this.mostraAquecimento;
			}
			set
			{
				this.mostraAquecimento = value;
			}
		}

		public bool MostraResistencia
		{
			get
			{
				return this.mostraResistencia;
			}
			set
			{
				this.mostraResistencia = value;
			}
		}

		public bool MostraUmidificador
		{
			get
			{
				return this.mostraUmidificador;
			}
			set
			{
				this.mostraUmidificador = value;
			}
		}

		public bool MostraCaixaMistura
		{
			get
			{
				return this.mostraCaixaMistura;
			}
			set
			{
				this.mostraCaixaMistura = value;
			}
		}

		/// <summary>
		/// Like the other Proj and Geral getters, this one separates label and value with "@: ", so
		/// after the split on '@' the value cell starts with ": ". A null value still gives two
		/// pieces, "Cliente " and ": ", so an empty row is printed and nothing throws.
		/// </summary>
		public string ProjCliente
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Cliente @: " + this.projCliente;
				case Idioma.English:
					return "Client @: " + this.projCliente;
				}
				// Reached for Español and for any other Idioma value. This fallback repeats the
				// Portuguese label.
				return "Cliente @: " + this.projCliente;
			}
			set
			{
				this.projCliente = value;
			}
		}

		public string ProjObra
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Obra @: " + this.projObra;
				case Idioma.English:
					return "Project @: " + this.projObra;
				}
				// Fallback for Español and any other value. Unlike ProjCliente, it carries its own
				// Spanish label.
				return "Proyecto @: " + this.projObra;
			}
			set
			{
				this.projObra = value;
			}
		}

		/// <summary>
		/// All three returns give the same text, so the language does not change this row.
		/// </summary>
		public string ProjTag
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Tag @: " + this.projTag;
				case Idioma.English:
					return "Tag @: " + this.projTag;
				}
				return "Tag @: " + this.projTag;
			}
			set
			{
				this.projTag = value;
			}
		}

		public string ProjPor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Por @: " + this.projPor;
				case Idioma.English:
					return "By @: " + this.projPor;
				}
				return "Por @: " + this.projPor;
			}
			set
			{
				this.projPor = value;
			}
		}

		/// <summary>
		/// One of five properties with the Geral prefix. Each one becomes a row of the Geral
		/// section.
		/// </summary>
		public string GeralSerie
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Série @: " + this.geralSerie;
				case Idioma.English:
					return "Serie @: " + this.geralSerie;
				}
				return "Serie @: " + this.geralSerie;
			}
			set
			{
				this.geralSerie = value;
			}
		}

		public string GeralModelo
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Modelo @: " + this.geralModelo;
				case Idioma.English:
					return "Model @: " + this.geralModelo;
				}
				return "Modelo @: " + this.geralModelo;
			}
			set
			{
				this.geralModelo = value;
			}
		}

		public string GeralFrequencia
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Frequência @: " + this.geralFrequencia;
				case Idioma.English:
					return "Frequency @: " + this.geralFrequencia;
				}
				return "Frecuencia @: " + this.geralFrequencia;
			}
			set
			{
				this.geralFrequencia = value;
			}
		}

		public string GeralPosicao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Posição @: " + this.geralPosicao;
				case Idioma.English:
					return "Position @: " + this.geralPosicao;
				}
				return "Posición @: " + this.geralPosicao;
			}
			set
			{
				this.geralPosicao = value;
			}
		}

		public string GeralLadoHidraulica
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Lado Hidraúlica @: " + this.geralLadoHidraulica;
				case Idioma.English:
					return "Hydraulic Side @: " + this.geralLadoHidraulica;
				}
				return "Lado Hidraulica @: " + this.geralLadoHidraulica;
			}
			set
			{
				this.geralLadoHidraulica = value;
			}
		}

		/// <summary>
		/// Replacing the list changes the modules printed. A null list makes the ModulosMaquina
		/// section throw when it enumerates the list.
		/// </summary>
		public List<string> MMLista
		{
			get
			{
				return this.mMLista;
			}
			set
			{
				this.mMLista = value;
			}
		}

		/// <summary>
		/// Cooling and heating getters use "@= " as the separator, so the value cell reads "= "
		/// plus the value. For example, a stored "5000" in English gives "Air Flow @= 5000", which
		/// splits into "Air Flow " and "= 5000". This property also triggers the "Input Data"
		/// heading row in the Resfriamento section.
		/// </summary>
		public string ResfEntradaVazao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Vazão @= " + this.resfEntradaVazao;
				case Idioma.English:
					return "Air Flow @= " + this.resfEntradaVazao;
				}
				return "Flujo Aéreo @= " + this.resfEntradaVazao;
			}
			set
			{
				this.resfEntradaVazao = value;
			}
		}

		public string ResfEntradaTbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBS @= " + this.resfEntradaTbs;
				case Idioma.English:
					return "TDB @= " + this.resfEntradaTbs;
				}
				return "TBS @= " + this.resfEntradaTbs;
			}
			set
			{
				this.resfEntradaTbs = value;
			}
		}

		/// <summary>
		/// The fallback label is TBH where Portuguese uses TBU, so Spanish reports print TBH.
		/// </summary>
		public string ResfEntradaTbu
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBU @= " + this.resfEntradaTbu;
				case Idioma.English:
					return "TWB @= " + this.resfEntradaTbu;
				}
				return "TBH @= " + this.resfEntradaTbu;
			}
			set
			{
				this.resfEntradaTbu = value;
			}
		}

		public string ResfEntradaURel
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Umidade Relativa @= " + this.resfEntradaURel;
				case Idioma.English:
					return "Relative Humidity @= " + this.resfEntradaURel;
				}
				return "Humedad Relativa @= " + this.resfEntradaURel;
			}
			set
			{
				this.resfEntradaURel = value;
			}
		}

		public string ResfEntradaUAbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Umidade Absoluta @= " + this.resfEntradaUAbs;
				case Idioma.English:
					return "Absolute Humidity @= " + this.resfEntradaUAbs;
				}
				return "Humedad Absoluta @= " + this.resfEntradaUAbs;
			}
			set
			{
				this.resfEntradaUAbs = value;
			}
		}

		public string ResfEntradaPressao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Pressão @= " + this.resfEntradaPressao;
				case Idioma.English:
					return "Pressure @= " + this.resfEntradaPressao;
				}
				return "Pressión @= " + this.resfEntradaPressao;
			}
			set
			{
				this.resfEntradaPressao = value;
			}
		}

		/// <summary>
		/// The label is the same in every language.
		/// </summary>
		public string ResfEntradaRo
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Ro @= " + this.resfEntradaRo;
				case Idioma.English:
					return "Ro @= " + this.resfEntradaRo;
				}
				return "Ro @= " + this.resfEntradaRo;
			}
			set
			{
				this.resfEntradaRo = value;
			}
		}

		/// <summary>
		/// First of the coil-dependent cooling rows. In the Resfriamento section a blank spacer row
		/// comes before it, and both are dropped when the machine has no Serpentina.
		/// </summary>
		public string ResfEntradaFluido
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Fluído @= " + this.resfEntradaFluido;
				case Idioma.English:
					return "Fluid @= " + this.resfEntradaFluido;
				}
				return "Fluido @= " + this.resfEntradaFluido;
			}
			set
			{
				this.resfEntradaFluido = value;
			}
		}

		public string ResfEntradaConcentracao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Concentração do Fluído @= " + this.resfEntradaConcentracao;
				case Idioma.English:
					return "Fluid Concentration @= " + this.resfEntradaConcentracao;
				}
				return "Concentración del Fluido @= " + this.resfEntradaConcentracao;
			}
			set
			{
				this.resfEntradaConcentracao = value;
			}
		}

		public string ResfEntradaVazaoAgua
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Vazão de Água @= " + this.resfEntradaVazaoAgua;
				case Idioma.English:
					return "Water Flow Rate @= " + this.resfEntradaVazaoAgua;
				}
				return "Flujo de Agua @= " + this.resfEntradaVazaoAgua;
			}
			set
			{
				this.resfEntradaVazaoAgua = value;
			}
		}

		public string ResfEntradaTempAgua
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Temperatura da Água @= " + this.resfEntradaTempAgua;
				case Idioma.English:
					return "Water Temperature @= " + this.resfEntradaTempAgua;
				}
				return "Temperatura de la Agua @= " + this.resfEntradaTempAgua;
			}
			set
			{
				this.resfEntradaTempAgua = value;
			}
		}

		/// <summary>
		/// Starts the coil output group. The Resfriamento section puts a blank row and an output
		/// heading before it, and both appear only when the machine has a coil.
		/// </summary>
		public string ResfSaidaCargaTermica
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Carga Térmica @= " + this.resfSaidaCargaTermica;
				case Idioma.English:
					return "Total Capacity @= " + this.resfSaidaCargaTermica;
				}
				return "Carga Térmica @= " + this.resfSaidaCargaTermica;
			}
			set
			{
				this.resfSaidaCargaTermica = value;
			}
		}

		public string ResfSaidaCargaSensivel
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Carga Sensível @= " + this.resfSaidaCargaSensivel;
				case Idioma.English:
					return "Sensible Capacity @= " + this.resfSaidaCargaSensivel;
				}
				return "Carga Sensível @= " + this.resfSaidaCargaSensivel;
			}
			set
			{
				this.resfSaidaCargaSensivel = value;
			}
		}

		public string ResfSaidaTbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBS @= " + this.resfSaidaTbs;
				case Idioma.English:
					return "TDB @= " + this.resfSaidaTbs;
				}
				return "TBS @= " + this.resfSaidaTbs;
			}
			set
			{
				this.resfSaidaTbs = value;
			}
		}

		public string ResfSaidaTbu
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBU @= " + this.resfSaidaTbu;
				case Idioma.English:
					return "TWB @= " + this.resfSaidaTbu;
				}
				return "TBH @= " + this.resfSaidaTbu;
			}
			set
			{
				this.resfSaidaTbu = value;
			}
		}

		public string ResfSaidaURel
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Umidade Relativa @= " + this.resfSaidaURel;
				case Idioma.English:
					return "Relative Humidity @= " + this.resfSaidaURel;
				}
				return "Humedad Relativa @= " + this.resfSaidaURel;
			}
			set
			{
				this.resfSaidaURel = value;
			}
		}

		public string ResfSaidaArVelocFace
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Ar Veloc. Face @= " + this.resfSaidaArVelocFace;
				case Idioma.English:
					return "Air Face Velocity @= " + this.resfSaidaArVelocFace;
				}
				return "Ar Veloc. Face @= " + this.resfSaidaArVelocFace;
			}
			set
			{
				this.resfSaidaArVelocFace = value;
			}
		}

		/// <summary>
		/// Listed in camposSerpentina, so this row disappears when the machine has no coil.
		/// </summary>
		public string ResfSaidaFluidoTemperatura
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Fluído Temperatura @= " + this.resfSaidaFluidoTemperatura;
				case Idioma.English:
					return "Temperature Fluid @= " + this.resfSaidaFluidoTemperatura;
				}
				return "Fluido Temperatura @= " + this.resfSaidaFluidoTemperatura;
			}
			set
			{
				this.resfSaidaFluidoTemperatura = value;
			}
		}

		public string ResfSaidaPerdaCargaAgua
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Perda Carga Água @= " + this.resfSaidaPerdaCargaAgua;
				case Idioma.English:
					return "Drop Pressure Water @= " + this.resfSaidaPerdaCargaAgua;
				}
				return "Perda Carga Agua @= " + this.resfSaidaPerdaCargaAgua;
			}
			set
			{
				this.resfSaidaPerdaCargaAgua = value;
			}
		}

		/// <summary>
		/// Has no language switch, so the Portuguese label prints in every language. It is also in
		/// camposSerpentina.
		/// </summary>
		public string ResfVelFluido
		{
			get
			{
				return "Velocidade do Fluído @= " + this.resfVelFluido;
			}
			set
			{
				this.resfVelFluido = value;
			}
		}

		/// <summary>
		/// Starts the supply group. It appears in both filter lists, so this row and the heading
		/// before it need both a coil and a fan assembly.
		/// </summary>
		public string ResfInsuflamentoTbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBS @= " + this.resfInsuflamentoTbs;
				case Idioma.English:
					return "TDB @= " + this.resfInsuflamentoTbs;
				}
				return "TBS @= " + this.resfInsuflamentoTbs;
			}
			set
			{
				this.resfInsuflamentoTbs = value;
			}
		}

		public string ResfInsuflamentoTbu
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBU @= " + this.resfInsuflamentoTbu;
				case Idioma.English:
					return "TWB @= " + this.resfInsuflamentoTbu;
				}
				return "TBU @= " + this.resfInsuflamentoTbu;
			}
			set
			{
				this.resfInsuflamentoTbu = value;
			}
		}

		public string ResfInsuflamentoCapTotal
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Capacidade Total @= " + this.resfInsuflamentoCapTotal;
				case Idioma.English:
					return "Capacity Total @= " + this.resfInsuflamentoCapTotal;
				}
				return "Capacidade Total @= " + this.resfInsuflamentoCapTotal;
			}
			set
			{
				this.resfInsuflamentoCapTotal = value;
			}
		}

		public string ResfInsuflamentoCapSensible
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Capacidade Sensível @= " + this.resfInsuflamentoCapSensible;
				case Idioma.English:
					return "Capacity Sensible @= " + this.resfInsuflamentoCapSensible;
				}
				return "Capacidade Sensível @= " + this.resfInsuflamentoCapSensible;
			}
			set
			{
				this.resfInsuflamentoCapSensible = value;
			}
		}

		/// <summary>
		/// The label is fixed for every language.
		/// </summary>
		public string ResfInsuflamentoFCS
		{
			get
			{
				return "FCS @= " + this.resfInsuflamentoFCS;
			}
			set
			{
				this.resfInsuflamentoFCS = value;
			}
		}

		/// <summary>
		/// Returns a bool with no '@'. The cooling-coil section checks for this name first because
		/// the generic split would find no second piece.
		/// </summary>
		public bool SerpResfDuploTrocador
		{
			get
			{
				return this.serpResfDuploTrocador;
			}
			set
			{
				this.serpResfDuploTrocador = value;
			}
		}

		/// <summary>
		/// The thirteen string getters with the SerpResf prefix each give one row of the
		/// cooling-coil section. They use the same "@= " separator as the cooling rows.
		/// </summary>
		public string SerpResfTubo
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Tubo @= " + this.serpResfTubo;
				case Idioma.English:
					return "Tube @= " + this.serpResfTubo;
				}
				return "Tubo @= " + this.serpResfTubo;
			}
			set
			{
				this.serpResfTubo = value;
			}
		}

		public string SerpResfAleta
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Aleta @= " + this.serpResfAleta;
				case Idioma.English:
					return "Aleta @= " + this.serpResfAleta;
				}
				return "Aleta @= " + this.serpResfAleta;
			}
			set
			{
				this.serpResfAleta = value;
			}
		}

		public string SerpResfDInt
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "D. Int. @= " + this.serpResfDInt;
				case Idioma.English:
					return "D. Int. @= " + this.serpResfDInt;
				}
				return "D. Int. @= " + this.serpResfDInt;
			}
			set
			{
				this.serpResfDInt = value;
			}
		}

		public string SerpResfDExt
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "D. Ext. @= " + this.serpResfDExt;
				case Idioma.English:
					return "D. Ext. @= " + this.serpResfDExt;
				}
				return "D. Ext. @= " + this.serpResfDExt;
			}
			set
			{
				this.serpResfDExt = value;
			}
		}

		public string SerpResfEsp
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					// The label has two spaces before '@', and the split keeps them, so the
					// printed label ends in two spaces.
					return "Esp.  @= " + this.serpResfEsp;
				case Idioma.English:
					return "Esp.  @= " + this.serpResfEsp;
				}
				return "Esp.  @= " + this.serpResfEsp;
			}
			set
			{
				this.serpResfEsp = value;
			}
		}

		public string SerpResfFpi
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "FPI @= " + this.serpResfFpi;
				case Idioma.English:
					return "FPI @= " + this.serpResfFpi;
				}
				return "FPI @= " + this.serpResfFpi;
			}
			set
			{
				this.serpResfFpi = value;
			}
		}

		public string SerpResfAreaFace
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Área de Face @= " + this.serpResfAreaFace;
				case Idioma.English:
					return "Face Area @= " + this.serpResfAreaFace;
				}
				return "Are de Face @= " + this.serpResfAreaFace;
			}
			set
			{
				this.serpResfAreaFace = value;
			}
		}

		public string SerpResfComprimentoAletado
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Comprimento Aletado @= " + this.serpResfComprimentoAletado;
				case Idioma.English:
					return "Tube Length @= " + this.serpResfComprimentoAletado;
				}
				return "Comprimento Aletado @= " + this.serpResfComprimentoAletado;
			}
			set
			{
				this.serpResfComprimentoAletado = value;
			}
		}

		public string SerpResfFatorIncrustacao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Fator Incrustação @= " + this.serpResfFatorIncrustacao;
				case Idioma.English:
					return "Fouling Factor @= " + this.serpResfFatorIncrustacao;
				}
				return "Factor Incrustación @= " + this.serpResfFatorIncrustacao;
			}
			set
			{
				this.serpResfFatorIncrustacao = value;
			}
		}

		public string SerpResfNroFilas
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Nro. Filas @= " + this.serpResfNroFilas;
				case Idioma.English:
					return "Rows Numbers @= " + this.serpResfNroFilas;
				}
				return "Nro. Fileiras @= " + this.serpResfNroFilas;
			}
			set
			{
				this.serpResfNroFilas = value;
			}
		}

		public string SerpResfNroCircuitos
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Nro. Circuitos @= " + this.serpResfNroCircuitos;
				case Idioma.English:
					return "Circuit Numbers @= " + this.serpResfNroCircuitos;
				}
				return "Nro. Circuito @= " + this.serpResfNroCircuitos;
			}
			set
			{
				this.serpResfNroCircuitos = value;
			}
		}

		public string SerpResfNroTubos
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Nro. Tubos @= " + this.serpResfNroTubos;
				case Idioma.English:
					return "Tube Numbers @= " + this.serpResfNroTubos;
				}
				return "Nro. Tubos @= " + this.serpResfNroTubos;
			}
			set
			{
				this.serpResfNroTubos = value;
			}
		}

		public string SerpResfConexao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Conexão @= " + this.serpResfConexao;
				case Idioma.English:
					return "Conection @= " + this.serpResfConexao;
				}
				return "Conexión @= " + this.serpResfConexao;
			}
			set
			{
				this.serpResfConexao = value;
			}
		}

		/// <summary>
		/// Triggers the "Input Data" heading in the Aquecimento section. Unlike cooling, the
		/// heating rows have no part-based filter, so every Aquec row prints whenever the section
		/// is requested.
		/// </summary>
		public string AquecEntradaVazao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Vazão @= " + this.aquecEntradaVazao;
				case Idioma.English:
					return "Air Flow @= " + this.aquecEntradaVazao;
				}
				return "Flujo Aéreo @= " + this.aquecEntradaVazao;
			}
			set
			{
				this.aquecEntradaVazao = value;
			}
		}

		public string AquecEntradaTbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBS @= " + this.aquecEntradaTbs;
				case Idioma.English:
					return "TDB @= " + this.aquecEntradaTbs;
				}
				return "TBS @= " + this.aquecEntradaTbs;
			}
			set
			{
				this.aquecEntradaTbs = value;
			}
		}

		public string AquecEntradaTbu
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBU @= " + this.aquecEntradaTbu;
				case Idioma.English:
					return "TWB @= " + this.aquecEntradaTbu;
				}
				return "TBH @= " + this.aquecEntradaTbu;
			}
			set
			{
				this.aquecEntradaTbu = value;
			}
		}

		public string AquecEntradaURel
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Umidade Relativa @= " + this.aquecEntradaURel;
				case Idioma.English:
					return "Relative Humidity @= " + this.aquecEntradaURel;
				}
				return "Humedad Relativa @= " + this.aquecEntradaURel;
			}
			set
			{
				this.aquecEntradaURel = value;
			}
		}

		public string AquecEntradaUAbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Umidade Absoluta @= " + this.aquecEntradaUAbs;
				case Idioma.English:
					return "Absolute Humidity @= " + this.aquecEntradaUAbs;
				}
				return "Humedad Absoluta @= " + this.aquecEntradaUAbs;
			}
			set
			{
				this.aquecEntradaUAbs = value;
			}
		}

		public string AquecEntradaPressao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Pressão @= " + this.aquecEntradaPressao;
				case Idioma.English:
					return "Pressure @= " + this.aquecEntradaPressao;
				}
				return "Pressión @= " + this.aquecEntradaPressao;
			}
			set
			{
				this.aquecEntradaPressao = value;
			}
		}

		public string AquecEntradaRo
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Ro @= " + this.aquecEntradaRo;
				case Idioma.English:
					return "Ro @= " + this.aquecEntradaRo;
				}
				return "Ro @= " + this.aquecEntradaRo;
			}
			set
			{
				this.aquecEntradaRo = value;
			}
		}

		public string AquecEntradaFluido
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Fluído @= " + this.aquecEntradaFluido;
				case Idioma.English:
					return "Fluid @= " + this.aquecEntradaFluido;
				}
				return "Fluido @= " + this.aquecEntradaFluido;
			}
			set
			{
				this.aquecEntradaFluido = value;
			}
		}

		public string AquecEntradaConcentracao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Concentração do Fluído @= " + this.aquecEntradaConcentracao;
				case Idioma.English:
					return "Fluid Concentration @= " + this.aquecEntradaConcentracao;
				}
				return "Concentratión del Fluido  @= " + this.aquecEntradaConcentracao;
			}
			set
			{
				this.aquecEntradaConcentracao = value;
			}
		}

		public string AquecEntradaVazaoAgua
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Vazão de Água @= " + this.aquecEntradaVazaoAgua;
				case Idioma.English:
					return "Water FlowRate @= " + this.aquecEntradaVazaoAgua;
				}
				return "Flujo de Agua @= " + this.aquecEntradaVazaoAgua;
			}
			set
			{
				this.aquecEntradaVazaoAgua = value;
			}
		}

		public string AquecEntradaTempAgua
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Temperatura da Água @= " + this.aquecEntradaTempAgua;
				case Idioma.English:
					return "Water Temperature @= " + this.aquecEntradaTempAgua;
				}
				return "Temperatura de la Agua @= " + this.aquecEntradaTempAgua;
			}
			set
			{
				this.aquecEntradaTempAgua = value;
			}
		}

		/// <summary>
		/// Triggers the blank row and the coil output heading in the Aquecimento section.
		/// </summary>
		public string AquecSaidaCargaTermica
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Carga Térmica @= " + this.aquecSaidaCargaTermica;
				case Idioma.English:
					return "Total Capacity @= " + this.aquecSaidaCargaTermica;
				}
				return "Carga Térmica @= " + this.aquecSaidaCargaTermica;
			}
			set
			{
				this.aquecSaidaCargaTermica = value;
			}
		}

		public string AquecSaidaTbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBS @= " + this.aquecSaidaTbs;
				case Idioma.English:
					return "TDB @= " + this.aquecSaidaTbs;
				}
				return "TBS @= " + this.aquecSaidaTbs;
			}
			set
			{
				this.aquecSaidaTbs = value;
			}
		}

		public string AquecSaidaTbu
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBU @= " + this.aquecSaidaTbu;
				case Idioma.English:
					return "TWB @= " + this.aquecSaidaTbu;
				}
				return "TBH @= " + this.aquecSaidaTbu;
			}
			set
			{
				this.aquecSaidaTbu = value;
			}
		}

		public string AquecSaidaURel
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Umidade Relativa @= " + this.aquecSaidaURel;
				case Idioma.English:
					return "Relative Humidity @= " + this.aquecSaidaURel;
				}
				return "Humedad Relativa @= " + this.aquecSaidaURel;
			}
			set
			{
				this.aquecSaidaURel = value;
			}
		}

		public string AquecSaidaFluidoTemperatura
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Fluído Temperatura @= " + this.aquecSaidaFluidoTemperatura;
				case Idioma.English:
					return "Temperature Fluid@= " + this.aquecSaidaFluidoTemperatura;
				}
				return "Fluido Temperatura @= " + this.aquecSaidaFluidoTemperatura;
			}
			set
			{
				this.aquecSaidaFluidoTemperatura = value;
			}
		}

		public string AquecSaidaPerdaCargaAgua
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Perda Carga Água @= " + this.aquecSaidaPerdaCargaAgua;
				case Idioma.English:
					return "Drop Pressure Water @= " + this.aquecSaidaPerdaCargaAgua;
				}
				return "Perda Carga Agua @= " + this.aquecSaidaPerdaCargaAgua;
			}
			set
			{
				this.aquecSaidaPerdaCargaAgua = value;
			}
		}

		/// <summary>
		/// Triggers the supply heading. Its text is "Dados de Insuflamento", except in English,
		/// where it repeats "Output Data".
		/// </summary>
		public string AquecInsuflamentoTbs
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBS @= " + this.aquecInsuflamentoTbs;
				case Idioma.English:
					return "TDB @= " + this.aquecInsuflamentoTbs;
				}
				return "TBS @= " + this.aquecInsuflamentoTbs;
			}
			set
			{
				this.aquecInsuflamentoTbs = value;
			}
		}

		public string AquecInsuflamentoTbu
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "TBU @= " + this.aquecInsuflamentoTbu;
				case Idioma.English:
					return "TWB @= " + this.aquecInsuflamentoTbu;
				}
				return "TBU @= " + this.aquecInsuflamentoTbu;
			}
			set
			{
				this.aquecInsuflamentoTbu = value;
			}
		}

		public string AquecInsuflamentoCapTotal
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Capacidade Total @= " + this.aquecInsuflamentoCapTotal;
				case Idioma.English:
					return "Capacity Total @= " + this.aquecInsuflamentoCapTotal;
				}
				return "Capacidad Total @= " + this.aquecInsuflamentoCapTotal;
			}
			set
			{
				this.aquecInsuflamentoCapTotal = value;
			}
		}

		public string AquecInsuflamentoCapSensible
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Capacidade Sensível @= " + this.aquecInsuflamentoCapSensible;
				case Idioma.English:
					return "Capacity Sensible @= " + this.aquecInsuflamentoCapSensible;
				}
				return "Capacidade Sensivel @= " + this.aquecInsuflamentoCapSensible;
			}
			set
			{
				this.aquecInsuflamentoCapSensible = value;
			}
		}

		/// <summary>
		/// The label "F.C.S" differs from the cooling label "FCS" and is the same in every
		/// language.
		/// </summary>
		public string AquecInsuflamentoFCS
		{
			get
			{
				return "F.C.S @= " + this.aquecInsuflamentoFCS;
			}
			set
			{
				this.aquecInsuflamentoFCS = value;
			}
		}

		/// <summary>
		/// The SerpAquec prefix does not start with Aquec, so these rows go only to the
		/// heating-coil section and never to the Aquecimento section.
		/// </summary>
		public string SerpAquecTubo
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Tubo @= " + this.serpAquecTubo;
				case Idioma.English:
					return "Tube @= " + this.serpAquecTubo;
				}
				return "Tubo @= " + this.serpAquecTubo;
			}
			set
			{
				this.serpAquecTubo = value;
			}
		}

		public string SerpAquecAleta
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Aleta @= " + this.serpAquecAleta;
				case Idioma.English:
					return "Aleta @= " + this.serpAquecAleta;
				}
				return "Aleta @= " + this.serpAquecAleta;
			}
			set
			{
				this.serpAquecAleta = value;
			}
		}

		public string SerpAquecDInt
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "D. Int. @= " + this.serpAquecDInt;
				case Idioma.English:
					return "D. Int. @= " + this.serpAquecDInt;
				}
				return "D. Int. @= " + this.serpAquecDInt;
			}
			set
			{
				this.serpAquecDInt = value;
			}
		}

		public string SerpAquecDExt
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "D. Ext. @= " + this.serpAquecDExt;
				case Idioma.English:
					return "D. Ext. @= " + this.serpAquecDExt;
				}
				return "D. Ext. @= " + this.serpAquecDExt;
			}
			set
			{
				this.serpAquecDExt = value;
			}
		}

		public string SerpAquecEsp
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Esp. @= " + this.serpAquecEsp;
				case Idioma.English:
					return "Esp. @= " + this.serpAquecEsp;
				}
				return "Esp. @= " + this.serpAquecEsp;
			}
			set
			{
				this.serpAquecEsp = value;
			}
		}

		public string SerpAquecFpi
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "FPI @= " + this.serpAquecFpi;
				case Idioma.English:
					return "FPI @= " + this.serpAquecFpi;
				}
				return "FPI @= " + this.serpAquecFpi;
			}
			set
			{
				this.serpAquecFpi = value;
			}
		}

		public string SerpAquecAreaFace
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Área Face @= " + this.serpAquecAreaFace;
				case Idioma.English:
					return "Face Area @= " + this.serpAquecAreaFace;
				}
				return "Area Face @= " + this.serpAquecAreaFace;
			}
			set
			{
				this.serpAquecAreaFace = value;
			}
		}

		public string SerpAquecComprimentoAletado
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Comprimento Aletado @= " + this.serpAquecComprimentoAletado;
				case Idioma.English:
					return "Tube Length @= " + this.serpAquecComprimentoAletado;
				}
				return "Comprimento Aletado @= " + this.serpAquecComprimentoAletado;
			}
			set
			{
				this.serpAquecComprimentoAletado = value;
			}
		}

		public string SerpAquecFatorIncrustacao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Fator Incrustação @= " + this.serpAquecFatorIncrustacao;
				case Idioma.English:
					return "Fouling Factor @= " + this.serpAquecFatorIncrustacao;
				}
				return "Factor Incrustación @= " + this.serpAquecFatorIncrustacao;
			}
			set
			{
				this.serpAquecFatorIncrustacao = value;
			}
		}

		public string SerpAquecNroFilas
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Nro. Filas @= " + this.serpAquecNroFilas;
				case Idioma.English:
					return "Rows Number @= " + this.serpAquecNroFilas;
				}
				return "Nro. Fileiras @= " + this.serpAquecNroFilas;
			}
			set
			{
				this.serpAquecNroFilas = value;
			}
		}

		public string SerpAquecNroCircuitos
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Nro. Circuitos @= " + this.serpAquecNroCircuitos;
				case Idioma.English:
					return "Circuit Numbers @= " + this.serpAquecNroCircuitos;
				}
				return "Nro. Circuitos @= " + this.serpAquecNroCircuitos;
			}
			set
			{
				this.serpAquecNroCircuitos = value;
			}
		}

		public string SerpAquecNroTubos
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Nro. Tubos @= " + this.serpAquecNroTubos;
				case Idioma.English:
					return "Tubes Number @= " + this.serpAquecNroTubos;
				}
				return "Nro. Tubos @= " + this.serpAquecNroTubos;
			}
			set
			{
				this.serpAquecNroTubos = value;
			}
		}

		public string SerpAquecConexao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Conexão @= " + this.serpAquecConexao;
				case Idioma.English:
					return "Conection @= " + this.serpAquecConexao;
				}
				return "Conexión @= " + this.serpAquecConexao;
			}
			set
			{
				this.serpAquecConexao = value;
			}
		}

		/// <summary>
		/// One of three Umidif properties. Each gives one row of the humidifier section.
		/// </summary>
		public string UmidifPotenciaTotal
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Potência Total @= " + this.umidifPotenciaTotal;
				case Idioma.English:
					return "Total Power @= " + this.umidifPotenciaTotal;
				}
				return "Potencia Total @= " + this.umidifPotenciaTotal;
			}
			set
			{
				this.umidifPotenciaTotal = value;
			}
		}

		public string UmidifNumeroTanque
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Número de Tanques @= " + this.umidifNumeroTanque;
				case Idioma.English:
					return "Humidification Tank Number @= " + this.umidifNumeroTanque;
				}
				return "Numero de Humidificador @= " + this.umidifNumeroTanque;
			}
			set
			{
				this.umidifNumeroTanque = value;
			}
		}

		public string UmidifPotenciaTanque
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Potência do Tanque @= " + this.umidifPotenciaTanque;
				case Idioma.English:
					return "Humidification Tank Power @= " + this.umidifPotenciaTanque;
				}
				return "Potencia del Humidificador @= " + this.umidifPotenciaTanque;
			}
			set
			{
				this.umidifPotenciaTanque = value;
			}
		}

		/// <summary>
		/// Switches on Português and Español, and every branch returns the same "Damper" label, so
		/// English reports print the same text.
		/// </summary>
		public string CaixaMisturaDamper
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Damper @= " + this.caixaMisturaDamper;
				case Idioma.Español:
					return "Damper @= " + this.caixaMisturaDamper;
				}
				return "Damper @= " + this.caixaMisturaDamper;
			}
			set
			{
				this.caixaMisturaDamper = value;
			}
		}

		public string ResistPotenciaCircuito
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Potência do Circuito @= " + this.resistPotenciaCircuito;
				case Idioma.English:
					return "Circuit Power @= " + this.resistPotenciaCircuito;
				}
				return "Potencia del Circuito @= " + this.resistPotenciaCircuito;
			}
			set
			{
				this.resistPotenciaCircuito = value;
			}
		}

		public string ResistNumeroCircuitos
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Número de Circuitos @= " + this.resistNumeroCircuitos;
				case Idioma.English:
					return "Circuit Numbers @= " + this.resistNumeroCircuitos;
				}
				return "Numeros del Circuitos @= " + this.resistNumeroCircuitos;
			}
			set
			{
				this.resistNumeroCircuitos = value;
			}
		}

		public string ResistPotenciaTotal
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Potência Total @= " + this.resistPotenciaTotal;
				case Idioma.English:
					return "Total Power @= " + this.resistPotenciaTotal;
				}
				return "Potencia Total @= " + this.resistPotenciaTotal;
			}
			set
			{
				this.resistPotenciaTotal = value;
			}
		}

		public string ResistDescricao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Descrição @= " + this.resistDescricao;
				case Idioma.English:
					return "Description @= " + this.resistDescricao;
				}
				return "Descricion @= " + this.resistDescricao;
			}
			set
			{
				this.resistDescricao = value;
			}
		}

		/// <summary>
		/// The mixing-box pressure drop prints even when MostraCaixaMistura is false, because the
		/// PerdaCargaAr section prints every PerdaCarga property.
		/// </summary>
		public string PerdaCargaMistura
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Mistura @= " + this.perdaCargaMistura;
				case Idioma.English:
					return "Mix @= " + this.perdaCargaMistura;
				}
				return "Mistura @= " + this.perdaCargaMistura;
			}
			set
			{
				this.perdaCargaMistura = value;
			}
		}

		public string PerdaCargaResfriamento
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Resfriamento @= " + this.perdaCargaResfriamento;
				case Idioma.English:
					return "Cooling @= " + this.perdaCargaResfriamento;
				}
				return "Resfriamento @= " + this.perdaCargaResfriamento;
			}
			set
			{
				this.perdaCargaResfriamento = value;
			}
		}

		public string PerdaCargaAquecimento
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Aquecimento @= " + this.perdaCargaAquecimento;
				case Idioma.English:
					return "Heating @= " + this.perdaCargaAquecimento;
				}
				return "Caliamento @= " + this.perdaCargaAquecimento;
			}
			set
			{
				this.perdaCargaAquecimento = value;
			}
		}

		public string PerdaCargaEqualizador
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Equalizador @= " + this.perdaCargaEqualizador;
				case Idioma.English:
					return "Equalizer @= " + this.perdaCargaEqualizador;
				}
				return "Ecualizador @= " + this.perdaCargaEqualizador;
			}
			set
			{
				this.perdaCargaEqualizador = value;
			}
		}

		public string PerdaCargaResistencia
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Resistência @= " + this.perdaCargaResistencia;
				case Idioma.English:
					return "Resistance @= " + this.perdaCargaResistencia;
				}
				return "Resistencia @= " + this.perdaCargaResistencia;
			}
			set
			{
				this.perdaCargaResistencia = value;
			}
		}

		public string PerdaCargaAtenuador
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Atenuador @= " + this.perdaCargaAtenuador;
				case Idioma.English:
					return "Attenuator @= " + this.perdaCargaAtenuador;
				}
				return "Atenuador @= " + this.perdaCargaAtenuador;
			}
			set
			{
				this.perdaCargaAtenuador = value;
			}
		}

		public string PerdaCargaFiltroFino
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Filtro Fino @= " + this.perdaCargaFiltroFino;
				case Idioma.English:
					return "Fine Filter @= " + this.perdaCargaFiltroFino;
				}
				return "Filtro Fino @= " + this.perdaCargaFiltroFino;
			}
			set
			{
				this.perdaCargaFiltroFino = value;
			}
		}

		public string PerdaCargaFiltroAbsoluto
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Filtro Absoluto @= " + this.perdaCargaFiltroAbsoluto;
				case Idioma.English:
					return "Absolute Filter @= " + this.perdaCargaFiltroAbsoluto;
				}
				return "Filtro Absoluto @= " + this.perdaCargaFiltroAbsoluto;
			}
			set
			{
				this.perdaCargaFiltroAbsoluto = value;
			}
		}

		public string PerdaCargaFiltroGrosso
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Pré-Filtro @= " + this.perdaCargaFiltroGrosso;
				case Idioma.English:
					return "Pre Filter @= " + this.perdaCargaFiltroGrosso;
				}
				return "Pre Filtro @= " + this.perdaCargaFiltroGrosso;
			}
			set
			{
				this.perdaCargaFiltroGrosso = value;
			}
		}

		public string PerdaCargaCargaExterna
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Pressão Disponível no Duto @= " + this.perdaCargaCargaExterna;
				case Idioma.English:
					return "External Pressure Avaliable in the Duct @= " + this.perdaCargaCargaExterna;
				}
				return "Pressión Externa Disponible en Conducto @= " + this.perdaCargaCargaExterna;
			}
			set
			{
				this.perdaCargaCargaExterna = value;
			}
		}

		/// <summary>
		/// Printed as stored. The class does not add up the other pressure drops.
		/// </summary>
		public string PerdaCargaTotal
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Total @= " + this.perdaCargaTotal;
				case Idioma.English:
					return "Total @= " + this.perdaCargaTotal;
				}
				return "Total @= " + this.perdaCargaTotal;
			}
			set
			{
				this.perdaCargaTotal = value;
			}
		}

		/// <summary>
		/// The only Vent property without a label, which is why the fan section excludes it by name
		/// and shows it in the title.
		/// </summary>
		public string VentTipoVentilador
		{
			get
			{
				return this.ventTipoVentilador;
			}
			set
			{
				this.ventTipoVentilador = value;
			}
		}

		/// <summary>
		/// The other seventeen Vent getters each become one row of the fan section.
		/// </summary>
		public string VentModelo
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Modelo @= " + this.ventModelo;
				case Idioma.English:
					return "Model @= " + this.ventModelo;
				}
				return "Modelo @= " + this.ventModelo;
			}
			set
			{
				this.ventModelo = value;
			}
		}

		public string VentRotacao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Rotação @= " + this.ventRotacao;
				case Idioma.English:
					return "Rotation @= " + this.ventRotacao;
				}
				return "Rotación @= " + this.ventRotacao;
			}
			set
			{
				this.ventRotacao = value;
			}
		}

		public string VentConsumoEstimado
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Consumo Elétrico Estimado @= " + this.ventConsumoEstimado;
				case Idioma.English:
					return "Estimated Electricity Consume @= " + this.ventConsumoEstimado;
				}
				return "Consumo de Energia Elétrica Estimado @= " + this.ventConsumoEstimado;
			}
			set
			{
				this.ventConsumoEstimado = value;
			}
		}

		public string VentVelocidadeDescarga
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Velocidade de Descarga @= " + this.ventVelocidadeDescarga;
				case Idioma.English:
					return "Discharge Velocity @= " + this.ventVelocidadeDescarga;
				}
				return "Velocidade de Descarga @= " + this.ventVelocidadeDescarga;
			}
			set
			{
				this.ventVelocidadeDescarga = value;
			}
		}

		public string VentPosicaoMontagem
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Posição @= " + this.ventPosicaoMontagem;
				case Idioma.English:
					return "Position @= " + this.ventPosicaoMontagem;
				}
				return "Posición @= " + this.ventPosicaoMontagem;
			}
			set
			{
				this.ventPosicaoMontagem = value;
			}
		}

		public string VentLadoMotor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Lado do Motor @= " + this.ventLadoMotor;
				case Idioma.English:
					return "Engine Side @= " + this.ventLadoMotor;
				}
				return "Lado del Motor @= " + this.ventLadoMotor;
			}
			set
			{
				this.ventLadoMotor = value;
			}
		}

		public string VentPintado
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Ventilador Pintado @= " + this.ventPintado;
				case Idioma.English:
					return "Painted Fan @= " + this.ventPintado;
				}
				return "Ventilador Pintado @= " + this.ventPintado;
			}
			set
			{
				this.ventPintado = value;
			}
		}

		public string VentTipoAmortecedor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Tipo do Amortecedor @= " + this.ventTipoAmortecedor;
				case Idioma.English:
					return "Type of Buffer @= " + this.ventTipoAmortecedor;
				}
				return "Tipo del Amortecedor @= " + this.ventTipoAmortecedor;
			}
			set
			{
				this.ventTipoAmortecedor = value;
			}
		}

		public string VentPoliaVentilador
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Polia Ventilador @= " + this.ventPoliaVentilador;
				case Idioma.English:
					return "Fan Pulley @= " + this.ventPoliaVentilador;
				}
				return "Polia Ventilador @= " + this.ventPoliaVentilador;
			}
			set
			{
				this.ventPoliaVentilador = value;
			}
		}

		public string VentFuroPoliaVentilador
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					// {0:N} is applied to a string here, so it has no effect and the hole diameter
					// prints exactly as stored, followed by " mm".
					return string.Format("Furo da Polia do Ventilador @= {0:N} mm", this.ventFuroPoliaVentilador);
				case Idioma.English:
					return string.Format("Fan Pulley Hole @= {0:N} mm", this.ventFuroPoliaVentilador);
				}
				return string.Format("Furo del la Polia Ventilador @= {0:N} mm", this.ventFuroPoliaVentilador);
			}
			set
			{
				this.ventFuroPoliaVentilador = value;
			}
		}

		public string VentMotor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Motor @= " + this.ventMotor;
				case Idioma.English:
					return "Engine @= " + this.ventMotor;
				}
				return "Motor @= " + this.ventMotor;
			}
			set
			{
				this.ventMotor = value;
			}
		}

		public string VentTensaoAlimentacao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Tensão de Alimentação  @= " + this.ventTensaoAlimentacao;
				case Idioma.English:
					return "Alimentation Tension @= " + this.ventTensaoAlimentacao;
				}
				return "Tensión de Alimentación  @= " + this.ventTensaoAlimentacao;
			}
			set
			{
				this.ventTensaoAlimentacao = value;
			}
		}

		public string VentTensaoMotor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Tensão do Motor @= " + this.ventTensaoMotor;
				case Idioma.English:
					return "Engine Tension @= " + this.ventTensaoMotor;
				}
				return "Tensión del Motor @= " + this.ventTensaoMotor;
			}
			set
			{
				this.ventTensaoMotor = value;
			}
		}

		public string VentTipoMotor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Tipo do Motor @= " + this.ventTipoMotor;
				case Idioma.English:
					return "Engine Type @= " + this.ventTipoMotor;
				}
				return "Tipo del Motor @= " + this.ventTipoMotor;
			}
			set
			{
				this.ventTipoMotor = value;
			}
		}

		public string VentPolos
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Polos  @= " + this.ventPolos;
				case Idioma.English:
					return "Poles  @= " + this.ventPolos;
				}
				return "Polos  @= " + this.ventPolos;
			}
			set
			{
				this.ventPolos = value;
			}
		}

		public string VentPoliaMotor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Polia do Motor @= " + this.ventPoliaMotor;
				case Idioma.English:
					return "Engine Pulley @= " + this.ventPoliaMotor;
				}
				return "Polia do Motor @= " + this.ventPoliaMotor;
			}
			set
			{
				this.ventPoliaMotor = value;
			}
		}

		/// <summary>
		/// {0:N} has no effect on a string argument, so the motor pulley hole prints as stored with
		/// " mm" appended. A null value prints as an empty string before " mm".
		/// </summary>
		public string VentFuroPoliaMotor
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return string.Format("Furo da Polia do Motor @= {0:N} mm", this.ventFuroPoliaMotor);
				case Idioma.English:
					return string.Format("Engine Pulley Hole @= {0:N} mm", this.ventFuroPoliaMotor);
				}
				return string.Format("Furo del Polia del la Motor @= {0:N} mm", this.ventFuroPoliaMotor);
			}
			set
			{
				this.ventFuroPoliaMotor = value;
			}
		}

		/// <summary>
		/// This getter dereferences maquina.ConjuntoMotorVentilador with no null check. Reflection
		/// only reaches the Pot properties inside the PotenciaSonora branch, which checks first
		/// that the fan assembly exists.
		/// </summary>
		public string Pot63
		{
			get
			{
				// Each band subtracts a fixed amount from the stored sound power, and the amount
				// depends on whether the fan is centrifugal. For example, a stored pot63 of "80"
				// prints "63 Hz @= 65.2" for a centrifugal fan (80 - 14.8) and "57.8" for any
				// other type (80 - 22.2). double.Parse uses the current culture, so the stored
				// string must match its decimal separator, and a null or non-numeric value throws.
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("63 Hz @= {0:N1}", double.Parse(this.pot63) - 14.8);
				}
				return string.Format("63 Hz @= {0:N1}", double.Parse(this.pot63) - 22.2);
			}
			set
			{
				this.pot63 = value;
			}
		}

		/// <summary>
		/// Follows the same pattern as Pot63, with a correction of 8.8 for centrifugal fans and
		/// 14.2 otherwise. A stored "90" prints "125 Hz @= 81.2" or "75.8". N1 rounds to one
		/// decimal and adds group separators from 1000 upward.
		/// </summary>
		public string Pot125
		{
			get
			{
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("125 Hz @= {0:N1}", double.Parse(this.pot125) - 8.8);
				}
				return string.Format("125 Hz @= {0:N1}", double.Parse(this.pot125) - 14.2);
			}
			set
			{
				this.pot125 = value;
			}
		}

		public string Pot250
		{
			get
			{
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("250 Hz @= {0:N1}", double.Parse(this.pot250) - 8.8);
				}
				return string.Format("250 Hz @= {0:N1}", double.Parse(this.pot250) - 10.2);
			}
			set
			{
				this.pot250 = value;
			}
		}

		/// <summary>
		/// From 500 Hz upward, the non-centrifugal correction is smaller than the centrifugal one.
		/// A stored "85" gives 77.2 for a centrifugal fan (85 - 7.8) and 78.8 for any other type
		/// (85 - 6.2).
		/// </summary>
		public string Pot500
		{
			get
			{
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("500 Hz @= {0:N1}", double.Parse(this.pot500) - 7.8);
				}
				return string.Format("500 Hz @= {0:N1}", double.Parse(this.pot500) - 6.2);
			}
			set
			{
				this.pot500 = value;
			}
		}

		public string Pot1000
		{
			get
			{
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("1000 Hz @= {0:N1}", double.Parse(this.pot1000) - 5.8);
				}
				return string.Format("1000 Hz @= {0:N1}", double.Parse(this.pot1000) - 5.2);
			}
			set
			{
				this.pot1000 = value;
			}
		}

		public string Pot2000
		{
			get
			{
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("2000 Hz @= {0:N1}", double.Parse(this.pot2000) - 7.8);
				}
				return string.Format("2000 Hz @= {0:N1}", double.Parse(this.pot2000) - 7.2);
			}
			set
			{
				this.pot2000 = value;
			}
		}

		public string Pot4000
		{
			get
			{
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("4000 Hz @= {0:N1}", double.Parse(this.pot4000) - 10.8);
				}
				return string.Format("4000 Hz @= {0:N1}", double.Parse(this.pot4000) - 10.2);
			}
			set
			{
				this.pot4000 = value;
			}
		}

		/// <summary>
		/// The largest corrections of the eight bands: 17.8 for centrifugal and 15.2 otherwise. A
		/// stored "70" prints 52.2 or 54.8.
		/// </summary>
		public string Pot8000
		{
			get
			{
				if (this.maquina.ConjuntoMotorVentilador.DscTipoVentilador == TipoVentilador.Centrifugo)
				{
					return string.Format("8000 Hz @= {0:N1}", double.Parse(this.pot8000) - 17.8);
				}
				return string.Format("8000 Hz @= {0:N1}", double.Parse(this.pot8000) - 15.2);
			}
			set
			{
				this.pot8000 = value;
			}
		}

		/// <summary>
		/// Also carries the Pot prefix, so it prints in the sound-power section with the eight
		/// bands, but without any fan-type correction.
		/// </summary>
		public string PotGlobal
		{
			get
			{
				// N1 is a numeric format, but potGlobal is a string, and string.Format ignores
				// numeric formats for strings, so the value prints exactly as stored.
				return string.Format("Global @= {0:N1}", this.potGlobal);
			}
			set
			{
				this.potGlobal = value;
			}
		}

		/// <summary>
		/// The Outros getters feed the Filtros section. Three of them become ordinary rows, and
		/// OutrosObservacao gets two full-width rows of its own.
		/// </summary>
		public string OutrosFiltroGrosso
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Pré-Filtro @= " + this.outrosFiltroGrosso;
				case Idioma.English:
					return "Pre Filter @= " + this.outrosFiltroGrosso;
				}
				return "Pre Filtro @= " + this.outrosFiltroGrosso;
			}
			set
			{
				this.outrosFiltroGrosso = value;
			}
		}

		public string OutrosFiltroFino
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Filtro Fino @= " + this.outrosFiltroFino;
				case Idioma.English:
					return "Fine Filter @= " + this.outrosFiltroFino;
				}
				return "Filtro Fino @= " + this.outrosFiltroFino;
			}
			set
			{
				this.outrosFiltroFino = value;
			}
		}

		public string OutrosFiltroAbsoluto
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Filtro Absoluto @= " + this.outrosFiltroAbsoluto;
				case Idioma.English:
					return "Absolute Filter @= " + this.outrosFiltroAbsoluto;
				}
				return "Filtro Absoluto @= " + this.outrosFiltroAbsoluto;
			}
			set
			{
				this.outrosFiltroAbsoluto = value;
			}
		}

		/// <summary>
		/// The Filtros section strips the "= " that follows '@' here. A different separator in this
		/// label would stay in the printed observation.
		/// </summary>
		public string OutrosObservacao
		{
			get
			{
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					return "Observação @= " + this.outrosObservacao;
				case Idioma.English:
					return "Observation @= " + this.outrosObservacao;
				}
				return "Observacion @= " + this.outrosObservacao;
			}
			set
			{
				this.outrosObservacao = value;
			}
		}

		/// <summary>
		/// This sets up the fonts and an empty module list. Every Mostra* flag starts false, so
		/// optional sections appear only when the caller turns them on.
		/// </summary>
		public V_RELATORIO(Maquina maquina)
		{
			// Cp1252 with no embedding covers the accented Portuguese and Spanish labels using the
			// standard Helvetica font.
			this.bf = BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1252", false);
			// Style 0 is normal weight in iTextSharp's font styles, and sizes are in points.
			this.fonteTitulo = new Font(this.bf, 9f, 0);
			this.fonteProp = new Font(this.bf, 6.5f, 0);
			this.fonteDetalhePotSon = new Font(this.bf, 6f, 0);
			// Stored with no null check. GeraPdf and the Pot getters dereference maquina, so a
			// null machine fails when the report is built, not here.
			this.maquina = maquina;
			// Assigned through the property, so MMLista starts empty and is never null unless a
			// caller replaces it.
			this.MMLista = new List<string>();
			this.MostraCaixaMistura = false;
			this.MostraAquecimento = false;
			this.MostraResistencia = false;
			this.MostraUmidificador = false;
		}

		/// <summary>
		/// Every spacing type builds an empty paragraph, and only SpacingAfter differs, so value is
		/// the gap in points. tipoEspacamento 3 passes an empty string, and 2, 3 and the default
		/// all produce a spacer.
		/// </summary>
		public Paragraph Espacamento(int value, int tipoEspacamento)
		{
			Paragraph paragraph;
			switch (tipoEspacamento)
			{
			case 2:
				paragraph = new Paragraph();
				break;
			case 3:
				paragraph = new Paragraph("");
				break;
			default:
				paragraph = new Paragraph();
				break;
			}
			// The int is converted to float unchanged, and zero gives a paragraph with no extra
			// gap.
			paragraph.SpacingAfter = (float)value;
			return paragraph;
		}

		/// <summary>
		/// The FileStream is handed to the writer and not closed here. It stays open until the
		/// document is closed, and FileMode.Create overwrites an existing file.
		/// </summary>
		public PdfWriter CriaRelatorio(Document doc, string nomeArquivo)
		{
			// GetInstance attaches the writer to doc, and that must happen before doc.Open.
			// GeraPdf opens the document, so call this first with the same Document.
			PdfWriter pdfWriter = PdfWriter.GetInstance(doc, new FileStream(nomeArquivo, FileMode.Create));
			return pdfWriter;
		}

		/// <summary>
		/// Writes one section into columns: a title, an optional subtitle and a borderless table
		/// 150 points wide. The section's property prefix decides which rows appear. For cooling
		/// and sound power, the parts of maquina also decide.
		/// </summary>
		public void AdicionaModulosDoRelatorio(MultiColumnText columns, V_RELATORIO.ModulosRelatorio moduloAdicionar)
		{
			// Every branch of the switch below assigns titulo, the default branch included, so it
			// is always set before use.
			Phrase titulo;
			Phrase subtitulo = null;
			// Chooses only the title. Português and English have their own text, and every other
			// Idioma value takes the default branch's text.
			switch (moduloAdicionar)
			{
			case V_RELATORIO.ModulosRelatorio.Projeto:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Projeto", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Project", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Proyecto", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Geral:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Geral", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("General", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("General", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.ModulosMaquina:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Módulos da Máquina", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Machine Modules", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Modulos del la Maquina", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Resfriamento:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Resfriamento", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Cooling", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Enfriamiento", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.SerpentinaResfriamento:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Serpentina de Resfriamento", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Cooling Coil", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Serpetín de Enfriamiento", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Aquecimento:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Aquecimento", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Heating", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Calientamiento", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.SerpentinaAquecimento:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Serpentina de Aquecimento", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Heating Coil", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Serpentín de Calientamiento", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Umidificador:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Umidificador", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Humidifier", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Humidificador", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.PerdaCargaAr:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Perda de Carga do Ar", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Drop Pressure of the Air", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Perda de Carga del Aire", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Ventilador:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase(string.Format("Ventilador : {0}", this.ventTipoVentilador), this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase(string.Format("Fan : {0}", this.ventTipoVentilador), this.fonteTitulo);
					break;
				default:
					titulo = new Phrase(string.Format("Ventilador : {0}", this.ventTipoVentilador), this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Filtros:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Filtros", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Filters", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Filtros", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.CaixaMistura:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Caixa de Mistura", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Mix Box", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Caixa de Mistura", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Resistencia:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Resistência", this.fonteTitulo);
					break;
				case Idioma.English:
					titulo = new Phrase("Eletric Resistance", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Resistencia Elétrica", this.fonteTitulo);
					break;
				}
				break;
			case V_RELATORIO.ModulosRelatorio.PotenciaSonora:
				switch (this.idiomaRelatorio)
				{
				case Idioma.Português:
					titulo = new Phrase("Potência Sonora do Ventilador(dB(A))", this.fonteTitulo);
					subtitulo = new Phrase("Potência Sonora do Ventilador desconsiderando atenuação", this.fonteDetalhePotSon);
					break;
				case Idioma.English:
					titulo = new Phrase("Fan Sound Power(dB(A))", this.fonteTitulo);
					break;
				default:
					titulo = new Phrase("Potência Acústica(dB(A))", this.fonteTitulo);
					break;
				}
				break;
			default:
				// Reached only for a ModulosRelatorio value outside the named members. The member
				// name, or the bare number for an undefined value, becomes the title.
				titulo = new Phrase(moduloAdicionar.ToString(), this.fonteTitulo);
				break;
			}
			// The title goes into the column flow as its own element, ahead of the table.
			columns.AddElement(titulo);
			// subtitulo stays null except for the Portuguese sound-power section.
			if (subtitulo != null)
				columns.AddElement(subtitulo);
			PdfPTable pdfPTable;
			// The machine-modules list is plain text with no label/value pairs, so it uses a
			// single column. Every other section uses two.
			if (moduloAdicionar == V_RELATORIO.ModulosRelatorio.ModulosMaquina)
			{
				pdfPTable = new PdfPTable(1);
			}
			else
			{
				pdfPTable = new PdfPTable(2);
			}
			// A border of -1 switches every border bit on in iTextSharp's Rectangle flags.
			pdfPTable.DefaultCell.Border = -1;
			// LockedWidth is required for TotalWidth to take effect. Without it, the table sizes
			// itself to the column width.
			pdfPTable.TotalWidth = 150f;
			pdfPTable.LockedWidth = true;
			// Fields are selected by reflection over the public property names, so a property's
			// prefix decides which section prints it. Renaming a property or adding one with a
			// matching prefix changes the report. Rows come out in the order GetProperties
			// returns, which this code treats as declaration order.
			PropertyInfo[] properties = base.GetType().GetProperties();
			switch (moduloAdicionar)
			{
			case V_RELATORIO.ModulosRelatorio.Projeto:
				// Four properties start with Proj, so this section has four rows. Each label and
				// value pair fills exactly one row of the two-column table.
				foreach (PropertyInfo propertyInfo in properties)
				{
					if (propertyInfo.Name.StartsWith("Proj"))
					{
						// Every labelled getter returns "label @value", and splitting on '@' gives
						// the label in cell 0 and the value in cell 1. If the value itself
						// contains '@', the extra pieces are dropped, because only indexes 0 and 1
						// are read. If a getter returns no '@', index 1 throws
						// IndexOutOfRangeException.
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						// GetValue(0) is the label with its trailing space. GetValue(1) keeps the
						// leading separator, so the value cell shows ": " followed by the stored
						// value.
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Geral:
				foreach (PropertyInfo propertyInfo in properties)
				{
					if (propertyInfo.Name.StartsWith("Geral"))
					{
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.ModulosMaquina:
				// Plain strings, not split, so an '@' in a module name prints as is.
				foreach (string text in this.mMLista)
				{
					pdfPTable.AddCell(new Phrase(text, this.fonteProp));
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Resfriamento:
				// camposSerpentina names the rows that need a coil. It is rebuilt on every call.
				List<string> camposSerpentina = new List<string>();
				camposSerpentina.Add("ResfEntradaFluido");
				camposSerpentina.Add("ResfEntradaConcentracao");
				camposSerpentina.Add("ResfSaidaFluidoTemperatura");
				camposSerpentina.Add("ResfEntradaVazaoAgua");
				camposSerpentina.Add("ResfEntradaTempAgua");
				camposSerpentina.Add("ResfSaidaCargaTermica");
				camposSerpentina.Add("ResfSaidaCargaSensivel");
				camposSerpentina.Add("ResfSaidaTbs");
				camposSerpentina.Add("ResfSaidaTbu");
				camposSerpentina.Add("ResfSaidaURel");
				camposSerpentina.Add("ResfSaidaArVelocFace");
				camposSerpentina.Add("ResfSaidaFluidoTemperatura");
				camposSerpentina.Add("ResfSaidaPerdaCargaAgua");
				camposSerpentina.Add("ResfVelFluido");
				camposSerpentina.Add("ResfInsuflamentoTbs");
				camposSerpentina.Add("ResfInsuflamentoTbu");
				camposSerpentina.Add("ResfInsuflamentoCapTotal");
				camposSerpentina.Add("ResfInsuflamentoCapSensible");
				camposSerpentina.Add("ResfInsuflamentoFCS");
				// camposVentilador names the supply rows that need a fan assembly. Each of them is
				// also in camposSerpentina, so they need a coil as well.
				List<string> camposVentilador = new List<string>();
				camposVentilador.Add("ResfInsuflamentoTbs");
				camposVentilador.Add("ResfInsuflamentoTbu");
				camposVentilador.Add("ResfInsuflamentoCapTotal");
				camposVentilador.Add("ResfInsuflamentoCapSensible");
				camposVentilador.Add("ResfInsuflamentoFCS");
				// Worked case: with Serpentina null and a fan present, only ResfEntradaVazao, Tbs,
				// Tbu, URel, UAbs, Pressao and Ro pass, giving the "Input Data" row and seven
				// value rows. With a coil but no fan, everything prints except the five
				// ResfInsuflamento rows and their heading.
				foreach (PropertyInfo propertyInfo in properties)
				{
					// Input rows always print. Rows in camposSerpentina are skipped when the
					// machine has no coil, and the supply rows in camposVentilador are skipped
					// when it has no fan assembly. Both lists contain ResfSaidaFluidoTemperatura
					// twice, and a duplicate has no effect on Contains.
					if ((this.maquina.Serpentina != null || (this.maquina.Serpentina == null && !camposSerpentina.Contains(propertyInfo.Name))) && (this.maquina.ConjuntoMotorVentilador != null || (this.maquina.ConjuntoMotorVentilador == null && !camposVentilador.Contains(propertyInfo.Name))) && propertyInfo.Name.StartsWith("Resf"))
					{
						// The spacer and heading rows are keyed to the first property of each
						// group. They only appear if that property survives the filter above. For
						// example, with no coil, ResfEntradaFluido and ResfSaidaCargaTermica are
						// filtered out, so their blank rows and the "output" heading are not
						// emitted.
						if (propertyInfo.Name.Equals("ResfEntradaVazao"))
						{
							// Only English gets translated sub-headings. Portuguese and Spanish
							// both use the Portuguese text.
							if (this.idiomaRelatorio == Idioma.English)
							{
								pdfPTable.AddCell(new Phrase("Input Data", this.fonteProp));
							}
							else
							{
								pdfPTable.AddCell(new Phrase("Dados de Entrada", this.fonteProp));
							}
							// A blank second cell completes the two-column row. iTextSharp only
							// renders complete rows, so leaving a row half filled would shift or
							// drop the cells after it.
							pdfPTable.AddCell(new Phrase(""));
						}
						// The blank pair before ResfEntradaFluido separates the air inputs from
						// the fluid and water inputs. It appears only with a coil, because the
						// property is in camposSerpentina.
						if (propertyInfo.Name.Equals("ResfEntradaFluido"))
						{
							pdfPTable.AddCell(new Phrase(""));
							pdfPTable.AddCell(new Phrase(""));
						}
						if (propertyInfo.Name.Equals("ResfSaidaCargaTermica"))
						{
							pdfPTable.AddCell(new Phrase(""));
							pdfPTable.AddCell(new Phrase(""));
							// The heading cell spans both columns so it fills a whole row by
							// itself and keeps the following label/value pairs aligned.
							PdfPCell pdfPCell = new PdfPCell();
							if (this.idiomaRelatorio == Idioma.English)
							{
								pdfPCell.AddElement(new Phrase("Output Data", this.fonteProp));
							}
							else
							{
								pdfPCell.AddElement(new Phrase("Dados de Saída da Serpentina", this.fonteProp));
							}
							pdfPCell.Border = -1;
							pdfPCell.Colspan = 2;
							pdfPTable.AddCell(pdfPCell);
						}
						// Heading for the supply group. In English its text repeats "Output Data",
						// so English reports show that heading twice when both a coil and a fan
						// are present.
						if (propertyInfo.Name.Equals("ResfInsuflamentoTbs"))
						{
							pdfPTable.AddCell(new Phrase(""));
							pdfPTable.AddCell(new Phrase(""));
							PdfPCell pdfPCell = new PdfPCell();
							if (this.idiomaRelatorio == Idioma.English)
							{
								pdfPCell.AddElement(new Phrase("Output Data", this.fonteProp));
							}
							else
							{
								pdfPCell.AddElement(new Phrase("Dados de Insuflamento", this.fonteProp));
							}
							pdfPCell.Border = -1;
							pdfPCell.Colspan = 2;
							pdfPTable.AddCell(pdfPCell);
						}
						// Each surviving property then adds its own label and value pair,
						// including the properties that triggered headings above.
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.SerpentinaResfriamento:
				foreach (PropertyInfo propertyInfo in properties)
				{
					// Thirteen string rows plus the optional double-exchanger note. This section
					// has no heading rows and no part-based filter.
					if (propertyInfo.Name.StartsWith("SerpResf"))
					{
						if (propertyInfo.Name.Equals("SerpResfDuploTrocador"))
						{
							// The double-exchanger flag is a bool, not a "label @value" string, so
							// it bypasses the split. It adds a full-width note only when the flag
							// is true and adds nothing otherwise.
							if ((bool)propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()))
							{
								PdfPCell pdfPCell = new PdfPCell();
								pdfPCell.AddElement(new Phrase("Dois Trocadores em Série", this.fonteProp));
								pdfPCell.Border = -1;
								pdfPCell.Colspan = 2;
								pdfPTable.AddCell(pdfPCell);
							}
						}
						else
						{
							string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
							{
								'@'
							});
							pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
							pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
						}
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Aquecimento:
				foreach (PropertyInfo propertyInfo in properties)
				{
					// The Aquec prefix does not match SerpAquec names, so this loop sees only the
					// heating air and fluid values. The heading rows mirror the cooling section,
					// without any coil or fan filter.
					if (propertyInfo.Name.StartsWith("Aquec"))
					{
						if (propertyInfo.Name.Equals("AquecEntradaVazao"))
						{
							if (this.idiomaRelatorio == Idioma.English)
							{
								pdfPTable.AddCell(new Phrase("Input Data", this.fonteProp));
							}
							else
							{
								pdfPTable.AddCell(new Phrase("Dados de Entrada", this.fonteProp));
							}
							pdfPTable.AddCell(new Phrase(""));
						}
						if (propertyInfo.Name.Equals("AquecEntradaFluido"))
						{
							pdfPTable.AddCell(new Phrase(""));
							pdfPTable.AddCell(new Phrase(""));
						}
						if (propertyInfo.Name.Equals("AquecSaidaCargaTermica"))
						{
							pdfPTable.AddCell(new Phrase(""));
							pdfPTable.AddCell(new Phrase(""));
							PdfPCell pdfPCell = new PdfPCell();
							if (this.idiomaRelatorio == Idioma.English)
							{
								pdfPCell.AddElement(new Phrase("Output Data", this.fonteProp));
							}
							else
							{
								pdfPCell.AddElement(new Phrase("Dados de Saída da Serpentina", this.fonteProp));
							}
							pdfPCell.Border = -1;
							pdfPCell.Colspan = 2;
							pdfPTable.AddCell(pdfPCell);
						}
						if (propertyInfo.Name.Equals("AquecInsuflamentoTbs"))
						{
							pdfPTable.AddCell(new Phrase(""));
							pdfPTable.AddCell(new Phrase(""));
							PdfPCell pdfPCell = new PdfPCell();
							if (this.idiomaRelatorio == Idioma.English)
							{
								pdfPCell.AddElement(new Phrase("Output Data", this.fonteProp));
							}
							else
							{
								pdfPCell.AddElement(new Phrase("Dados de Insuflamento", this.fonteProp));
							}
							pdfPCell.Border = -1;
							pdfPCell.Colspan = 2;
							pdfPTable.AddCell(pdfPCell);
						}
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.SerpentinaAquecimento:
				foreach (PropertyInfo propertyInfo in properties)
				{
					// A plain list of SerpAquec rows with no flag handling, since no SerpAquec
					// property is a bool.
					if (propertyInfo.Name.StartsWith("SerpAquec"))
					{
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Umidificador:
				foreach (PropertyInfo propertyInfo in properties)
				{
					// Three Umidif properties give three rows.
					if (propertyInfo.Name.StartsWith("Umidif"))
					{
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.PerdaCargaAr:
				foreach (PropertyInfo propertyInfo in properties)
				{
					// No filter on which parts exist, so all eleven pressure-drop rows print. A
					// null stored value prints as a bare "= " value cell.
					if (propertyInfo.Name.StartsWith("PerdaCarga"))
					{
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Ventilador:
				foreach (PropertyInfo propertyInfo in properties)
				{
					// VentTipoVentilador returns the bare value without the '@' separator, so it
					// must be excluded here. It appears in the section title instead.
					if (propertyInfo.Name.StartsWith("Vent") && !propertyInfo.Name.Equals("VentTipoVentilador"))
					{
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.CaixaMistura:
				foreach (PropertyInfo propertyInfo in properties)
				{
					// Matches only CaixaMisturaDamper, because the flag property's name starts
					// with Mostra.
					if (propertyInfo.Name.StartsWith("CaixaMistura"))
					{
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Resistencia:
				foreach (PropertyInfo propertyInfo in properties)
				{
					if (propertyInfo.Name.StartsWith("Resist"))
					{
						string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
						{
							'@'
						});
						pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
						pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.PotenciaSonora:
				// With no fan assembly, the section keeps its title, and the Portuguese subtitle,
				// but the table gets no rows. This check also keeps the Pot getters from reading a
				// null ConjuntoMotorVentilador.
				if (this.maquina.ConjuntoMotorVentilador != null)
				{
					foreach (PropertyInfo propertyInfo in properties)
					{
						if (propertyInfo.Name.StartsWith("Pot"))
						{
							// Each Pot getter parses its stored value at this point, so a
							// non-numeric band value throws here and stops the whole report build.
							string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
							{
								'@'
							});
							pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
							pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
						}
					}
				}
				break;
			case V_RELATORIO.ModulosRelatorio.Filtros:
				foreach (PropertyInfo propertyInfo in properties)
				{
					if (propertyInfo.Name.StartsWith("Outros"))
					{
						if (propertyInfo.Name.Equals("OutrosObservacao"))
						{
							string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
							{
								'@'
							});
							// For a stored observation "see drawing", the getter returns
							// "Observação @= see drawing". The label row gets "Observação " and
							// the next row gets "see drawing". Replace removes every "= " in the
							// text, not only the first, so "a = b" prints as "a b".
							PdfPCell pdfPCell = new PdfPCell();
							pdfPCell.AddElement(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
							pdfPCell.Border = -1;
							pdfPCell.Colspan = 2;
							pdfPTable.AddCell(pdfPCell);
							pdfPCell = new PdfPCell();
							// The observation is printed as two full-width rows so long text can
							// wrap. Removing "= " strips the separator that the getter leaves at
							// the start of the value.
							pdfPCell.AddElement(new Phrase(array.GetValue(1).ToString().Replace("= ", ""), this.fonteProp));
							pdfPCell.Border = -1;
							pdfPCell.Colspan = 2;
							pdfPTable.AddCell(pdfPCell);
						}
						else
						{
							string[] array = propertyInfo.GetValue(this, propertyInfo.GetIndexParameters()).ToString().Split(new char[]
							{
								'@'
							});
							pdfPTable.AddCell(new Phrase(array.GetValue(0).ToString(), this.fonteProp));
							pdfPTable.AddCell(new Phrase(array.GetValue(1).ToString(), this.fonteProp));
						}
					}
				}
				break;
			}
			// The table is added after its title even when it has no rows.
			columns.AddElement(pdfPTable);
		}

		/// <summary>
		/// Builds a two-page report. Page one holds the header, project data, machine data,
		/// cooling, optional heating and the fan. Page two holds the image and note. When both
		/// heating and the fan are shown, page one is considered full, so the humidifier,
		/// resistance, mixing box, pressure drop, filters and sound power move to page two.
		/// </summary>
		public void GeraPdf(float leftMargin, string pathLogotipoCarrier, string pathImageModulos, PdfWriter pdfWriter, Document document, string data, string hora, bool vfaceValido)
		{
			// Replacing the colon turns a time such as "14:30" into "14h30" for the footer.
			hora = hora.Replace(":", "h");
			// The footer text is Portuguese in every report language, and data is inserted exactly
			// as passed.
			string rodape = "Relatório gerado em " + data + ", " + hora;
			// Page-one sections are collected here first. Nothing reaches the document until it is
			// opened and this block is added below.
			MultiColumnText colunas = new MultiColumnText();
			// Two columns run between the left and right margins with a 30-point gutter.
			colunas.AddRegularColumns(leftMargin, document.PageSize.Width - leftMargin, 30f, 2);
			// The project, general, machine-module and cooling sections are always added, in this
			// order, before any optional section.
			this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Projeto);
			this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Geral);
			this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.ModulosMaquina);
			this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Resfriamento);
			// Whether the machine has a coil gates the cooling-coil section, the 300-point gap
			// and, further down, the filters section.
			if (this.maquina.Serpentina != null)
			{
				this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.SerpentinaResfriamento);
				// A 300-point gap after the coil section is intended to push the following content
				// into the second column.
				colunas.AddElement(this.Espacamento(300, 1));
			}
			// The heating and heating-coil sections go together on page one whenever the flag is
			// set, whether or not the machine has a coil.
			if (this.mostraAquecimento)
			{
				this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Aquecimento);
				this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.SerpentinaAquecimento);
			}
			// The fan section depends only on the fan assembly, never on a Mostra flag.
			if (this.maquina.ConjuntoMotorVentilador != null)
			{
				this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Ventilador);
			}
			// This 150-point gap is added only in the layout where the remaining sections go to
			// page two.
			if (this.mostraAquecimento && this.maquina.ConjuntoMotorVentilador != null)
			{
				colunas.AddElement(this.Espacamento(150, 0));
			}
			// The second-page block uses the same margins and gutter. It always receives at least
			// the modules image and the note.
			MultiColumnText colunasSegundaPagina = new MultiColumnText();
			colunasSegundaPagina.AddRegularColumns(leftMargin, document.PageSize.Width - leftMargin, 30f, 2);
			// One test, heating shown and fan present, picks the page for the humidifier,
			// resistance, mixing box, pressure drop, filters and sound power. For example, with
			// heating off and a fan present, all of these stay in colunas, and page two holds only
			// the image and note.
			if (this.mostraUmidificador)
			{
				if (this.mostraAquecimento && this.maquina.ConjuntoMotorVentilador != null)
				{
					this.AdicionaModulosDoRelatorio(colunasSegundaPagina, V_RELATORIO.ModulosRelatorio.Umidificador);
				}
				else
				{
					this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Umidificador);
				}
			}
			// Resistance follows the humidifier in whichever block the shared test selects.
			if (this.mostraResistencia)
			{
				if (this.mostraAquecimento && this.maquina.ConjuntoMotorVentilador != null)
				{
					this.AdicionaModulosDoRelatorio(colunasSegundaPagina, V_RELATORIO.ModulosRelatorio.Resistencia);
				}
				else
				{
					this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Resistencia);
				}
			}
			// The mixing box comes next, again only when its flag is set.
			if (this.mostraCaixaMistura)
			{
				if (this.mostraAquecimento && this.maquina.ConjuntoMotorVentilador != null)
				{
					this.AdicionaModulosDoRelatorio(colunasSegundaPagina, V_RELATORIO.ModulosRelatorio.CaixaMistura);
				}
				else
				{
					this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.CaixaMistura);
				}
			}
			// The pressure drop prints in every report. Only its page changes.
			if (this.mostraAquecimento && this.maquina.ConjuntoMotorVentilador != null)
			{
				this.AdicionaModulosDoRelatorio(colunasSegundaPagina, V_RELATORIO.ModulosRelatorio.PerdaCargaAr);
			}
			else
			{
				this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.PerdaCargaAr);
			}
			// Filters need a coil. When there is one, they follow the pressure drop in the
			// selected block.
			if (this.maquina.Serpentina != null)
			{
				if (this.mostraAquecimento && this.maquina.ConjuntoMotorVentilador != null)
				{
					this.AdicionaModulosDoRelatorio(colunasSegundaPagina, V_RELATORIO.ModulosRelatorio.Filtros);
				}
				else
				{
					this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.Filtros);
				}
			}
			else
			{
				// With no coil there is no filter section, and a gap is added in its place.
				colunas.AddElement(this.Espacamento(300, 1));
			}
			if (this.maquina.ConjuntoMotorVentilador != null)
			{
				// The inner ConjuntoMotorVentilador check repeats the outer one, so only
				// mostraAquecimento decides which page gets the sound power.
				if (this.mostraAquecimento && this.maquina.ConjuntoMotorVentilador != null)
				{
					this.AdicionaModulosDoRelatorio(colunasSegundaPagina, V_RELATORIO.ModulosRelatorio.PotenciaSonora);
				}
				else
				{
					this.AdicionaModulosDoRelatorio(colunas, V_RELATORIO.ModulosRelatorio.PotenciaSonora);
				}
			}
			// The modules image is always placed on page two, squashed to 400x200 points whatever
			// its aspect ratio.
			iTextSharp.text.Image imagemModulos = iTextSharp.text.Image.GetInstance(pathImageModulos);
			imagemModulos.ScaleAbsolute(400f, 200f);
			colunasSegundaPagina.AddElement(imagemModulos);
			// The note is Portuguese text in every report language and uses the 6.5-point cell
			// font.
			colunasSegundaPagina.AddElement(new Phrase("NOTA: A cota referente a altura engloba apenas os módulos. Para altura total é necessário somar o valor referente ao pé de apoio. Estes valores estão disponíveis em nosso catálogo técnico.", this.fonteProp));
			// All column content is built before Open. The direct-content text written next is
			// tied to the first page.
			document.Open();
			// Direct content draws at absolute page coordinates, in points from the bottom-left
			// corner, outside the column flow.
			PdfContentByte conteudo = pdfWriter.DirectContent;
			conteudo.BeginText();
			// The condensate-carryover warning sits just above the footer, and only when the face
			// velocity was flagged as invalid.
			if (!vfaceValido)
			{
				// The warning baseline is 10 points above the footer, at the same left offset.
				conteudo.SetTextMatrix(20f, 30f);
				conteudo.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1252", false), 8f);
				conteudo.ShowText("* Risco de arraste de condensado");
			}
			// The footer baseline sits 20 points from the left and bottom edges.
			conteudo.SetTextMatrix(20f, 20f);
			conteudo.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1252", false), 8f);
			conteudo.ShowText(rodape);
			conteudo.EndText();
			// DirectContent returns the same writer-level object, so conteudoTitulo and conteudo
			// write to the same layer.
			PdfContentByte conteudoTitulo = pdfWriter.DirectContent;
			conteudoTitulo.BeginText();
			// Same baseline as the footer, 480 points from the left, so the
			// FacadeConverter.tituloSofware text shares the bottom line.
			conteudoTitulo.SetTextMatrix(480f, 20f);
			conteudoTitulo.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1252", false), 8f);
			conteudoTitulo.ShowText(FacadeConverter.tituloSofware);
			conteudoTitulo.EndText();
			// The divider image path is built by replacing the last segment of the logo path with
			// "line.jpg". The divider must therefore sit in the same folder as the logo.
			string caminhoLogotipo = pathLogotipoCarrier;
			// For example, "C:\img\logo.png" splits into "C:", "img" and "logo.png". The last
			// piece becomes "line.jpg", and the loop rejoins the pieces as "C:\img\line.jpg" on
			// Windows. A path with no separator yields just "line.jpg". Mixed '\' and '/' are
			// rejoined with Path.DirectorySeparatorChar.
			string[] partesCaminho = caminhoLogotipo.Split(new char[]
			{
				'\\', '/'
			});
			partesCaminho.SetValue("line.jpg", partesCaminho.Length - 1);
			string caminhoLinha = string.Empty;
			// Every piece except the last gets a separator appended. The last is appended bare, so
			// the result never ends in a separator.
			for (int i = 0; i < partesCaminho.Length; i++)
			{
				if (i == partesCaminho.Length - 1)
				{
					caminhoLinha += partesCaminho.GetValue(i).ToString();
				}
				else
				{
					caminhoLinha = caminhoLinha + partesCaminho.GetValue(i).ToString() + Path.DirectorySeparatorChar;
				}
			}
			// The logo is loaded from disk here, after the document has already been opened.
			iTextSharp.text.Image logotipo = iTextSharp.text.Image.GetInstance(pathLogotipoCarrier);
			// Alignment 2 is right-aligned and 1 is centered, by iTextSharp's Element constants.
			logotipo.Alignment = 2;
			// ScaleToFit keeps the aspect ratio and fits the logo inside 100 by 100 points. The
			// divider image below is not scaled.
			logotipo.ScaleToFit(100f, 100f);
			iTextSharp.text.Image linha = iTextSharp.text.Image.GetInstance(caminhoLinha);
			linha.Alignment = 1;
			// The header is limited to 60 points of height, so the title and logo share a short
			// band at the top.
			MultiColumnText cabecalho = new MultiColumnText(60f);
			// The header columns use a 20-point margin on each side, independent of leftMargin.
			cabecalho.AddRegularColumns(20f, document.PageSize.Width - 20f, 30f, 2);
			Phrase tituloRelatorio;
			// Only the title is localized. The subtitle below is the same in every language.
			switch (this.idiomaRelatorio)
			{
			case Idioma.Português:
				tituloRelatorio = new Phrase("RELATÓRIO DE SELEÇÃO", new Font(this.bf, 14f, 0));
				break;
			case Idioma.English:
				tituloRelatorio = new Phrase("SELECTION REPORT", new Font(this.bf, 14f, 0));
				break;
			default:
				tituloRelatorio = new Phrase("INFORME SELECCIÓN", new Font(this.bf, 14f, 0));
				break;
			}
			Phrase subtituloRelatorio = new Phrase("AIR HANDLER VORTEX", new Font(this.bf, 12f, 0));
			// A borderless one-column table stacks the title above the subtitle.
			PdfPTable tabelaTitulo = new PdfPTable(1);
			tabelaTitulo.DefaultCell.Border = -1;
			tabelaTitulo.AddCell(tituloRelatorio);
			tabelaTitulo.AddCell(subtituloRelatorio);
			cabecalho.AddElement(tabelaTitulo);
			cabecalho.AddElement(this.Espacamento(50, 1));
			cabecalho.AddElement(logotipo);
			// The order of these adds fixes the page-one layout: the header, then the centered
			// divider line, a 5-point gap and the page-one sections.
			document.Add(cabecalho);
			document.Add(linha);
			document.Add(this.Espacamento(5, 1));
			document.Add(colunas);
			// The footer has to be drawn again after NewPage because direct content belongs to the
			// current page.
			document.NewPage();
			// conteudo and conteudoTitulo are reused after NewPage. The condensate warning is not
			// redrawn, so it appears on page one only.
			conteudo.BeginText();
			conteudo.SetTextMatrix(20f, 20f);
			conteudo.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1252", false), 8f);
			conteudo.ShowText(rodape);
			conteudo.EndText();
			conteudoTitulo.BeginText();
			conteudoTitulo.SetTextMatrix(480f, 20f);
			conteudoTitulo.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1252", false), 8f);
			conteudoTitulo.ShowText(FacadeConverter.tituloSofware);
			conteudoTitulo.EndText();
			// The page-two block goes last. GeraPdf does not close the document, so the caller
			// must close it to finish the file.
			document.Add(colunasSegundaPagina);
		}

		/// <summary>
		/// These values select the section that AdicionaModulosDoRelatorio writes. The order here
		/// has no effect. GeraPdf decides the print order.
		/// </summary>
		public enum ModulosRelatorio
		{
			Projeto,
			Geral,
			ModulosMaquina,
			Resfriamento,
			SerpentinaResfriamento,
			Aquecimento,
			SerpentinaAquecimento,
			Umidificador,
			PerdaCargaAr,
			Ventilador,
			Filtros,
			CaixaMistura,
			Resistencia,
			PotenciaSonora
		}
	}
}
