/*
 * Pairs a language identifier with a display name, and ToString shows the display name when it is
 * non-empty.
 */
namespace CalculatorCoreModule.Programming {
  public class ProgrammingLanguage {
    public ProgrammingLanguage(string name, string displayName) {
      this.Name = name;
      this.DisplayName = displayName;
    }

    public string DisplayName { get; set; }
    public string Name { get; set; }

    public override string ToString() {
      if(!string.IsNullOrEmpty(this.DisplayName))
        return this.DisplayName;
      return base.ToString();
    }
  }
}
