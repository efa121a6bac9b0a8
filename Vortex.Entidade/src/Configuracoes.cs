using System;
using System.Xml.Serialization;
using Vortex.Entidade;

namespace Vortex.Entidade
{
    /// <summary>
    /// Model que contém as configurações do sistema.
    /// </summary>
    public class Configuracoes
    {
        private String diretorioRelatorios;

        /// <summary>
        /// Diretório onde estão salvos os relatórios gerados.
        /// </summary>
        public String DiretorioRelatorios
        {
            get { return diretorioRelatorios; }
            set { diretorioRelatorios = value; }
        }

        private String diretorioProjetos;

        /// <summary>
        /// Diretório onde são salvos os por defaut os projetos caso não seja especificado pelo usuário.
        /// </summary>
        public String DiretorioProjetos
        {
            get { return diretorioProjetos; }
            set { diretorioProjetos = value; }
        }

        /// <summary>
        /// Each Medida property below is independent and starts null; code reading a unit must
        /// handle a Configuracoes whose units were never set.
        /// </summary>
        private Medida qs;

        /// <summary>
        /// Unidade de medida utilizada pela vazão sensível.
        /// </summary>
        public Medida Qs
        {
            get { return qs; }
            set { qs = value; }
        }

        private Medida qt;

        /// <summary>
        /// Unidade de medida utilizada pela vazão total.
        /// </summary>
        public Medida Qt
        {
            get { return qt; }
            set { qt = value; }
        }

        private Medida db;

        /// <summary>
        /// Unidade de medida utilizada pela temperatura de bulbo seco.
        /// </summary>
        public Medida Db
        {
            get { return db; }
            set { db = value; }
        }

        private Medida wb;

        /// <summary>
        /// Unidade de medida utilizada pela temperatura de bulbo úmido.
        /// </summary>
        public Medida Wb
        {
            get { return wb; }
            set { wb = value; }
        }

        private Medida dpAir;

        /// <summary>
        /// Unidade de medida utilizada pela pressão.
        /// </summary>
        public Medida DpAir
        {
            get { return dpAir; }
            set { dpAir = value; }
        }

        private Medida fiDp;

        /// <summary>
        /// Unidade de medida utilizada pela velocidade frontal do ar.
        /// </summary>
        public Medida FiDp
        {
            get { return fiDp; }
            set { fiDp = value; }
        }

        private Medida outFit;

        /// <summary>
        /// Unidade de medida utilizada para o outFit.
        /// </summary>
        public Medida OutFit
        {
            get { return outFit; }
            set { outFit = value; }
        }

        /// <summary>
        /// The validity period is kept as a string and never parsed here, so any format check falls
        /// to the code that reads it.
        /// </summary>
        private String periodoValSenha;
        /// <summary>
        /// Guarda o período de tempo que senha é válida
        /// </summary>
        public String PeriodoValSenha
        {
            get { return periodoValSenha; }
            set { periodoValSenha = value; }
        }

        /// <summary>
        /// Inicializa um novo objeto do tipo Configurações sem inicializar os diretórios de relatórios e 
        /// de projetos.
        /// </summary>
        public Configuracoes()
        {
            // The parameterless constructor leaves both directories as empty strings rather than
            // null, so callers can test length or combine paths without a null check; the Medida
            // fields and PeriodoValSenha still start as null.
            this.diretorioProjetos = String.Empty;
            this.diretorioRelatorios = String.Empty;
        }

        /// <summary>
        /// Inicializa um novo objeto do tipo Configurações inicializando os diretórios de relatórios e
        /// de projetos com os valores especificados.
        /// </summary>
        /// <param name="dirRelatorio">retorna o diretório dos relatórios.</param>
        /// <param name="dirProjeto">retorna o diretório dos projetos.</param>
        public Configuracoes(String dirRelatorio, String dirProjeto)
        {
            // No check is made here, so a null argument is stored as is and the directory property
            // then returns null, unlike an object built with the parameterless constructor.
            this.diretorioRelatorios = dirRelatorio;
            this.diretorioProjetos = dirProjeto;
        }
    }
}
