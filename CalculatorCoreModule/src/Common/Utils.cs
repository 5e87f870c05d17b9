/*
 * Helpers for localized strings and embedded text files, plus a converter from a
 * semicolon-separated string table into resx-style data entries. ConvertStringsToXml reads a file
 * and passes its text to ToXml. ToXml splits it into rows with ReadCSV and writes each row through
 * WriteResourceData. GetCurrentLocale supplies a two-letter UI language code.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Text;

namespace CalculatorCoreModule.Common
{
  public static class Utils {
    public static string GetString(Assembly ass, string resName, string strName) {
      // A new ResourceManager is built on each call, so repeated lookups pay the construction cost
      // every time.
      ResourceManager rm = new ResourceManager(resName, ass);
      return rm.GetString(strName);
    }

    /// <summary>
    /// Parses csv. Does not support quoting.
    /// </summary>
    public static string[][] ReadCSV(string content) {
      List<string[]> res;
      // Carriage return and line feed are separate separators, and empty entries are dropped, so
      // CRLF pairs and blank lines yield no rows.
      string[] lines = content.Split(new char[]{'\r','\n'}, System.StringSplitOptions.RemoveEmptyEntries);
      res = new List<string[]>(lines.Length);
      foreach(var l in lines) {
        // Without quoting, every ';' starts a new column, including one inside a value.
        string[] cols = l.Split(new char[]{';'});
        res.Add(cols);
      }

      return res.ToArray();
    }

    public static void WriteResourceData(string name, string val, TextWriter target) {
      // Name and value are escaped, so '<', '&' or '"' in the table stay valid XML.
      target.Write("  <data name=\""); target.Write(System.Security.SecurityElement.Escape(name)); target.WriteLine("\" xml:space=\"preserve\">");
      target.Write("    <value>"); target.Write(System.Security.SecurityElement.Escape(val)); target.WriteLine("</value>");
      target.WriteLine("  </data>");
    }

    private static string ToXml(string csvStrings, int col) {
      string[][] strings = ReadCSV(csvStrings);
      StringBuilder sb = new StringBuilder();
      StringWriter sw = new StringWriter(sb);
      for(int i = 0; i < strings.Length; i++) {
        if(strings[i].Length == 0)
          continue;
        string name = strings[i][0];
        string value;
        // Column 0 is the key and col selects the value. With col 1, "OK;Fine" gives name "OK" and
        // value "Fine", and a row "OK" gives an empty value.
        if(strings[i].Length > col)
          value = strings[i][col];
        else
          value = string.Empty;

        WriteResourceData(name, value, sw);
      }
      
      return sb.ToString();
    }

    public static void ConvertStringsToXml(string csvPath) {
      string data = System.IO.File.ReadAllText(csvPath);
      // The output takes only the input's base name and lands in the current directory, so
      // "data/strings.csv" becomes "strings.xml" there.
      System.IO.File.WriteAllText(Path.GetFileNameWithoutExtension(csvPath) + ".xml", ToXml(data, 1));
    }

    public static string GetCurrentLocale() {
      string loc = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
      // Any code shorter than two characters falls back to "en".
      if(loc == null || loc.Length < 2)
        loc = "en";
      return loc;
    }

    /// <summary>
    /// read embedded resource
    /// </summary>
    public static string ReadTextResource(Assembly ass, string name)
    {
      using(Stream st = ass.GetManifestResourceStream(name)) {
        using(StreamReader sr = new StreamReader(st)) {
          return sr.ReadToEnd();
        }
      }
    }
  }
}
