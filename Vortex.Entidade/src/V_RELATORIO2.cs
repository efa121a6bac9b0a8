/*
 * Builds a multi-section PDF report of a machine configuration with iTextSharp, in Portuguese,
 * Spanish or English. Callers fill the private fields through the setters. Each public getter
 * returns its stored value behind a label chosen from idioma, and the report text comes from
 * reading those getters through reflection. GeraPdf opens the caller's Document and writes a start
 * screen, then one titled section for each module that the Maquina or the modulos list shows as
 * present, stamping a generation-time footer at fixed points. Each Monta builder picks its
 * properties by name prefix, and all of them overwrite the shared p and c fields, so builder calls
 * must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
//itext
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Reflection;
using System.Windows.Forms;


namespace Vortex.Entidade
{
    /// <summary>
    /// Serves both as the holder of the report values and as the PDF writer for them. Its public
    /// property names also act as routing keys: the first letters of a name decide which report
    /// section prints that property.
    /// </summary>
    public class V_RELATORIO2
    {
        
        /// <summary>
        /// Holds the paragraph most recently created by GeraTitulo or a Monta method. Every such
        /// call replaces it, so the object a call returns is the one in this field only until the
        /// next call.
        /// </summary>
        private Paragraph p;
        /// <summary>
        /// Holds the chunk that the current Monta method appends lines to. The method then sets its
        /// font and adds it to p. Each builder creates a new one at its start.
        /// </summary>
        private Chunk c;

        /// <summary>
        /// Language selector read by every localized getter, by the builders and by GeraPdf. Any
        /// value other than Português or Español falls through to the English text.
        /// </summary>
        private Idioma idioma;
        /// <summary>
        /// Its ConjuntoMotorVentilador and Serpentina references decide whether the fan and coil
        /// sections are written. GeraPdf and MontaTelaInicial dereference it, so it must be
        /// non-null before either runs.
        /// </summary>
        private Maquina maquina;

        /// <summary>
        /// When true, MontaTelaTrocador prints only a fixed notice in place of the coil fields.
        /// </summary>
        bool opcaoDuploTrocador;

        /// <summary>
        /// Lets callers change the language after construction. Its name starts with 'I', so
        /// MontaTelaInicial's reflection loop sees it. Its type name is Idioma, which sends it into
        /// that loop's switch, where no case matches, so the language itself is never printed.
        /// </summary>
        public Idioma Idioma
        {
            get
            {
                return idioma;
            }
            set
            {
                idioma = value;
            }
        }

        /// <summary>
        /// Its name starts with 'O', which matches none of the section builders' prefix filters, so
        /// this flag never appears as a line in the report.
        /// </summary>
        public bool OpcaoDuploTrocador
        {
            get { return opcaoDuploTrocador; }
            set { opcaoDuploTrocador = value; }
        }

        #region Variáveis
        //Variáveis do tela inicial
        string iNomeProjeto;
        string iProjetista;
        string iEmail;
        string iTelefone;
        string iFax;
        string iNomeEmpresa;
        string iEndereco;
        string iVersao;
        string iDateUltimaRevisao;
        string iAreaFace;
        string iCapacidadeMaquina;
        string iAplicacao;
        /// <summary>
        /// These module flags only become yes/no text on the start screen. GeraPdf does not read
        /// them when deciding which module sections to write; it uses maquina and the modulos list
        /// for that.
        /// </summary>
        bool iModuloVentilador;
        string iPosicaoMontagemModuloVentilador;
        bool iModuloTrocador;
        bool iModuloDamper;
        bool iModuloEqualizador;
        string iPosicaoMontagemModuloEqualizador;
        bool iModuloResistencia;
        bool iModuloFiltragemFina;
        bool iModuloAtenuador;
        bool iModuloFiltragemAbsoluta;
        /// <summary>
        /// Generic mounting position shown on the start screen. It is separate from the per-module
        /// position fields that the module sections print.
        /// </summary>
        string iPosicaoMontagemModulo;
        string iOrderBasis;
        string iServiceNumber;
        string iVelFluido;
        string iVazaoAr;
        string iVazaoAguaGelada;
        string iVazaoAguaQuente;
        string iTempEntrAguaGelada;
        string iTempEntrAguaQuente;
        string iPressEstatExtDisponivel;
        string iPressEstatTotal;
        string iIdentificacao;
        //Variáveis do módulo Ventilador
        string vPosicaoMontagemModuloVentilador;
        string vTipoAplicacaoVentilador;
        string vVentiladorPintado;
        string vTipoMotorEletrico;
        string vPolaridadeMotorEletrico;
        string vPotenciaMotorEletrico;
        string vTensaoFrequenciaMotor;
        string vLadoMotorEletrico;
        string vAmortecedorModulo;
        string vPoliaMotor;
        string vPoliaVentilador;
        string vRpmVentilador;
        //Variáveis do módulo Trocador
        string tPosicaoMontagemModuloTrocador;
        string tClassePreFiltro;
        string tTipoPreFiltro;

        /// <summary>
        /// Chilled-water coil values, printed by MontaTelaTrocador through their T-prefixed
        /// getters.
        /// </summary>
        string tOpcoesModuloSerpentinaAguaGelada;
        string tLadoEquipamentoAguaGelada;
        string tNumeroCircuitosAguaGelada;
        string tNumeroFilasAguaGelada;
        string tNumeroAletasPorPolegadaAguaGelada;
        /// <summary>
        /// Controls the hot-water part of the coil section: when false, MontaTelaTrocador ends its
        /// loop at this property.
        /// </summary>
        bool tOpcoesAquecimento;
        string tOpcoesModuloSerpentinaAguaQuente;
        string tLadoEquipamentoAguaQuente;
        string tNumeroCircuitosAguaQuente;
        string tNumeroFilasAguaQuente;
        string tNumeroAletasPorPolegadaAguaQuente;
        //Variáveis do módulo Damper
        string dPosicaoMontagemModulo;
        string dPosicaoMontagemDamper;
        string dClassePreFiltroDamper;
        string dTipoPreFiltroDamper;
        //Variáveis do módulo Equalizador
        string ePosicaoMontagemModEqualizador;
        string eTanqueUmidificacao;
        string ePotenciaResistenciaTanqueUmidificacao;
        string eTensaoResistenciaTanqueUmidificacao;
        //Variáveis do módulo Resistência
        string rPosicaoMontagemModResistencia;
        string rTipoResistAletada;
        string rTensaoAlimentResistencia;
        //Variáveis do módulo Filtragem Fina
        string ffPosicaoMontagemModuloFiltragemFina;
        string ffOpcoesFiltragemFina;
        //Variáveis do módulo Atenuador
        string aPosicaoMontagemModuloAtenuador;
        string aOrderBasisAtenuador;
        string aServiceNumberAtenuador;
        //Variáveis do módulo Filtragem Absoluta
        string faPosicaoMontagemModuloFiltragemAbsoluta;
        string faOpcoesFiltragemAbsoluta;
        #endregion

        #region Propriedades
        /// <summary>
        /// Every localized getter follows this pattern: the raw field is appended after a label
        /// picked by idioma. For example, with idioma = Español and iNomeProjeto = "X1" this
        /// returns "Nombre del Proyeto: X1". A null field still yields the bare label, because
        /// string concatenation treats null as empty, so these getters never return null.
        /// </summary>
        public string INomeProjeto
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Nome do Projeto: " + iNomeProjeto;
                else if (idioma == Idioma.Español)
                    return "Nombre del Proyeto: " + iNomeProjeto;
                else
                    return "Project Name: " + iNomeProjeto;

            }
            set { iNomeProjeto = value; }
        }
        /// <summary>
        /// Unlike the localized getters, this getter and the contact, version and revision getters
        /// below use a fixed Portuguese label whatever idioma holds.
        /// </summary>
        public string IProjetista
        {
            get { return "Projetista: " + iProjetista; }
            set { iProjetista = value; }
        }
        public string IEmail
        {
            get { return "Email: " + iEmail; }
            set { iEmail = value; }
        }
        public string ITelefone
        {
            get { return "Telefone: " + iTelefone; }
            set { iTelefone = value; }
        }
        public string IFax
        {
            get { return "Fax: " + iFax; }
            set { iFax = value; }
        }
        public string INomeEmpresa
        {
            get { return "Empresa: " + iNomeEmpresa; }
            set { iNomeEmpresa = value; }
        }
        public string IEndereco
        {
            get { return "Endereço: " + iEndereco; }
            set { iEndereco = value; }
        }
        public string IVersao
        {
            get { return "Versão: " + iVersao; }
            set { iVersao = value; }
        }
        public string IDateUltimaRevisao
        {
            get { return "Data Ultima Revisão: " + iDateUltimaRevisao; }
            set { iDateUltimaRevisao = value; }
        }
        /// <summary>
        /// Like every non-bool I-prefixed getter, this one reaches the start screen through
        /// reflection in MontaTelaInicial rather than through a direct call.
        /// </summary>
        public string IAreaFace
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Área da Face: " + iAreaFace;
                else if (idioma == Idioma.Español)
                    return "Área de la Cara: " + iAreaFace;
                else
                    return "Area Face: " + iAreaFace;
            }
            set { iAreaFace = value; }
        }
        public string ICapacidadeMaquina
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Capacidade da Máquina: " + iCapacidadeMaquina;
                else if (idioma == Idioma.Español)
                    return "Capacidad de la Máquina: " + iCapacidadeMaquina;
                else
                    return "Machine Capacity : " + iCapacidadeMaquina;
            }
            set { iCapacidadeMaquina = value; }
        }
        public string IAplicacao
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Aplicação: " + iAplicacao;
                else if (idioma == Idioma.Español)
                    return "Aplicácion: " + iAplicacao;
                else
                    return "Application: " + iAplicacao;
            }
            set { iAplicacao = value; }
        }
        /// <summary>
        /// A plain bool with no label. MontaTelaInicial turns it into localized yes/no text. In
        /// Portuguese, "Sim" also requires maquina.ConjuntoMotorVentilador to be non-null.
        /// </summary>
        public bool IModuloVentilador
        {
            get { return iModuloVentilador; }
            set { iModuloVentilador = value; }
        }
        /// <summary>
        /// Printed on the start screen whether or not IModuloVentilador is true. Only the equalizer
        /// position is gated by its module flag.
        /// </summary>
        public string IPosicaoMontagemModuloVentilador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Ventilador: " + iPosicaoMontagemModuloVentilador;
                else if (idioma == Idioma.Español)
                    return "Posición de la Monaje del Módulo Ventilador: " + iPosicaoMontagemModuloVentilador;
                else
                    return "Mounting Position of the Fan Module: " + iPosicaoMontagemModuloVentilador;
            }
            set { iPosicaoMontagemModuloVentilador = value; }
        }
        /// <summary>
        /// In Portuguese, the start screen prints "Sim" only when this flag is true and
        /// maquina.Serpentina is non-null. The other languages check only the flag.
        /// </summary>
        public bool IModuloTrocador
        {
            get { return iModuloTrocador; }
            set { iModuloTrocador = value; }
        }
        public bool IModuloDamper
        {
            get { return iModuloDamper; }
            set { iModuloDamper = value; }
        }
        public bool IModuloEqualizador
        {
            get { return iModuloEqualizador; }
            set { iModuloEqualizador = value; }
        }

        /// <summary>
        /// The only start-screen string that is conditional: MontaTelaInicial skips it unless
        /// IModuloEqualizador is true. It uses a different field from
        /// EPosicaoMontagemModEqualizador, which the equalizer section prints.
        /// </summary>
        public string IPosicaoMontagemModuloEqualizador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Equalizador: " + iPosicaoMontagemModuloEqualizador;
                else if (idioma == Idioma.Español)
                    return "Posición de la Monaje del Módulo Ecualiador: " + iPosicaoMontagemModuloEqualizador;
                else
                    return "Mounting Position of the Equalizer Module: " + iPosicaoMontagemModuloEqualizador;
            }
            set { iPosicaoMontagemModuloEqualizador = value; }
        }
        public bool IModuloResistencia
        {
            get { return iModuloResistencia; }
            set { iModuloResistencia = value; }
        }
        public bool IModuloFiltragemFina
        {
            get { return iModuloFiltragemFina; }
            set { iModuloFiltragemFina = value; }
        }
        public bool IModuloAtenuador
        {
            get { return iModuloAtenuador; }
            set { iModuloAtenuador = value; }
        }
        public bool IModuloFiltragemAbsoluta
        {
            get { return iModuloFiltragemAbsoluta; }
            set { iModuloFiltragemAbsoluta = value; }
        }
        /// <summary>
        /// Shown on the start screen as the general module mounting position, with the label chosen
        /// by idioma.
        /// </summary>
        public string IPosicaoMontagemModulo
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo: " + iPosicaoMontagemModulo;
                else if (idioma == Idioma.Español)
                    return "Posición de la Montaje del Módulo: " + iPosicaoMontagemModulo;
                else
                    return "Mounting Posicion of the Module: " + iPosicaoMontagemModulo;
            }
            set { iPosicaoMontagemModulo = value; }
        }
        /// <summary>
        /// The label "Order Basis" is the same in every language.
        /// </summary>
        public string IOrderBasis
        {
            get { return "Order Basis: " + iOrderBasis; }
            set { iOrderBasis = value; }
        }
        public string IServiceNumber
        {
            get { return "Service Number: " + iServiceNumber; }
            set { iServiceNumber = value; }
        }
        /// <summary>
        /// Fixed Portuguese label, like the contact getters above.
        /// </summary>
        public string IVelFluido
        {
            get { return "Velocidade do Fluído: " + iVelFluido; }
            set { iVelFluido = value; }
        }
        public string IVazaoAr
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Vazão de Ar: " + iVazaoAr;
                else if (idioma == Idioma.Español)
                    return "Flujo de Aire: " + iVazaoAr;
                else
                    return "Air Flow: " + iVazaoAr;
            }
            set { iVazaoAr = value; }
        }
        public string IVazaoAguaGelada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Vazão de Água Gelada: " + iVazaoAguaGelada;
                else if (idioma == Idioma.Español)
                    return "Flujo de Agua Helada: " + iVazaoAguaGelada;
                else
                    return "Ice Water Flow: " + iVazaoAguaGelada;
            }
            set { iVazaoAguaGelada = value; }
        }
        public string IVazaoAguaQuente
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Vazão de Água Quente: " + iVazaoAguaQuente;
                else if (idioma == Idioma.Español)
                    return "Flujo de Agua Caliente: " + iVazaoAguaQuente;
                else
                    return "Hot Water Flow: " + iVazaoAguaQuente;
            }
            set { iVazaoAguaQuente = value; }
        }
        /// <summary>
        /// Its property name (ITempEntrada...) differs from its field name (iTempEntr...). The
        /// report only relies on the property name starting with 'I'.
        /// </summary>
        public string ITempEntradaAguaGelada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Temperatura de Entrada da Água Gelada: " + iTempEntrAguaGelada;
                else if (idioma == Idioma.Español)
                    return "Temperatura de Entrada de la Agua Helada: " + iTempEntrAguaGelada;
                else
                    return "Temperature Input of the Ice Water: " + iTempEntrAguaGelada;
            }
            set { iTempEntrAguaGelada = value; }
        }
        public string ITempEntradaAguaQuente
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Temperatura de Entrada da Água Quente: " + iTempEntrAguaQuente;
                else if (idioma == Idioma.Español)
                    return "Temperatura de Entrada de la Agua Caliente: " + iTempEntrAguaQuente;
                else
                    return "Temperature Input of the Hot Water: " + iTempEntrAguaQuente;
            }
            set { iTempEntrAguaQuente = value; }
        }
        public string IPressaoEstatExtDisponivel
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Pressão Estát. Ext. Disponível: " + iPressEstatExtDisponivel;
                else if (idioma == Idioma.Español)
                    return "Presión Estát. Ext. Disponible: " + iPressEstatExtDisponivel;
                else
                    return "Pressure Static Outside Avaliable: " + iPressEstatExtDisponivel;
            }
            set { iPressEstatExtDisponivel = value; }
        }
        public string IPressaoEstatTotal
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Pressão Estát. Total: " + iPressEstatTotal;
                else if (idioma == Idioma.Español)
                    return "Presión Estát. Total: " + iPressEstatTotal;
                else
                    return "Pressure Static Total: " + iPressEstatTotal;
            }
            set { iPressEstatTotal = value; }
        }
        /// <summary>
        /// The last of the I-prefixed strings. MontaTelaInicial prints it, like the others, as a
        /// full labelled line.
        /// </summary>
        public string IIdentificacao
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Identificação: " + iIdentificacao;
                else if (idioma == Idioma.Español)
                    return "Identificación: " + iIdentificacao;
                else
                    return "Identification" + iIdentificacao;
            }
            set { iIdentificacao = value; }
        }

        /// <summary>
        /// The V-prefixed getters from here on feed MontaTelaModuloVentilador, which prints every
        /// public property whose name starts with 'V', with no filtering by type or value. This
        /// getter reads vPosicaoMontagemModuloVentilador, a different field from the one behind
        /// IPosicaoMontagemModuloVentilador, so the start screen and the fan section can show
        /// different positions.
        /// </summary>
        public string VPosicaoMontagemModuloVentilador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo do Ventilador: " + vPosicaoMontagemModuloVentilador;
                else if (idioma == Idioma.Español)
                    return "Posición de Montahe del Módulo del Ventilador: " + vPosicaoMontagemModuloVentilador;
                else
                    return "Mounting Position of the Fan Module: " + vPosicaoMontagemModuloVentilador;
            }
            set { vPosicaoMontagemModuloVentilador = value; }
        }
        public string VTipoAplicacaoVentilador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tipo de Aplicação do Ventilador: " + vTipoAplicacaoVentilador;
                else if (idioma == Idioma.Español)
                    return "Tipo de Aplicación del Ventilador: " + vTipoAplicacaoVentilador;
                else
                    return "Fan Application Type: " + vTipoAplicacaoVentilador;
            }
            set { vTipoAplicacaoVentilador = value; }
        }
        /// <summary>
        /// Portuguese and Spanish share the same label here. Only the English branch differs.
        /// </summary>
        public string VVentiladorPintado
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Ventilador Pintado: " + vVentiladorPintado;
                else if (idioma == Idioma.Español)
                    return "Ventilador Pintado: " + vVentiladorPintado;
                else
                    return "Fan Painted: " + vVentiladorPintado;
            }
            set { vVentiladorPintado = value; }
        }
        public string VTipoMotorEletrico
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tipo do Motor Elétrico: " + vTipoMotorEletrico;
                else if (idioma == Idioma.Español)
                    return "Tipo del Motor Eléctrico: " + vTipoMotorEletrico;
                else
                    return "Electric Engine Type: " + vTipoMotorEletrico;
            }
            set { vTipoMotorEletrico = value; }
        }
        public string VPolaridadeMotorEletrico
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Polaridade do Motor Elétrico: " + vPolaridadeMotorEletrico;
                else if (idioma == Idioma.Español)
                    return "Polaridad del Mortor Eléctrico: " + vPolaridadeMotorEletrico;
                else
                    return "Electric Engine Polarity: " + vPolaridadeMotorEletrico;
            }
            set { vPolaridadeMotorEletrico = value; }
        }
        public string VPotenciaMotorEletrico
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Potência do Motor Elétrico: " + vPotenciaMotorEletrico;
                else if (idioma == Idioma.Español)
                    return "Potencia del Motor Eléctrico: " + vPotenciaMotorEletrico;
                else
                    return "Electric Engine Power: " + vPotenciaMotorEletrico;
            }
            set { vPotenciaMotorEletrico = value; }
        }
        public string VTensaoFrequenciaMotor
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tensão/Frequência do Motor: " + vTensaoFrequenciaMotor;
                else if (idioma == Idioma.Español)
                    return "Tensión/Frecuencia del Motor: " + vTensaoFrequenciaMotor;
                else
                    return "Voltage/Frequency Motor: " + vTensaoFrequenciaMotor;
            }
            set { vTensaoFrequenciaMotor = value; }
        }
        public string VLadoMotorEletrico
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Lado do Motor Elétrico: " + vLadoMotorEletrico;
                else if (idioma == Idioma.Español)
                    return "Lado del Motor Eléctrico: " + vLadoMotorEletrico;
                else
                    return "Side Electric Engine: " + vLadoMotorEletrico;
            }
            set { vLadoMotorEletrico = value; }
        }
        public string VAmortecedorModulo
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Amortecedor do Módulo: " + vAmortecedorModulo;
                else if (idioma == Idioma.Español)
                    return "Amortiguador del Módulo: " + vAmortecedorModulo;
                else
                    return "Buffer Module: " + vAmortecedorModulo;
            }
            set { vAmortecedorModulo = value; }
        }
        public string VPoliaMotor
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Polia do Motor: " + vPoliaMotor;
                else if (idioma == Idioma.Español)
                    return "Polia del Motor: " + vPoliaMotor;
                else
                    return "Engine Pulley: " + vPoliaMotor;
            }
            set { vPoliaMotor = value; }
        }
        public string VPoliaVentilador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Polia do Ventilador: " + vPoliaVentilador;
                else if (idioma == Idioma.Español)
                    return "Polia del Ventilador: " + vPoliaVentilador;
                else
                    return "Fan Pulley: " + vPoliaVentilador;
            }
            set { vPoliaVentilador = value; }
        }
        /// <summary>
        /// The last V-prefixed property. Any new public property whose name starts with 'V' would
        /// also be printed in the fan section.
        /// </summary>
        public string VRpmVentilador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "RPM do Ventilador: " + vRpmVentilador;
                else if (idioma == Idioma.Español)
                    return "RPM del Ventilador: " + vRpmVentilador;
                else
                    return "RPM Fan: " + vRpmVentilador;
            }
            set { vRpmVentilador = value; }
        }
        /// <summary>
        /// The T-prefixed getters from here on feed MontaTelaTrocador. The string ones are printed
        /// as labelled lines, and the single bool, TOpcoesAquecimento, is rendered as yes/no.
        /// </summary>
        public string TPosicaoMontagemModuloTrocador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Trocador: " + tPosicaoMontagemModuloTrocador;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo Trocador: " + tPosicaoMontagemModuloTrocador;
                else
                    return "Mounting Position of the Coil Module: " + tPosicaoMontagemModuloTrocador;
            }
            set { tPosicaoMontagemModuloTrocador = value; }
        }
        /// <summary>
        /// Pre-filter labels for the coil section. The damper section has its own getters with the
        /// same labels, reading separate fields.
        /// </summary>
        public string TClassePreFiltro
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Classe Pré-filtro: " + tClassePreFiltro;
                else if (idioma == Idioma.Español)
                    return "Clase Préfiltro: " + tClassePreFiltro;
                else
                    return "Class Prefilter: " + tClassePreFiltro;
            }
            set { tClassePreFiltro = value; }
        }
        public string TTipoPreFiltro
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tipo de Pré-filtro: " + tTipoPreFiltro;
                else if (idioma == Idioma.Español)
                    return "Tipo de Prefiltro: " + tTipoPreFiltro;
                else
                    return "Prefilter Type: " + tTipoPreFiltro;
            }
            set { tTipoPreFiltro = value; }
        }
        public string TOpcoesModuloSerpentinaAguaGelada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Opções de Módulo Serpentina para Água Gelada : " + tOpcoesModuloSerpentinaAguaGelada;
                else if (idioma == Idioma.Español)
                    return "Opciónes de Módulo Serpentin para Agua Helada : " + tOpcoesModuloSerpentinaAguaGelada;
                else
                    return "Options Module Coil for Ice Water : " + tOpcoesModuloSerpentinaAguaGelada;
            }
            set { tOpcoesModuloSerpentinaAguaGelada = value; }
        }
        public string TLadoEquipamentoAguaGelada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Lado do Equipamento para Água Gelada: " + tLadoEquipamentoAguaGelada;
                else if (idioma == Idioma.Español)
                    return "Lado del Equipamiento para Agua Helada: " + tLadoEquipamentoAguaGelada;
                else
                    return "Equipment Side for Ice Water: " + tLadoEquipamentoAguaGelada;
            }
            set { tLadoEquipamentoAguaGelada = value; }
        }
        public string TNumeroCircuitosAguaGelada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Número de Circuitos para Água Gelada: " + tNumeroCircuitosAguaGelada;
                else if (idioma == Idioma.Español)
                    return "Número de Circuitos para Agua Helada: " + tNumeroCircuitosAguaGelada;
                else
                    return "Number Circuits for Ice Water: " + tNumeroCircuitosAguaGelada;
            }
            set { tNumeroCircuitosAguaGelada = value; }
        }
        public string TNumeroFilasAguaGelada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Número de Filas para Água Gelada: " + tNumeroFilasAguaGelada;
                else if (idioma == Idioma.Español)
                    return "Número de Filas para Agua Helada: " + tNumeroFilasAguaGelada;
                else
                    return "Number Rows for Ice Water: " + tNumeroFilasAguaGelada;
            }
            set { tNumeroFilasAguaGelada = value; }
        }
        /// <summary>
        /// Chilled-water fin count, printed among the T-prefixed lines of the coil section.
        /// </summary>
        public string TNumeroAletasPorPolegadaAguaGelada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Número de Aletas por Polegada para Água Gelada: " + tNumeroAletasPorPolegadaAguaGelada;
                else if (idioma == Idioma.Español)
                    return "Número de Aleta por Pulgada para Agua Water: " + tNumeroAletasPorPolegadaAguaGelada;
                else
                    return "Number Fins per Inches for Ice Water: " + tNumeroAletasPorPolegadaAguaGelada;
            }
            set { tNumeroAletasPorPolegadaAguaGelada = value; }
        }
        /// <summary>
        /// A bool with no label. MontaTelaTrocador writes it as "Sim/Não", "Sí/No" or "Yes/No".
        /// When it is false, that method's loop stops at this property.
        /// </summary>
        public bool TOpcoesAquecimento
        {
            get { return tOpcoesAquecimento; }
            set { tOpcoesAquecimento = value; }
        }
        /// <summary>
        /// Hot-water coil values. They can only print if the loop in MontaTelaTrocador has not
        /// already stopped at TOpcoesAquecimento.
        /// </summary>
        public string TOpcoesModuloSerpentinaAguaQuente
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Opções do Módulo Serpentina para Água Quente: " + tOpcoesModuloSerpentinaAguaQuente;
                else if (idioma == Idioma.Español)
                    return "Opciónes del Módulo Serpentin para Agua Caliente: " + tOpcoesModuloSerpentinaAguaQuente;
                else
                    return "Options Module Coil for Hot Water: " + tOpcoesModuloSerpentinaAguaQuente;
            }
            set { tOpcoesModuloSerpentinaAguaQuente = value; }
        }
        public string TLadoEquipamentoAguaQuente
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Lado do Equipamento para Água Quente: " + tLadoEquipamentoAguaQuente;
                else if (idioma == Idioma.Español)
                    return "Lado del Equipamiento para Agua Caliente: " + tLadoEquipamentoAguaQuente;
                else
                    return "Equipment Side for Hot Water: " + tLadoEquipamentoAguaQuente;
            }
            set { tLadoEquipamentoAguaQuente = value; }
        }
        public string TNumeroCircuitosAguaQuente
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Número de Circuitos para Água Quente: " + tNumeroCircuitosAguaQuente;
                else if (idioma == Idioma.Español)
                    return "Número de Circuitos para Agua Caliente: " + tNumeroCircuitosAguaQuente;
                else
                    return "Number Circuits for Hot Water: " + tNumeroCircuitosAguaQuente;
            }
            set { tNumeroCircuitosAguaQuente = value; }
        }
        public string TNumeroFilasAguaQuente
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Número de Filas para Água Quente: " + tNumeroFilasAguaQuente;
                else if (idioma == Idioma.Español)
                    return "Número de Filas para Agua Caliente: " + tNumeroFilasAguaQuente;
                else
                    return "Number Rows for Hot Water: " + tNumeroFilasAguaQuente;
            }
            set { tNumeroFilasAguaQuente = value; }
        }
        public string TNumeroAletasPorPolegadaAguaQuente
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Número de Aletas por Polegada para Agua Quente: " + tNumeroAletasPorPolegadaAguaQuente;
                else if (idioma == Idioma.Español)
                    return "Número de Aletas por Pulgada para Agua Caliente: " + tNumeroAletasPorPolegadaAguaQuente;
                else
                    return "Number Fins per Inches for Hot Water: " + tNumeroAletasPorPolegadaAguaQuente;
            }
            set { tNumeroAletasPorPolegadaAguaQuente = value; }
        }
        /// <summary>
        /// The label ends with the fixed text "P1 " before the value. For example, with idioma =
        /// Português and a value of "X" this returns "Posição de Montagem do Módulo: P1 X".
        /// </summary>
        public string DPosicaoMontagemModulo
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo: P1 " + dPosicaoMontagemModulo;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo: P1 " + dPosicaoMontagemModulo;
                else
                    return "Mounting Position of the Module: P1 " + dPosicaoMontagemModulo;
            }
            set { dPosicaoMontagemModulo = value; }
        }
        public string DPosicaoMontagemDamper
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Damper: " + dPosicaoMontagemDamper;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo Damper: " + dPosicaoMontagemDamper;
                else
                    return "Mounting Position of the Damper Module: " + dPosicaoMontagemDamper;
            }
            set { dPosicaoMontagemDamper = value; }
        }
        /// <summary>
        /// Same labels as TClassePreFiltro and TTipoPreFiltro, but it reads the damper's own
        /// fields, so the two sections can show different filter data.
        /// </summary>
        public string DClassePreFiltroDamper
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Classe Pré-filtro: " + dClassePreFiltroDamper;
                else if (idioma == Idioma.Español)
                    return "Clase Préfiltro: " + dClassePreFiltroDamper;
                else
                    return "Class Prefilter: " + dClassePreFiltroDamper;
            }
            set { dClassePreFiltroDamper = value; }
        }
        public string DTipoPreFiltroDamper
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tipo de Pré-filtro: " + dTipoPreFiltroDamper;
                else if (idioma == Idioma.Español)
                    return "Tipo de Prefiltro: " + dTipoPreFiltroDamper;
                else
                    return "Prefilter Type: " + dTipoPreFiltroDamper;
            }
            set { dTipoPreFiltroDamper = value; }
        }
        /// <summary>
        /// The E-prefixed getters feed MontaTelaEqualizador, which prints all four of them whenever
        /// modulos contains Modulo.Equalizador.
        /// </summary>
        public string EPosicaoMontagemModEqualizador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Equalizador: " + ePosicaoMontagemModEqualizador;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo Ecualizador: " + ePosicaoMontagemModEqualizador;
                else
                    return "Mounting Position of the Equalizer Module: " + ePosicaoMontagemModEqualizador;
            }
            set { ePosicaoMontagemModEqualizador = value; }
        }
        public string ETanqueUmidificacao
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tanque de Umidificação: " + eTanqueUmidificacao;
                else if (idioma == Idioma.Español)
                    return "Tanque de Humidificación: " + eTanqueUmidificacao;
                else
                    return "Humdification Tank: " + eTanqueUmidificacao;
            }
            set { eTanqueUmidificacao = value; }
        }
        /// <summary>
        /// Power of the humidification tank heater, printed in the equalizer section.
        /// </summary>
        public string EPotenciaResistenciaTanqueUmidificacao
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Potência da Resistência no Tanque de Umidificação: " + ePotenciaResistenciaTanqueUmidificacao;
                else if (idioma == Idioma.Español)
                    return "Potencia de la Resistencia en el Tanque de Humidificación: " + ePotenciaResistenciaTanqueUmidificacao;
                else
                    return "Voltage Resistor in Tank Humidification: " + ePotenciaResistenciaTanqueUmidificacao;
            }
            set { ePotenciaResistenciaTanqueUmidificacao = value; }
        }
        public string ETensaoResistenciaTanqueUmidificacao
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tensão da Resistência no Tanque de Umidificação: " + eTensaoResistenciaTanqueUmidificacao;
                else if (idioma == Idioma.Español)
                    return "Tensión de la Resistencia en el Tanque de Humidificación: " + eTensaoResistenciaTanqueUmidificacao;
                else
                    return "Voltage Resistor in Tank Humidification: " + eTensaoResistenciaTanqueUmidificacao;
            }
            set { eTensaoResistenciaTanqueUmidificacao = value; }
        }
        /// <summary>
        /// The R-prefixed getters feed MontaTelaResistencia. There are three of them, and they are
        /// printed only when modulos contains Modulo.ModuloResistencia.
        /// </summary>
        public string RPosicaoMontagemModResistencia
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Resistência: " + rPosicaoMontagemModResistencia;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo Resistencia: " + rPosicaoMontagemModResistencia;
                else
                    return "Mounting Position of the Resistor Module: " + rPosicaoMontagemModResistencia;
            }
            set { rPosicaoMontagemModResistencia = value; }
        }
        public string RTipoResistAletada
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tipo de Resistência Aletada: " + rTipoResistAletada;
                else if (idioma == Idioma.Español)
                    return "Tipo de Resistencia Aletada: " + rTipoResistAletada;
                else
                    return "Finned Resistor Type: " + rTipoResistAletada;
            }
            set { rTipoResistAletada = value; }
        }
        public string RTensaoAlimentResistencia
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Tensão de Alimentação da Resistência: " + rTensaoAlimentResistencia;
                else if (idioma == Idioma.Español)
                    return "Tensión de Alimentación de la Resistencia: " + rTensaoAlimentResistencia;
                else
                    return "Tension Resistor of the Alimentation: " + rTensaoAlimentResistencia;
            }
            set { rTensaoAlimentResistencia = value; }
        }
        /// <summary>
        /// The two-letter prefix "FF" keeps these getters apart from the "FA" absolute-filtration
        /// ones, even though both start with 'F'.
        /// </summary>
        public string FFPosicaoMontagemModuloFiltragemFina
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Filtragem Fina: " + ffPosicaoMontagemModuloFiltragemFina;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo Filtragem Fina: " + ffPosicaoMontagemModuloFiltragemFina;
                else
                    return "Mounting Position of the Fine Filtration Module: " + ffPosicaoMontagemModuloFiltragemFina;
            }
            set { ffPosicaoMontagemModuloFiltragemFina = value; }
        }
        /// <summary>
        /// Spanish reuses part of the Portuguese wording in its label, and the English label is
        /// separate.
        /// </summary>
        public string FFOpcoesFiltragemFina
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Opções de Filtragem Fina: " + ffOpcoesFiltragemFina;
                else if (idioma == Idioma.Español)
                    return "Opcionés de Filtragem Fina: " + ffOpcoesFiltragemFina;
                else
                    return "Fine Filtration Options: " + ffOpcoesFiltragemFina;
            }
            set { ffOpcoesFiltragemFina = value; }
        }
        /// <summary>
        /// The A-prefixed getters feed MontaTelaAtenuador. Any other public property whose name
        /// starts with capital 'A' would be printed in that section too.
        /// </summary>
        public string APosicaoMontagemModuloAtenuador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Atenuador: " + aPosicaoMontagemModuloAtenuador;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo Atenuador: " + aPosicaoMontagemModuloAtenuador;
                else
                    return "Mounting Position of the Attenuator Module: " + aPosicaoMontagemModuloAtenuador;
            }
            set { aPosicaoMontagemModuloAtenuador = value; }
        }
        /// <summary>
        /// Portuguese and Spanish share one label, and the English one changes the word order.
        /// </summary>
        public string AOrderBasisAtenuador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Order Basis Atenuador: " + aOrderBasisAtenuador;
                else if (idioma == Idioma.Español)
                    return "Order Basis Atenuador: " + aOrderBasisAtenuador;
                else
                    return "Attenuator Order Basis: " + aOrderBasisAtenuador;
            }
            set { aOrderBasisAtenuador = value; }
        }
        public string AServiceNumberAtenuador
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Service Number Atenuador: " + aServiceNumberAtenuador;
                else if (idioma == Idioma.Español)
                    return "Service Number Atenuador: " + aServiceNumberAtenuador;
                else
                    return "Attenuator Service Number: " + aServiceNumberAtenuador;
            }
            set { aServiceNumberAtenuador = value; }
        }
        /// <summary>
        /// The FA-prefixed getters feed MontaTelaFiltragemAbsoluta, which runs when modulos
        /// contains Modulo.FiltroAbsoluto.
        /// </summary>
        public string FAPosicaoMontagemModuloFiltragemAbsoluta
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Posição de Montagem do Módulo Filtragem Absoluta: " + faPosicaoMontagemModuloFiltragemAbsoluta;
                else if (idioma == Idioma.Español)
                    return "Posición de Montaje del Módulo Filtragem Absoluta: " + faPosicaoMontagemModuloFiltragemAbsoluta;
                else
                    return "Mounting Position of the Absolute Filtration Module: " + faPosicaoMontagemModuloFiltragemAbsoluta;
            }
            set { faPosicaoMontagemModuloFiltragemAbsoluta = value; }
        }
        public string FAOpcoesFiltragemAbsoluta
        {
            get
            {
                if (idioma == Idioma.Português)
                    return "Opções de Filtragem Absoluta: " + faOpcoesFiltragemAbsoluta;
                else if (idioma == Idioma.Español)
                    return "Opciónes de Filtragem Absoluta: " + faOpcoesFiltragemAbsoluta;
                else
                    return "Absolute Filtration Options: " + faOpcoesFiltragemAbsoluta;
            }
            set { faOpcoesFiltragemAbsoluta = value; }
        }

        #endregion

        //Construtore
        public V_RELATORIO2( Maquina maquina)
        {
            // This form defaults the language to Português. opcaoDuploTrocador starts false, and
            // all text fields start null until they are set, which prints as the bare label.
            this.maquina = maquina;            
            idioma = Idioma.Português;
        }

        /// <summary>
        /// Takes the language at construction. It can still be changed through Idioma before
        /// GeraPdf runs.
        /// </summary>
        public V_RELATORIO2(Maquina maquina, Idioma idioma)
        {
            this.maquina = maquina;
		    this.idioma = idioma;
        }


        //Método gerador de PDF do relatório
        public void GeraPdf(float marginLeft, float marginRight, float marginTop,
            float marginBottom, List<Modulo> modulos, PdfWriter pdfWriter, Document document, string data, string hora)
        {

            // Turns a time such as "14:30" into "14h30" for the footer. hora must not be null, or
            // Replace throws.
            hora = hora.Replace(":", "h");
            // Footer text is built once and reused by every footer block below, so all stamped
            // pages carry the same date and time.
            string texto = "Relatório gerado em " + data + ", " + hora;
            // Margins are set before Open so that they apply from the first page.
            document.SetMargins(marginLeft, marginRight, marginTop, marginBottom);
            // PageCount is given explicit values at fixed points (0 here, then 1, 2 and 3) as the
            // report moves through its parts.
            document.PageCount = 0;
            // Opens the caller's document. GeraPdf writes into pdfWriter and document but never
            // closes them, so the caller must close them after it returns.
            document.Open();
            //##############################################  TELA INICIAL ####################################################
            PdfContentByte cb = pdfWriter.DirectContent;
            // Title text is chosen by idioma. Any language value other than Português or Español
            // gets the English title.
            if (idioma == Idioma.Português)
                document.Add(GeraTitulo("TELA INICIAL VARIANT CONFIGURATION", "Arial", 16, 5, "CENTER"));
            else if (idioma == Idioma.Español)
                document.Add(GeraTitulo("PANTALLA DE INICIO VARIANT CONFIGURATION", "Arial", 16, 5, "CENTER"));
            else
                document.Add(GeraTitulo("START SCREEN VARIANT CONFIGURATION", "Arial", 16, 5, "CENTER"));

            // The start screen is a single indented paragraph built from the I-prefixed
            // properties.
            document.Add(MontaTelaInicial("Times New Roman", 12));

            // Set after the start-screen content has been added and before its footer is drawn.
            document.PageCount = 1;

            // Draws the footer directly on the page's content layer at x=20, y=20 in PDF user
            // units, measured from the bottom-left corner. It therefore ignores the margins and
            // the paragraph flow.
            cb.BeginText();
            cb.SetTextMatrix(20, 20);
            // Creates a new Helvetica BaseFont for each footer, with the Cp1252 encoding, which
            // covers accented characters such as the one in "Relatório".
            cb.SetFontAndSize(BaseFont.CreateFont("Helvetica", "Cp1252", false), 8);
            cb.ShowText(texto);
            cb.EndText();
            // Moves the module sections onto a page after the start screen.
            document.NewPage();

            //***********************************************    MODULO VENTILADOR   **********************************************
            //Só monta esta parte caso a máquina possua um módulo ventilador
            if (maquina.ConjuntoMotorVentilador != null)
            {
                // The fan section depends on maquina.ConjuntoMotorVentilador being present. It
                // does not depend on IModuloVentilador or on the modulos list.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO VENTILADOR", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA DEL MÓDULO VENTILADOR", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN FAN MODULE", "Arial", 16, 5, "center"));

                // All fan lines are added as one paragraph, so iText places them after the title
                // and breaks pages itself if they overflow.
                document.Add(MontaTelaModuloVentilador("Times New Roman", 12));



            }

            //***********************************************    MODULO TROCADOR   **********************************************


            if (maquina.Serpentina != null)
            {
                // The coil section depends on maquina.Serpentina. Once it is entered,
                // MontaTelaTrocador may still print only the double-exchanger notice.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO TROCADOR", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA DEL MÓDULO SERPENTIN", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN COIL MODULE", "Arial", 16, 5, "center"));

                // Follows the fan section on the same page when both are present, because no page
                // break is forced between them.
                document.Add(MontaTelaTrocador("Times New Roman", 12));




            }
            //***********************************************    MODULO DAMPER   **********************************************
            if (modulos.Contains(Modulo.CaixaMistura))
            {
                // This section, and the equalizer, resistor, fine-filtration, attenuator and
                // absolute-filtration sections after it, are gated by modulos membership. modulos
                // must be non-null. Duplicate entries change nothing, because only Contains is
                // checked.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO DAMPER", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA DEL MÓDULO DAMPER", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN DAMPER MODULE", "Arial", 16, 5, "center"));


                // Damper lines join the fan and coil lines in the page flow that follows the start
                // screen.
                document.Add(MontaTelaDamper("Times New Roman", 12));

            }
            // The counter is set here, before the guard below reads the page number.
            document.PageCount = 2;
            // This guard compares the document's current page number with 2. When it passes, the
            // footer is stamped on the current page, a new page is started and PageCount becomes
            // 3.
            if (document.PageNumber <= 2)
            {
                cb.BeginText();
                cb.SetTextMatrix(20, 20);
                cb.SetFontAndSize(BaseFont.CreateFont("Helvetica", "Cp1252", false), 8);
                cb.ShowText(texto);
                cb.EndText();
                document.NewPage();
                // After this block the counter is 3, so later copies of the guard pass only if the
                // document still reports page 2 or lower when they are reached.
                document.PageCount = 3;
            }
            //***********************************************    MODULO EQUALIZADOR   **********************************************

            if (modulos.Contains(Modulo.Equalizador))
            {
                // Equalizer section, written only when modulos contains Modulo.Equalizador.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO EQUALIZADOR", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA DEL MÓDULO ECUALIZADOR", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN EQUALIZER MODULE", "Arial", 16, 5, "center"));


                // Prints the four E-prefixed lines under the title.
                document.Add(MontaTelaEqualizador("Times New Roman", 12));




            }
            // The same footer-and-break block is repeated after each later section. Whichever copy
            // first runs while the page number is at most 2 stamps the footer and moves on to a
            // new page.
            if (document.PageNumber <= 2)
            {
                cb.BeginText();
                cb.SetTextMatrix(20, 20);
                cb.SetFontAndSize(BaseFont.CreateFont("Helvetica", "Cp1252", false), 8);
                cb.ShowText(texto);
                cb.EndText();
                document.NewPage();
                document.PageCount = 3;
            }
            //***********************************************    MODULO RESISTENCIA   **********************************************

            if (modulos.Contains(Modulo.ModuloResistencia))
            {
                // Resistor section, gated by Modulo.ModuloResistencia in modulos.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO RESISTÊNCIA", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA DEL MÓDULO RESISTENCIA", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN RESISTOR MODULE", "Arial", 16, 5, "center"));


                document.Add(MontaTelaResistencia("Times New Roman", 12));
            }
            // Footer guard repeated after the resistor section.
            if (document.PageNumber <= 2)
            {
                cb.BeginText();
                cb.SetTextMatrix(20, 20);
                cb.SetFontAndSize(BaseFont.CreateFont("Helvetica", "Cp1252", false), 8);
                cb.ShowText(texto);
                cb.EndText();
                document.NewPage();
                document.PageCount = 3;
            }
            //***********************************************    MODULO FILTRAGEM FINA   **********************************************

            if (modulos.Contains(Modulo.FiltroFino))
            {
                // Fine-filtration section, gated by Modulo.FiltroFino in modulos.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO FILTRAGEM FINA", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA MÓDULO FILTRAGEM FINA", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN FINE FILTRATION MODULE", "Arial", 16, 5, "center"));


                document.Add(MontaTelaFiltragemFina("Times New Roman", 12));


            }
            // Footer guard repeated after the fine-filtration section.
            if (document.PageNumber <= 2)
            {
                cb.BeginText();
                cb.SetTextMatrix(20, 20);
                cb.SetFontAndSize(BaseFont.CreateFont("Helvetica", "Cp1252", false), 8);
                cb.ShowText(texto);
                cb.EndText();
                document.NewPage();
                document.PageCount = 3;
            }
            //***********************************************    MODULO ATENUADOR   **********************************************

            if (modulos.Contains(Modulo.Atenuador))
            {
                // Attenuator section, gated by Modulo.Atenuador in modulos.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO ATENUADOR", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA MÓDULO ATENUADOR", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN ATTENUATOR MODULE", "Arial", 16, 5, "center"));


                document.Add(MontaTelaAtenuador("Times New Roman", 12));
            }
            // The last footer guard. No footer or page break follows the absolute-filtration
            // section below.
            if (document.PageNumber <= 2)
            {
                cb.BeginText();
                cb.SetTextMatrix(20, 20);
                cb.SetFontAndSize(BaseFont.CreateFont("Helvetica", "Cp1252", false), 8);
                cb.ShowText(texto);
                cb.EndText();
                document.NewPage();
                document.PageCount = 3;
            }
            //***********************************************    MODULO FILTRAGEM ABSOLUTA   **********************************************

            if (modulos.Contains(Modulo.FiltroAbsoluto))
            {
                // Absolute-filtration section, gated by Modulo.FiltroAbsoluto in modulos.
                if (idioma == Idioma.Português)
                    document.Add(GeraTitulo("TELA MÓDULO FILTRAGEM ABSOLUTA", "Arial", 16, 5, "center"));
                else if (idioma == Idioma.Español)
                    document.Add(GeraTitulo("PANTALLA MÓDULO FILTRAGEM ABSOLUTA", "Arial", 16, 5, "center"));
                else
                    document.Add(GeraTitulo("SCREEN ABSOLUTE FILTRATION MODULE", "Arial", 16, 5, "center"));


                // The method ends after this add and leaves the document open on whatever page the
                // content reached.
                document.Add(MontaTelaFiltragemAbsoluta("Times New Roman", 12));
            }
        }
        #region Funções geradoras de PDF

        /// <summary>
        /// Builds a title paragraph from a font name, size, iText style value and alignment string.
        /// It also overwrites the shared p field, so GeraPdf passes the result straight to
        /// document.Add before building the next paragraph.
        /// </summary>
        protected Paragraph GeraTitulo(string titulo, string font, int tam, int estilo, string align)
        {
            // FontFactory resolves the font by name. Every caller in this class passes "Arial" at
            // size 16.
            p = new Paragraph(titulo, FontFactory.GetFont(font, tam, estilo));
            // GeraPdf passes the alignment as both "CENTER" and "center", and the string goes to
            // SetAlignment unchanged.
            p.SetAlignment(align);
            return p;
        }
        //Esta função monta a tela inicial do relatorio
        protected Paragraph MontaTelaInicial(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // All start-screen lines go into this one chunk, each preceded by "\n", so the
            // paragraph ends up with one line per printed property.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // GetProperties() returns only public properties, so the loop reads the labelled
            // getters, never the raw private fields. Lines appear in the order in which
            // GetProperties returns the properties.
            foreach (PropertyInfo info in infos)
            {
                // The capital 'I' prefix selects the start-screen properties. It also matches the
                // Idioma property itself, which is handled by the type check below.
                if (info.Name.StartsWith("I"))
                {
                    //O tipo bool será tratado de modo diferente, pois deve receber o texto sim/não e não true/false
                    if (info.PropertyType.Name.Equals("Boolean") || info.PropertyType.Name.Equals("Idioma"))
                    {
                        //Cada valor será tratado de maneira diferente pela falta de padrão nos getters da classe V_RELATORIO

                        switch (info.Name)
                        {

                            // Each case prints a module flag as a localized label followed by
                            // yes/no. The bool getter is read directly, not through reflection.
                            case "IModuloVentilador":
                                if (idioma == Idioma.Português)
                                {
                                    c.Append("\nMódulo Ventilador: ");
                                    // In Portuguese, "Sim" requires both the flag and a non-null
                                    // ConjuntoMotorVentilador. The Spanish and English branches
                                    // below check only the flag, so the same settings can print
                                    // differently depending on the language.
                                    c.Append(IModuloVentilador && maquina.ConjuntoMotorVentilador != null ? "Sim" : "Não");
                                }
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Ventilador: ");
                                    // Spanish reads IModuloVentilador alone, without looking at
                                    // maquina.
                                    c.Append(IModuloVentilador ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nFan Module: ");
                                    c.Append(IModuloVentilador ? "Yes" : "No");
                                }
                                break;
                            case "IModuloTrocador":
                                if (idioma == Idioma.Português)
                                {
                                    c.Append("\nMódulo Trocador: ");
                                    // As with the fan, the Portuguese answer also requires
                                    // maquina.Serpentina to be non-null, and the other languages
                                    // use only the flag.
                                    c.Append(IModuloTrocador && maquina.Serpentina != null ? "Sim" : "Não");
                                }
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Serpentin: ");
                                    c.Append(IModuloTrocador ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nCoil Module: ");
                                    c.Append(IModuloTrocador ? "Yes" : "No");
                                }
                                break;
                            case "IModuloDamper":
                                // From here on, each module flag prints the same way in every
                                // language: label, then the bool mapped to "Sim/Não", "Sí/No" or
                                // "Yes/No".
                                if (idioma == Idioma.Português)
                                    c.Append("\nMódulo Damper: ").Append(IModuloDamper ? "Sim" : "Não");
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Damper: ");
                                    c.Append(IModuloDamper ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nDamper Module: ");
                                    c.Append(IModuloDamper ? "Yes" : "No");
                                }
                                break;
                            case "IModuloEqualizador":
                                if (idioma == Idioma.Português)
                                    c.Append("\nMódulo Equalizador: ").Append(IModuloEqualizador ? "Sim" : "Não");
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Ecualizador: ");
                                    c.Append(IModuloEqualizador ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nEqualizer Module: ");
                                    c.Append(IModuloEqualizador ? "Yes" : "No");
                                }
                                break;
                            case "IModuloResistencia":
                                if (idioma == Idioma.Português)
                                    c.Append("\nMódulo Resistência: ").Append(IModuloResistencia ? "Sim" : "Não");
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Resistencia: ");
                                    c.Append(IModuloResistencia ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nResistor Module: ");
                                    c.Append(IModuloResistencia ? "Yes" : "No");
                                }
                                break;
                            case "IModuloFiltragemFina":
                                if (idioma == Idioma.Português)
                                    c.Append("\nMódulo Filtragem Fina: ").Append(IModuloFiltragemFina ? "Sim" : "Não");
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Filtragem Fina: ");
                                    c.Append(IModuloFiltragemFina ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nFine Filtration Module: ");
                                    c.Append(IModuloFiltragemFina ? "Yes" : "No");
                                }
                                break;
                            case "IModuloAtenuador":
                                if (idioma == Idioma.Português)
                                    c.Append("\nMódulo Atenuador: ").Append(IModuloAtenuador ? "Sim" : "Não");
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Atenuador: ");
                                    c.Append(IModuloAtenuador ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nAttenuator Module: ");
                                    c.Append(IModuloAtenuador ? "Yes" : "No");
                                }
                                break;
                            case "IModuloFiltragemAbsoluta":
                                if (idioma == Idioma.Português)
                                    c.Append("\nMódulo Filtragem Absoluta: ").Append(IModuloFiltragemAbsoluta ? "Sim" : "Não");
                                else if (idioma == Idioma.Español)
                                {
                                    c.Append("\nMódulo Filtragem Absoluta: ");
                                    c.Append(IModuloFiltragemAbsoluta ? "Sí" : "No");
                                }
                                else
                                {
                                    c.Append("\nAbsolute Filtration Module: ");
                                    c.Append(IModuloFiltragemAbsoluta ? "Yes" : "No");
                                }
                                // Any bool or Idioma-typed property without a matching case, such
                                // as Idioma itself, falls out of the switch and adds nothing.
                                break;
                        }
                    }
                    else if (!info.Name.Equals("IPosicaoMontagemModuloEqualizador"))
                    {
                        // Every other I-prefixed string property is appended as its full labelled
                        // getter value. GetIndexParameters() returns an empty array for these
                        // ordinary properties, so GetValue reads them without an index.
                        c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                    }
                    else if (IModuloEqualizador)
                    {
                        // Reached only for IPosicaoMontagemModuloEqualizador, so its line appears
                        // only when IModuloEqualizador is true.
                        c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                    }
                }
            }

            // The font is applied once all text has been appended, so every line of the section
            // shares one font and size.
            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            // Indents the section 70 user units from the left margin. Every section builder uses
            // this same value, so all sections line up.
            p.IndentationLeft = 70;
            return p;

        }

        protected Paragraph MontaTelaModuloVentilador(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the fan lines. This also replaces the c field left over from the
            // previous builder call.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // Scans all public properties and keeps those whose names start with capital 'V'. No
            // other property name in this class starts with that letter.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "V", indicando variáveis do ventilador 
                if (info.Name.StartsWith("V"))
                {
                    // ToString() would throw on a null value, but every V-prefixed getter returns
                    // a concatenated string, which is never null.
                    string str = info.GetValue(this, info.GetIndexParameters()).ToString();
                    // The property is read a second time for the appended line, so each V-prefixed
                    // getter runs twice per call.
                    c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                }

            }

            // One font for the whole fan section, set after all lines are in the chunk.
            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;
        }


        protected Paragraph MontaTelaTrocador(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the coil lines, replacing the shared field.
            c = new Chunk();

            //se duplo trocador, escreve que precisa consultar ORDER BASIS
            if (opcaoDuploTrocador)
            {
                // The notice is in Portuguese whatever idioma holds. The method returns before any
                // T-prefixed property is read, so no coil values appear when the double-exchanger
                // option is on.
                c.Append("\n Duplo Trocador, consulte ORDER BASIS");
                c.Font = FontFactory.GetFont(fonte, tam);
                p.Add(c);
                p.IndentationLeft = 70;
                return p;
            }

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();



            // Scans the public properties for names starting with capital 'T': the coil's string
            // getters plus TOpcoesAquecimento.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "T", indicando variáveis do trocador 
                if (info.Name.StartsWith("T"))
                {
                    // String properties print as their labelled getter text. Only bool properties
                    // go to the switch.
                    if (!info.PropertyType.Name.Equals("Boolean"))
                    {
                        c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));

                    }
                    else
                    {

                        // TOpcoesAquecimento is the only bool handled here. Any other T-prefixed
                        // bool would hit the default case and print nothing.
                        switch (info.Name)
                        {
                            case "TOpcoesAquecimento":
                                {
                                    if (idioma == Idioma.Português)
                                    {
                                        c.Append("\nOpções de Aquecimento: ");
                                        // Portuguese puts ": " after the label. The Spanish and
                                        // English branches append the yes/no text directly after
                                        // their labels.
                                        c.Append(TOpcoesAquecimento ? "Sim" : "Não");
                                    }
                                    else if (idioma == Idioma.Español)
                                    {
                                        c.Append("\nOpciónes de Calentamiento");
                                        c.Append(TOpcoesAquecimento ? "Sí" : "No");
                                    }
                                    else
                                    {
                                        c.Append("\nHeating Options");
                                        c.Append(TOpcoesAquecimento ? "Yes" : "No");
                                    }
                                }break;
                            default: break;
                        }
                        // Checked after the heating line has been written, so the yes/no answer is
                        // always printed before the loop can stop.
                        if (info.Name.Equals("TOpcoesAquecimento"))
                        {

                            if (!TOpcoesAquecimento)
                            {
                                // This break leaves the foreach, not the switch, which has already
                                // closed. With heating off, the method stops at
                                // TOpcoesAquecimento, and no T-prefixed property that
                                // GetProperties returns after it is printed. With heating on, the
                                // loop goes on through the rest.
                                break;
                            }
                        }
                    }

                }

            }
            // Reached both when the loop finishes and when it stops early, so a partial coil
            // section still gets its font and indent.
            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;
        }

        protected Paragraph MontaTelaDamper(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the damper lines.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // Damper lines are the public properties whose names start with capital 'D'. All four
            // are strings, so they are printed with no type check.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "D", indicando variáveis do damper 
                if (info.Name.StartsWith("D"))
                {
                    // Each line is the labelled getter value. DPosicaoMontagemModulo's line
                    // includes the fixed "P1 " text before its value.
                    c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                }
            }

            // Same closing steps as the other builders: one font for the chunk, then the chunk is
            // added and indented by 70.
            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;
        }
        //Esta função monta a tela do módulo equalizador do relatorio
        protected Paragraph MontaTelaEqualizador(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the equalizer lines.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // Keeps only properties whose names start with capital 'E'. Every one is a string, so
            // each is printed as a full labelled line.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "E", indicando variáveis do Equalizador  
                if (info.Name.StartsWith("E"))
                {
                    // Appends the line even when the underlying field is null, which shows the
                    // label with nothing after it.
                    c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                }
            }

            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;

        }
        //Esta função monta a tela do módulo resistência do relatorio
        protected Paragraph MontaTelaResistencia(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the resistor lines.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // Keeps only properties whose names start with capital 'R'; the three resistor getters
            // all match.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "R", indicando variáveis do Resistencia  
                if (info.Name.StartsWith("R"))
                {
                    // Each resistor getter already includes its localized label, so nothing more
                    // is added here.
                    c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                }
            }

            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;

        }
        //Esta função monta a tela do módulo filtragem fina do relatorio
        protected Paragraph MontaTelaFiltragemFina(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the fine-filtration lines.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // The two-letter "FF" prefix keeps the absolute-filtration "FA" properties out of this
            // section.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "FF", indicando variáveis do Filtragem Fina 
                if (info.Name.StartsWith("FF"))
                {
                    // Prints the mounting position and the options line, each behind its localized
                    // label.
                    c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                }
            }

            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;

        }
        //Esta função monta a tela do módulo atenuador do relatorio
        protected Paragraph MontaTelaAtenuador(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the attenuator lines.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // Keeps properties whose names start with capital 'A'. That matches the three
            // attenuator getters and nothing else in this class.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "A", indicando variáveis do atenuador 
                if (info.Name.StartsWith("A"))
                {
                    // The Order Basis and Service Number lines keep their English terms in the
                    // Portuguese and Spanish labels as well.
                    c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                }
            }

            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;

        }
        //Esta função monta a tela do módulo filtragem absoluta do relatorio
        protected Paragraph MontaTelaFiltragemAbsoluta(string fonte, int tam)
        {
            //Cria um novo parágrago 
            p = new Paragraph();
            // New chunk for the absolute-filtration lines, the last section GeraPdf writes.
            c = new Chunk();

            //Pega todas as proriedades da classe, ou seja, cria uma lista com todos os atributos da classe
            PropertyInfo[] infos = this.GetType().GetProperties();

            // Keeps only properties whose names start with "FA", which leaves out the
            // fine-filtration "FF" ones.
            foreach (PropertyInfo info in infos)
            {
                //Verifica se a propiedade contém o prefixo "FA", indicando variáveis da filtragem absoluta 
                if (info.Name.StartsWith("FA"))
                {
                    // Each line is the labelled getter value for the absolute-filtration position
                    // or options.
                    c.Append("\n" + info.GetValue(this, info.GetIndexParameters()));
                }
            }

            // Same closing pattern as every builder: set the chunk font, add the chunk to the
            // paragraph, indent it by 70 and return the shared p.
            c.Font = FontFactory.GetFont(fonte, tam);
            p.Add(c);
            p.IndentationLeft = 70;
            return p;

        }

        #endregion

    }
}
