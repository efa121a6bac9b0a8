/*
 * Round-trip tests for four Vortex.Common helpers: XML serialization of a small record, saving and
 * reading a temp file, a named key, and string encryption. Each test writes a value and asserts
 * that the same value comes back.
 */
using System;
using System.IO;
using Vortex.Common;
using Xunit;
using XmlUtil = Vortex.Common.Xml.Xml;

namespace Vortex.Common.Tests
{
    public class Registro
    {
        public string Nome { get; set; }
        public int Codigo { get; set; }
    }

    public class CommonTests
    {
        [Fact]
        public void Xml_SerializaEDesserializaSemAtributosXsiXsd()
        {
            string xml = XmlUtil.Serializar(new Registro { Nome = "Máquina 1", Codigo = 7 });
            Assert.DoesNotContain("xmlns:xsi", xml);
            Assert.DoesNotContain("xmlns:xsd", xml);

            Registro lido = (Registro)XmlUtil.DesSerializar(xml, typeof(Registro));
            Assert.Equal("Máquina 1", lido.Nome);
            Assert.Equal(7, lido.Codigo);
        }

        [Fact]
        public void IO_SalvaELeArquivo()
        {
            // A GUID file name keeps runs that share the temp folder from reading each other's
            // file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Vortex.Common.IO.IO.SavePath(path, "conteúdo");
            Assert.Equal("conteúdo", Vortex.Common.IO.IO.OpenFile(path));
            File.Delete(path);
        }

        [Fact]
        public void Reg_GravaELeChave()
        {
            // A fresh GUID value means a value left by an earlier run cannot make the check pass.
            string valor = Guid.NewGuid().ToString();
            Reg.SetRegistryKey("TesteChave", valor);
            Assert.Equal(valor, Reg.GetRegistryKey("TesteChave"));
        }

        [Fact]
        public void Criptografia_CriptografaEDescriptografa()
        {
            string cifrado = Criptografia.Encrypt("senha 2026/1");
            Assert.NotEqual("senha 2026/1", cifrado);
            Assert.Equal("senha 2026/1", Criptografia.Decrypt(cifrado));
            // Even an empty string, not only null, must throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Criptografia.Encrypt(""));
        }
    }
}
