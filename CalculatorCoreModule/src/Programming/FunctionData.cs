/*
 * Stores a function's name, language and source as one UTF-8 text file named Name.Language. Create
 * copies these from a live Function, SaveTo writes the file into a directory, and LoadFrom
 * rebuilds the three values from the file name and contents.
 */
using System;
using System.IO;
using System.Text;

namespace CalculatorCoreModule.Programming
{
  public class FunctionData
  {
    public string Name { get; set; }
    public string Language { get; set; }
    public string Code { get; set; }

    public static FunctionData Create(Function f) {
      return new FunctionData() {
        Name = f.Name, Language = f.Language, Code = f.Code,
      };
    }

    /// <summary>
    /// get file name. i.e. "name.language"
    /// </summary>
    public string GetFileName() {
      return this.Name + "." + this.Language;
    }

    public void SaveTo(string dir) {
      string name = GetFileName();
      string path = Path.Combine(dir, name);
      // The directory is created first, and this call does nothing if it already exists.
      Directory.CreateDirectory(dir);
      File.WriteAllText(path, this.Code, Encoding.UTF8);
    }

    public static FunctionData LoadFrom(string filepath) {
      string name = Path.GetFileNameWithoutExtension(filepath);
      string ext = Path.GetExtension(filepath);
      string lang;
      // Only the last extension counts, so "my.sum.py" gives name "my.sum" and language "py". A
      // file with no extension has an empty ext and throws.
      if(ext.StartsWith(".") && ext.Length > 1) // strip "."
        lang = ext.Substring(1);
      else
        throw new ApplicationException("File extension is unexpected: " + ext);
      string code = File.ReadAllText(filepath, Encoding.UTF8);

      return new FunctionData() {
        Name = name,
        Language = lang,
        Code = code,
      };
    }

    public override string ToString() {
      if(!string.IsNullOrEmpty(this.Name))
        return this.Name;
      return base.ToString();
    }
  }
}
