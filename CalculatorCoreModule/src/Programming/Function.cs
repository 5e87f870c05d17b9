/*
 * Abstract function with a name, language and source code, plus one static registry keyed by Name
 * and shared by every caller. Find returns null for unknown names, and Unregister ignores them.
 */
using System.Collections.Generic;
using CalculatorCoreModule.Common;

namespace CalculatorCoreModule.Programming {
  public abstract class Function {
    public abstract string Name { get; }
    public abstract string Code { get; }
    public abstract string Language { get; }

    // dictinary: (name -> Func)
    private static Dictionary<string, Function> s_map = new Dictionary<string, Function>();

    public abstract EvaluationResult Eval(IEnumerable<Argument> args);

    public static void Register(Function f) {
      // Assigning through the indexer replaces an earlier function with the same name instead of
      // throwing.
      s_map[f.Name] = f;
    }

    public static void Unregister(string name) {
      if(s_map.ContainsKey(name))
        s_map.Remove(name);
    }

    public static Function Find(string name) {
      Function res;
      if(s_map.TryGetValue(name, out res))
        return res;
      return null;
    }

    public override string ToString() {
      if(!string.IsNullOrEmpty(this.Name))
        return this.Name;
      return base.ToString();
    }
  }
}
