using System.Reflection;
using System.Resources;
namespace CalculatorCoreModule
{
  internal class RES {
    private static ResourceManager s_rm;

    /// <summary>
    /// The manager is created once on first use and reused.
    /// </summary>
    private static void Init() {
      if(s_rm != null) {
        return ;
      }
      s_rm = new ResourceManager("CalculatorCoreModule.Resources.Strings", typeof(RES).Assembly);
    }

    /// <summary>
    /// A missing entry yields the key itself, so callers never get null and untranslated keys show
    /// up as-is.
    /// </summary>
    internal static string Get(string resName)
    {
      Init();
      string s = s_rm.GetString(resName);
      if(s == null)
        return resName;
      return s;
    }

    internal static void Throw(string resName)
    {
      throw new System.Exception(Get(resName));
    }
  }
}
