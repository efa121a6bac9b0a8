/*
 * Converts objects to and from XML strings with XmlSerializer, writing through XmlLimpoTextWriter
 * so the output carries no prefixes and no xsi or xsd attributes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Vortex.Common.Xml
{
	public class Xml
	{
        public static string Serializar(object objeto)
		{
			Stream stream = new MemoryStream();
			// Uses the runtime type, so a null objeto throws here, before anything is written.
			XmlSerializer serializer = new  XmlSerializer( objeto.GetType() );

			string retorno = string.Empty;
            XmlLimpoTextWriter w = new XmlLimpoTextWriter(stream);
			w.Formatting = Formatting.None;
            w.Namespaces = true;
            
			try
			{
				serializer.Serialize( w, objeto);

				// Rewinds so that the reader starts at the first byte of the serialized document.
				stream.Seek( 0, SeekOrigin.Begin);

				StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);

				retorno = sr.ReadToEnd();
			}
			catch(System.Exception )
			{
                throw;
			}
			finally
			{
				stream.Close();
				w.Close();
			}

			return retorno;
		}

		public static object DesSerializar(string xml, Type objeto)
		{
			StringReader  reader  = new StringReader( xml );
			// The XML root must match objeto's mapping or Deserialize throws; the reader is closed
			// either way.
			XmlSerializer serializer = new XmlSerializer(objeto);

			object retorno = null;  

			try
			{
				retorno = serializer.Deserialize( reader);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				reader.Close();
			}

			return retorno;
		}
	}
}
