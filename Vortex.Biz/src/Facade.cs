using System.IO;
using Vortex.Common.IO;
using Vortex.Common.Xml;
using Vortex.Entidade;
using System.Configuration;

namespace Vortex.Biz
{
    /// <summary>
    /// Classe criada para centralizar todas as informações, funcções e emtodos para obter, salvar arquivos 
    /// no qual são utilizadas por todo o software.
    /// </summary>
    public static class Facade
    {

        /// <summary>
        /// Recebe o titulo que a aplicação em execução.
        /// </summary>
        public static string tituloSoftware;

        /// <summary>
        /// Recebe a versão que a aplicação em execução.
        /// </summary>
        public static double versionSoftware;

        /// <summary>
        /// Recebe a URL para manuais da aplicação em execução
        /// </summary>
        public static string urlManuais = "http://www.fabricante.example/modelo/downloads/meu-negocio/52/vortex";

        /// <summary>
        /// Recebe o caminho do diretório de instalação da aplicação
        /// </summary>
        public static string pathDiretorioAplicacao;


        /// <summary>
        /// Obtem o retorno do arquivo em XML e passa a classe informada.
        /// </summary>
        /// <param name="path">Path do arquivo em XML.</param>
        /// <typeparam name="T">Classe que o arquivo em XML será convertido</typeparam>
        /// <returns>Retorna a classe com as informações obtidos do XML.</returns>
        public static T GetXml<T>(string path) where T : class
        {
            // Reads the whole file into memory as text before deserializing, so a missing or
            // unreadable path fails here, not in the XML step.
            string XmlFile = IO.OpenFile(path);
            // The "as T" cast yields null rather than throwing when the deserialized object is not
            // a T, so callers can receive null.
            T obj = Xml.DesSerializar(XmlFile, typeof(T)) as T;
            return obj;
        }

        /// <summary>
        /// Converte a classe informada para um XML.
        /// </summary>
        /// <param name="obj">Classe que será convertida para XML.</param>
        /// <param name="path">Path do arquivo em XML que será atualizado.</param>
        public static void SetXml(object obj, string path)
        {
            // Serializes first and only then writes, so a serialization failure leaves the
            // existing file at the path untouched.
            IO.SavePath(path, Xml.Serializar(obj));
        }

        /// <summary>
        /// Este método é responsável por definir a rota para os documentos xml.
        /// </summary>
        /// <param name="obj">Objeto recebido através do where que evita definir o path 
        /// dos documentos xml em vários métodos.</param>
        /// <returns></returns>
        private static string Load(object obj)
        {
            string path = string.Empty;

            // The switch matches the runtime type's simple name, without namespace, so two entity
            // classes sharing a name would resolve to the same file.
            System.Type type = obj.GetType();

            switch (type.Name)
            {
                #region carrega pathprojeto
                // The project entry returns the configured folder as is, not joined with the
                // application directory, so that setting must be an absolute path.
                case "Projeto":

                     // ToString on a missing appSettings key throws NullReferenceException; every
                     // key read in this switch must exist in the config file.
                     path = ConfigurationSettings.AppSettings["PastaProjeto"].ToString();

                    break;
                #endregion

                #region carrega medidas

                case "Medidas":

                     // Example: with pathDiretorioAplicacao "C:\App" and ArquivoMedida
                     // "dados\medidas.xml", the result is "C:\App\dados\medidas.xml".
                     path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoMedida"].ToString());

                    break;
                #endregion

                #region carrega Cidade

                case "Cidades":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoCidade"].ToString());

                    break;
                #endregion

                #region Módulos

                case "Modulos":

                     path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoModulo"].ToString());

                    break;
                #endregion

                #region Motores

                case "Motores":

                     path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoMotor"].ToString());

                    break;
                #endregion

                #region Ventiladores

                case "Ventiladores":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoVentilador"].ToString());

                    break;
                #endregion

                #region Capacidades

                case "Capacidades":

                     path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoCapacidade"].ToString());

                    break;
                #endregion

                #region Trocadores Calor

                case "Trocadores":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoTrocador"].ToString());

                    break;
                #endregion

                #region Circuitagens

                case "Circuitagens":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoCircuitagem"].ToString());

                    break;
                #endregion

                #region Fpis

                case "Fpis":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoFpi"].ToString());

                    break;
                #endregion

                #region Filas

                case "Filas":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoFila"].ToString());

                    break;
                #endregion

                #region Polias

                case "Polias":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoPolia"].ToString());

                    break;
                #endregion

                #region VentiladoresMotores

                case "VentiladoresMotores":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoVentiladorMotor"].ToString());

                    break;
                #endregion

                #region MotorVentiladorPolia

                case "MotorVentiladorPolias":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoMotorVentiladorPolia"].ToString());

                    break;
                #endregion 

                #region VentiladorMotorPolias |SUAVE|
                case "VentiladorMotorPolias":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoVentiladorMotorPolia"].ToString());

                    break;
	            #endregion

                #region Configurações

                case "Configuracoes":

                    path = string.Format("{0}\\Config.xml", pathDiretorioAplicacao.ToString());

                    break;
                #endregion

                #region CapacidadesModulosVentiladoreslimnos

                case "CapacidadeModuloVentiladores":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoCapModVentilador"].ToString());

                    break;
                #endregion

                #region Tensao
                case "MotoresTensoes":

                    path = string.Format("{0}\\{1}", pathDiretorioAplicacao, ConfigurationSettings.AppSettings["ArquivoMotorTensao"].ToString());

                    break;
                #endregion Tensao

            }

            // An unmatched type name falls through and returns the empty string, which then
            // reaches IO.OpenFile.
            return path;

        }

        /// <summary>
        /// Converte o arquivo em xml para o objeto em C#.
        /// </summary>
        /// <typeparam name="T">Classe para qual o arquivo em XML será convertido.</typeparam>
        /// <returns>Retorna o a classe declarada no template.</returns>
        public static T GetXml<T>() where T : class
        {
            // Requires T to have a public parameterless constructor; the instance only serves to
            // look up the path and is replaced by the deserialized object.
            T obj = (T)(System.Activator.CreateInstance(typeof(T)));

            obj = GetXml<T>(Load(obj));

            return obj;
        }
    }
}
