/*
 * Looks up localized strings from the assembly's embedded Strings resources through one
 * ResourceManager, created on first use. Get returns the key itself when no entry exists. ErrorMsg
 * shows that text in a message box with the error caption, and Throw raises it as an exception.
 */
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
namespace CalculatorCoreModule
{
  public class RES {
    private static ResourceManager s_rm;

    private static void Init() {
      if(s_rm != null) {
        return ;
      }
      s_rm = new ResourceManager("CalculatorCoreModule.Resources.Strings", typeof(RES).Assembly);
    }

    public static string Get(string resName)
    {
      string s = TryGet(resName);
      if(s == null)
        return resName;
      return s;
    }

    /// <summary>
    /// null when the resource holds no such entry.
    /// </summary>
    public static string TryGet(string resName)
    {
      // Init has to run before s_rm is read, because the manager stays null until the first
      // lookup.
      Init();
      return s_rm.GetString(resName);
    }

    public static string Messages_Error
    {
      get { return Get("Messages_Error"); }
    }

    public static void ErrorMsg(IWin32Window owner, string resName)
    {
      MessageBox.Show(owner, Get(resName), Messages_Error);
    }

    internal static void Throw(string resName)
    {
      throw new System.Exception(Get(resName));
    }
  }
}
