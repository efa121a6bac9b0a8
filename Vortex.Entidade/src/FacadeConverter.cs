/*
 * Resolves a data type to its XML file, and reads or writes that file. GetXml<T>() creates a
 * throwaway T only to learn its runtime type name. Load turns that name into a path under
 * pathDiretorioAplicacao using an appSettings key, and GetXml<T>(path) reads and deserializes the
 * file. pathDiretorioAplicacao must be set before any converter opens a list, because every
 * generated path starts with it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Vortex.Common.Xml;
using Vortex.Common.IO;
using System.Configuration;

namespace Vortex.Entidade
{
    public static class FacadeConverter
    {
        public static string tituloSofware;
        public static string pathDiretorioAplicacao;

        /// <summary>
        /// Reads the file through IO.OpenFile and passes the result to Xml.DesSerializar. The "as
        /// T" cast yields null rather than throwing when the result is not a T.
        /// </summary>
        public static T GetXml<T>(string path) where T : class
        {
            T obj;
            string file = IO.OpenFile(path);
            obj = Xml.DesSerializar(file, typeof(T)) as T;
            return obj;
        }

        /// <summary>
        /// Serializes obj with Xml.Serializar and saves the resulting string to path through
        /// IO.SavePath.
        /// </summary>
        public static void SetXml(object obj, string path)
        {
            IO.SavePath(path, Xml.Serializar(obj));
        }

        private static string Load(object obj)
        {
            string path = string.Empty;

            Type tipo = obj.GetType();
            // Matches on Type.Name, the simple name without the namespace, so renaming a class
            // breaks its mapping. An unlisted type falls to default and yields an empty path. A
            // missing appSettings key returns null, and ToString() then throws
            // NullReferenceException.
            switch (tipo.Name)
            {
                case "Fluidos":
                    // Paths take the form "{directory}\{file name}"; for example, directory C:\dir
                    // and key value file.xml give C:\dir\file.xml.
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoFluido"].ToString());
                    break;
                case "Fpis":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoFpi"].ToString());
                    break;
                case "FiltroGrossos":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoFiltroGrosso"].ToString());
                    break;
                case "FiltroFinos":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoFiltroFino"].ToString());
                    break;
                case "FiltroAbsolutos":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoFiltroAbsoluto"].ToString());
                    break;
                case "Medidas":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoMedida"].ToString());
                    break;
                case "Modulos":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoModulo"].ToString());
                    break;
                case "Motores":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoMotor"].ToString());
                    break;
                case "FiltroFino":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoFiltroFino"].ToString());
                    break;
                // Amortecedores, LadoMotoresEletricos and VentiladoresPintados share the
                // ArquivoPropriedades file. The two shown classes both use the root element
                // PropriedadesVentiladores, and each reads its own child elements from it.
                // FiltroFino and FiltroFinos likewise share one key.
                case "Amortecedores":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoPropriedades"].ToString());
                    break;
                case "LadoMotoresEletricos":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoPropriedades"].ToString());
                    break;
                case "VentiladoresPintados":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoPropriedades"].ToString());
                    break;
                case "TanquesUmidificacao":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoTanquesUmidificacao"].ToString());
                    break;
                case "Resistencias":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoResistencias"].ToString());
                    break;
                case "Tensoes":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoTensao"].ToString());
                    break;
                case "CapacidadeModuloVentiladores":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoCapModVentilador"].ToString());
                    break;
                case "Circuitagens":
                    path = string.Format(@"{0}\{1}", pathDiretorioAplicacao, System.Configuration.ConfigurationSettings.AppSettings["ArquivoCircuitagem"].ToString());
                    break;
                default:
                    break;
            }
            return path;
        }

        public static T GetXml<T>() where T : class
        {
            // Activator.CreateInstance needs a public parameterless constructor on T. This
            // instance is used only for its type and is then replaced by the deserialized object.
            T obj = (T)Activator.CreateInstance(typeof(T));
            obj = GetXml<T>(Load(obj));
            return obj;
        }
    }
}
