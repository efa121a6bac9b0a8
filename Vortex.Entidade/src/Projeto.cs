using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Vortex.Entidade
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class Projeto
    {

        private string nomeEmpresa;

        private string projetista;

        private string endereco;

        private string telefone;

        private string fax;

        private string email;

        private string nomeProjeto;

        private string versao;

        private System.Nullable<System.DateTime> dateUltimaRevisao;

        private Maquinas maquinas;

        private String fileName;

        private Ambiente ambiente;

        /// <remarks/>
        public string NomeEmpresa
        {
            get
            {
                return this.nomeEmpresa;
            }
            set
            {
                this.nomeEmpresa = value;
            }
        }

        /// <remarks/>
        public string Projetista
        {
            get
            {
                return this.projetista;
            }
            set
            {
                this.projetista = value;
            }
        }

        /// <remarks/>
        public string Endereco
        {
            get
            {
                return this.endereco;
            }
            set
            {
                this.endereco = value;
            }
        }

        /// <remarks/>
        public string Telefone
        {
            get
            {
                return this.telefone;
            }
            set
            {
                this.telefone = value;
            }
        }

        /// <remarks/>
        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                this.fax = value;
            }
        }

        /// <remarks/>
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        /// <remarks/>
        public string NomeProjeto
        {
            get
            {
                return this.nomeProjeto;
            }
            set
            {
                this.nomeProjeto = value;
            }
        }

        /// <remarks/>
        public string Versao
        {
            get
            {
                return this.versao;
            }
            set
            {
                this.versao = value;
            }
        }

        /// <remarks/>
        public System.Nullable<System.DateTime> DateUltimaRevisao
        {
            get
            {
                return this.dateUltimaRevisao;
            }
            set
            {
                this.dateUltimaRevisao = value;
            }
        }

        /// <summary>
        /// Sem data o elemento não é gravado (um elemento vazio não pode ser lido como data).
        /// </summary>
        public bool ShouldSerializeDateUltimaRevisao()
        {
            return this.dateUltimaRevisao.HasValue;
        }

        /// <remarks/>
        [XmlIgnore]
        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Maquinas", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Maquinas Maquinas
        {
            get
            {
                return this.maquinas;
            }
            set
            {
                this.maquinas = value;
            }
        }

        /// <remarks/>
        [XmlElement("Ambiente", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Ambiente Ambiente
        {
            get
            {
                return this.ambiente;
            }
            set
            {
                this.ambiente = value;
            }
        }
        public Projeto()
        {
            maquinas = new Maquinas();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Maquinas
    {

        private List<Maquina> maquina;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Maquina", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Maquina> Maquina
        {
            get
            {
                return this.maquina;
            }
            set
            {
                this.maquina = value;
            }
        }

        public Maquinas()
        {
            this.maquina = new List<Maquina>();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class Maquina
    {

        private long id;

        private string dscNomeMaquina;

        private Serie serieMaquina;

        private double versaoSoftwareGerado;

        private Serpentina serpentina;

        private ModuloResistencia moduloResistencia;

        private Umidificador umidificador;

        private ConjuntoMotorVentilador conjuntoMotorVentilador;

        private CaixaMistura caixaMistura;

        private FiltroFino filtroFino;

        private FiltroAbsoluto filtroAbsoluto;

        private Atenuador atenuador;

        private Selecao selecao;

        private bool temEqualizador3;

        private string observacao;

        private string equalizador;

        private string dscModuloResistencia;

        private bool posicaoMontagem;

        private bool transformaMontagem;

        private bool mudaPosAtenuador;

        private bool mudaPosFiltroFino;

        private bool filtroFinoConeDir;

        private PosicaoFiltroFAtenuador posicaoFiltroAtenuador;


        private Montagem modulosDaMontagem;

        private int indiceAondeSobeMontagem;


        private Ambiente ambiente;

        [Browsable(false)]
        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        [Browsable(false)]
        public Montagem ModulosDaMontagem
        {
            get { return modulosDaMontagem; }
            set { modulosDaMontagem = value; }
        }
        [Browsable(false)]
        public double VersaoSoftwareGerado
        {
            get { return versaoSoftwareGerado; }
            set { versaoSoftwareGerado = value; }
        }
        [Browsable(false)]
        public int IndiceAondeSobeMontagem
        {
            get { return indiceAondeSobeMontagem; }
            set { indiceAondeSobeMontagem = value; }
        }

        [Browsable(true),
        ReadOnly(true)]
        public Serie SerieMaquina
        {
            get { return serieMaquina; }
            set { serieMaquina = value; }
        }

        [Browsable(false)]
        public string DscModuloResistencia
        {
            get { return dscModuloResistencia; }
            set { dscModuloResistencia = value; }
        }

        [Browsable(false)]
        public bool PosicaoMontagem
        {
            get { return posicaoMontagem; }
            set { posicaoMontagem = value; }
        }

        [Browsable(false)]
        public bool TranformaMontagem
        {
            get { return transformaMontagem; }
            set { transformaMontagem = value; }
        }

        [Browsable(false)]
        public Serpentina Serpentina
        {
            get { return serpentina; }
            set { serpentina = value; }
        }

        [Browsable(false)]
        public ConjuntoMotorVentilador ConjuntoMotorVentilador
        {
            get { return conjuntoMotorVentilador; }
            set { conjuntoMotorVentilador = value; }
        }

        [Browsable(false)]
        public CaixaMistura CaixaMistura
        {
            get
            {
                return caixaMistura;
            }
            set
            {
                caixaMistura = value;
            }
        }

        [Browsable(false)]
        public FiltroFino FiltroFino
        {
            get
            {
                return filtroFino;
            }
            set
            {
                filtroFino = value;
            }
        }

        [Browsable(false)]
        public FiltroAbsoluto FiltroAbsoluto
        {
            get
            {
                return filtroAbsoluto;
            }
            set
            {
                filtroAbsoluto = value;
            }
        }

        [Browsable(false)]
        public Atenuador Atenuador
        {
            get
            {
                return atenuador;
            }
            set
            {
                atenuador = value;
            }
        }

        [Browsable(false)]
        public Umidificador Umidificador
        {
            get
            {
                return umidificador;
            }
            set
            {
                umidificador = value;
            }
        }

        [Browsable(false)]
        public Selecao Selecao
        {
            get
            {
                return selecao;
            }
            set
            {
                selecao = value;
            }
        }

        [Browsable(false)]
        public ModuloResistencia ModuloResistencia
        {
            get { return moduloResistencia; }
            set { moduloResistencia = value; }
        }

        [Browsable(false)]
        public string Equalizador
        {
            get { return equalizador; }
            set { equalizador = value; }
        }

        [Browsable(false)]
        public bool MudaPosFiltroFino
        {
            get { return mudaPosFiltroFino; }
            set { mudaPosFiltroFino = value; }
        }

        [Browsable(false)]
        public bool FiltroFinoConeDir
        {
            get { return filtroFinoConeDir; }
            set { filtroFinoConeDir = value; }
        }
        [Browsable(false)]
        public bool TemEqualizador3
        {
            get { return temEqualizador3; }
            set { temEqualizador3 = value; }
        }

        [Browsable(false)]
        public bool MudaPosAtenuador
        {
            get { return mudaPosAtenuador; }
            set { mudaPosAtenuador = value; }
        }


        [Browsable(false)]
        public PosicaoFiltroFAtenuador PosicaoFiltroAtenuador
        {
            get { return posicaoFiltroAtenuador; }
            set { posicaoFiltroAtenuador = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DscNomeMaquina")]
        [DisplayName("Nome da Máquina"),
        Category("Propriedades da Máquina")]
        public string DscNomeMaquina
        {
            get
            {

                return this.dscNomeMaquina;
            }
            set
            {
                this.dscNomeMaquina = value;
            }
        }

        [Browsable(false)]
        public string Observacao
        {
            get
            {
                return observacao;
            }
            set
            {
                observacao = value;
            }
        }
        [Browsable(false)]
        public Ambiente Ambiente
        {
            get
            {
                return ambiente;
            }
            set
            {
                ambiente = value;
            }
        }

        public Maquina()
        {
            posicaoMontagem = false;
            transformaMontagem = true;
            filtroFinoConeDir = true;
        }
    }
}
