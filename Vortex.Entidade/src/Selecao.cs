using System;
using System.Collections.Generic;
using Vortex.Common;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Vortex.Entidade
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Selecoes
    {

        private System.Collections.Generic.List<Selecao> selecao;

        public System.Collections.Generic.List<Selecao> Selecao
        {
            get
            {
                return this.selecao;
            }
            set
            {
                this.selecao = value;
            }
        }
        public Selecoes()
        {
            this.selecao = new System.Collections.Generic.List<Selecao>();
        }
    }

    #region Classe que representa Selecao
    public class Selecao
    {
        private Ambiente ambiente;
        private Capacidade capacidade;
        private Vortex.Entidade.Ventilador ventilador;
        private TipoVentilador tipoVentilador;
        private Vortex.Entidade.Motor motor;
        private Tensao tensaoMotor;
        private Polia poliaVentilador;
        private Polia poliaMotor;
        private Trocador trocadorResfriamento;
        private Vortex.Entidade.DuploTrocador duploTrocador;
        private Trocador trocadorAquecimento;
        private TanqueUmidificacao tanqueUmidificacao;
        private Tensao tensaoTanqueUmidificacao;
        private Vortex.Entidade.Resistencia resistencia;
        private Tensao tensaoResistencia;
        private string incrustacao;
        private double pSound;
        private double quedaPressaoTotal;
        private double pressaoExternaFan;
        private double rpmVentilador;
        private string cargaTermicaTotalResf;
        private string cargaTermicaTotalAquec;
        private double tdbResfSomadoAoCalorMotor;
        private double twbResfSomadoAoCalorMotor;
        private double rhResfSomadoAoCalorMotor;
        private string cargaTermicaSensivelResf;
        private string cargaTermicaSensivelAquec;
        private double tdbAquecSomadoAoCalorMotor;
        private double twbAquecSomadoAoCalorMotor;
        private double rhAquecSomadoAoCalorMotor;
        private double consumoEstimado;
        public Ambiente Ambiente
        {
            get { return ambiente; }
            set { ambiente = value; }
        }

        public TipoVentilador TipoVentilador
        {
            get { return tipoVentilador; }
            set { tipoVentilador = value; }
        }

        public Motor Motor
        {
            get { return motor; }
            set { motor = value; }
        }

        public Tensao TensaoMotor
        {
            get { return tensaoMotor; }
            set { tensaoMotor = value; }
        }

        public Capacidade Capacidade
        {
            get { return capacidade; }
            set { capacidade = value; }
        }

        public Ventilador Ventilador
        {
            get { return ventilador; }
            set { ventilador = value; }
        }


        public Polia PoliaVentilador
        {
            get { return poliaVentilador; }
            set { poliaVentilador = value; }
        }

        public Polia PoliaMotor
        {
            get { return poliaMotor; }
            set { poliaMotor = value; }
        }

        public Trocador TrocadorResfriamento
        {
            get { return trocadorResfriamento; }
            set { trocadorResfriamento = value; }
        }

        public Vortex.Entidade.DuploTrocador DuploTrocador
        {
            get { return duploTrocador; }
            set { duploTrocador = value; }
        }

        public Trocador TrocadorAquecimento
        {
            get { return trocadorAquecimento; }
            set { trocadorAquecimento = value; }
        }

        public string Incrustacao
        {
            get { return incrustacao; }
            set { incrustacao = value; }
        }

        public double RpmVentilador
        {
            get { return rpmVentilador; }
            set { rpmVentilador = value; }
        }


        public double QuedaPressaoTotal
        {
            get { return quedaPressaoTotal; }
            set { quedaPressaoTotal = value; }
        }

        public double PressaoExternaFan
        {
            get { return pressaoExternaFan; }
            set { pressaoExternaFan = value; }
        }

        public double PSound
        {
            get { return pSound; }
            set { pSound = value; }
        }

        public TanqueUmidificacao TanqueUmidificacao
        {
            get { return tanqueUmidificacao; }
            set { tanqueUmidificacao = value; }
        }

        public Tensao TensaoTanqueUmidificacao
        {
            get { return tensaoTanqueUmidificacao; }
            set { tensaoTanqueUmidificacao = value; }
        }

        public Vortex.Entidade.Resistencia Resistencia
        {
            get { return resistencia; }
            set { resistencia = value; }
        }

        public Tensao TensaoResistencia
        {
            get { return tensaoResistencia; }
            set { tensaoResistencia = value; }
        }

        public string CargaTermicaTotalResf
        {
            get 
            {
                return cargaTermicaTotalResf; 
            
            }
            set {
             
                cargaTermicaTotalResf = value;
            }
        }

        public string CargaTermicaTotalAquec
        {
            get
            {
                return cargaTermicaTotalAquec;

            }
            set
            {

                cargaTermicaTotalAquec = value;
            }
        }

        public string CargaTermicaSensivelResf
        {
            get
            {
                return cargaTermicaSensivelResf;

            }
            set
            {

                cargaTermicaSensivelResf = value;
            }
        }

        public string CargaTermicaSensivelAquec
        {
            get
            {
                return cargaTermicaSensivelAquec;

            }
            set
            {

                cargaTermicaSensivelAquec = value;
            }
        }

        public double TdbResfSomadoAoCalorMotor
        {
            get
            {
                return tdbResfSomadoAoCalorMotor;
            }
            set
            {
                tdbResfSomadoAoCalorMotor = value;
            }
        }

        public double TwbResfSomadoAoCalorMotor
        {
            get
            {
                return twbResfSomadoAoCalorMotor;
            }
            set
            {
                twbResfSomadoAoCalorMotor = value;
            }
        }
        public double RhResfSomadoAoCalorMotor
        {
            get
            {
                return rhResfSomadoAoCalorMotor;
            }
            set
            {
                rhResfSomadoAoCalorMotor = value;
            }
        }

        public double TdbAquecSomadoAoCalorMotor
        {
            get
            {
                return tdbAquecSomadoAoCalorMotor;
            }
            set
            {
                tdbAquecSomadoAoCalorMotor = value;
            }
        }

        public double TwbAquecSomadoAoCalorMotor
        {
            get
            {
                return twbAquecSomadoAoCalorMotor;
            }
            set
            {
                twbAquecSomadoAoCalorMotor = value;
            }
        }
        public double RhAquecSomadoAoCalorMotor
        {
            get
            {
                return rhAquecSomadoAoCalorMotor;
            }
            set
            {
                rhAquecSomadoAoCalorMotor = value;
            }
        }


        public double ConsumoEstimado
        {
            get
            {
                return consumoEstimado;
            }
            set
            {
                consumoEstimado = value;
            }
        }
        public Selecao()
        {
            this.ambiente = new Ambiente();
            this.tipoVentilador = TipoVentilador.LimitLoad;
            this.capacidade = new Capacidade();
            this.motor = new Motor();
            this.ventilador = new Ventilador();
            this.poliaVentilador = new Polia();
            this.poliaMotor = new Polia();
            this.resistencia = new Resistencia();
            this.tensaoResistencia = new Tensao();

        }

    }
    #endregion

}
