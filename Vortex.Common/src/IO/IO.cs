/*
 * Thin static wrappers that write a whole string to a file, create a folder, and read a whole file
 * back as one string.
 */
using System.IO;

namespace Vortex.Common.IO
{
  public class IO
  {

    public static void SavePath(string path, string value)
    {
      StreamWriter sw;
      sw = File.CreateText(path);
      sw.Write(value);
      sw.Close();
    }

    public static void CreateFolder(string path)
    {
      Directory.CreateDirectory(path);
    }

    public static string OpenFile(string path)
    {
      string st;
      StreamReader sr = File.OpenText(path);
      st = sr.ReadToEnd();
      sr.Close();

      return st;
    }



  }
}
