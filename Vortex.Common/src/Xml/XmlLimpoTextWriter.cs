/*
 * Strips namespace detail from XML output: element prefixes are dropped, attributes named nil, xsi
 * or xsd are skipped along with their values, and all other attributes lose their prefix and
 * namespace.
 */
using System.Xml;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Vortex.Common.Xml
{
  public class XmlLimpoTextWriter : XmlTextWriter
  {
    /// <summary>
    /// Static and shared by every instance; each started element's name is appended and nothing
    /// here clears it, so it grows across all serializations.
    /// </summary>
    public static List<string> locaNameOndeDeuErro = new List<string>();
    private bool _escreverAtributo = true;


    public XmlLimpoTextWriter(Stream writer) : base(writer, Encoding.UTF8)
    {
    }

    public override void WriteStartElement(string prefix, string localName, string ns)
    {
      base.WriteStartElement(null, localName, ns);
      XmlLimpoTextWriter.locaNameOndeDeuErro.Add(localName);
    }

    public override  void  WriteStartAttribute(string prefix, string localName, string ns)
    {
      if(string.Compare(localName, "nil") == 0  ||
        string.Compare(localName, "xsi") == 0   ||
        string.Compare(localName, "xsd") == 0   )
      {
        // For example, xmlns:xsi or xsi:nil lands here. The flag makes WriteString and
        // WriteEndAttribute skip this attribute's value and close, and WriteEndAttribute then
        // resets it.
        _escreverAtributo = false;
      }
      else
      {
         base.WriteStartAttribute(null, localName, null);
      }
    }

    public override void WriteString(string text)
    {
      if (_escreverAtributo)
        base.WriteString(text);
    }

    public override void WriteEndAttribute()
    {
      if (_escreverAtributo)
        base.WriteEndAttribute();

      _escreverAtributo = true;
    }

    public override void WriteQualifiedName(string localName, string ns)
    {
        base.WriteQualifiedName(localName, ns);
    }

    public override  void WriteEndElement()
    {
      base.WriteEndElement();
    }
  }
}
