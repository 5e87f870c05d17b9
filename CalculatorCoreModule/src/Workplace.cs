/*
 * Holds constants, unit categories and units as public lists, and uses XmlSerializer to save them
 * to a writer or string and read them back.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace CalculatorCoreModule {
  public class Workplace {
    /// <summary>
    /// Field initializers give each new instance empty lists that are not null, and XmlSerializer
    /// writes these public fields as elements.
    /// </summary>
    public List<Constant> Constants = new List<Constant>();
    public List<UnitCategory> UnitCats = new List<UnitCategory>();
    public List<Unit> Units = new List<Unit>();

    public void ToXml(TextWriter target) {
      XmlSerializer s = new XmlSerializer(typeof(Workplace));
      s.Serialize(target, this);
    }

    public string ToXmlString() {
      StringBuilder sb = new StringBuilder();
      StringWriter sw = new StringWriter(sb);
      this.ToXml(sw);
      return sb.ToString();
    }

    public static Workplace FromXml(TextReader src) {
      XmlSerializer s = new XmlSerializer(typeof(Workplace));
      Workplace res = s.Deserialize(src) as Workplace;
      return res;
    }

    public static Workplace FromXmlString(string str) {
      // The string is wrapped in a StringReader so both forms share one deserialization path.
      return FromXml(new StringReader(str));
    }
  }
}
