/*
 * Checks the core calculator without any window: expression evaluation, degree and radian
 * handling, parse errors, the workplace XML round trip and the Utils helpers. The constructor
 * resets the static calculator state and the thread culture. xUnit builds a new instance for each
 * test, so each test starts from the initial workplace in the ru-RU culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using CalculatorCoreModule;
using CalculatorCoreModule.Common;
using Xunit;

namespace CalculatorTests
{
    public class CoreTests
    {
        public CoreTests()
        {
            // Under ru-RU the decimal separator is a comma, so "2,5" reads as 2.5 and function
            // arguments are split with ';'. Resource strings also come back in Russian.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            // The constant, function and unit lists are static; they are emptied before
            // LoadInitialWorkplace refills them, so each test sees the same set.
            Calculator.Constants.Clear();
            Calculator.UserFunctions.Clear();
            Calculator.UnitCats.Clear();
            Calculator.Units.Clear();
            Calculator.LoadInitialWorkplace();
            Formula.Initialize();
        }

        static double Eval(string expr)
        {
            return Formula.CountFunction(Formula.ParseString(expr), 0, 0);
        }

        /// <summary>
        /// Besides operator priority, the cases cover the comma decimal, ';' between arguments, a
        /// unit suffix (5 км gives 5000) and the constant g (g*2 = 19.62, so g is 9.81).
        /// </summary>
        [Theory]
        [InlineData("2+2*2", 6)]
        [InlineData("-3+5", 2)]
        [InlineData("(2+3)*4", 20)]
        [InlineData("10/4-2^3", -5.5)]
        [InlineData("2,5*2", 5)]
        [InlineData("log(8;2)", 3)]
        [InlineData("5 км", 5000)]
        [InlineData("g*2", 19.62)]
        [InlineData("2*pi", 2 * Math.PI)]
        [InlineData("sqrt(16)+abs(-1)+ln(e)", 6)]
        public void EvaluatorRules(string expr, double expected)
        {
            Assert.Equal(expected, Eval(expr), 9);
        }

        [Fact]
        public void DegreesRadiansAndDms()
        {
            Assert.Equal(0.5, Eval("sin(pi/6)"), 12);
            Assert.Equal(Math.PI / 6, Eval("30°"), 12);
            // UseDegrees is static and stays set after this test; from here sin and arcsin work in
            // degrees, while 30° above is turned into π/6 radians.
            Formula.UseDegrees = true;
            Assert.Equal(0.5, Eval("sin(30)"), 12);
            Assert.Equal(30, Eval("arcsin(0,5)"), 9);
            // 30°15′36″ is 30 + 15/60 + 36/3600 = 30 + 0,25 + 0,01 = 30,26 degrees.
            Assert.Equal(30.26, Eval("30°15′36″"), 9);
        }

        [Fact]
        public void BadExpressionsThrow()
        {
            Assert.Contains("скобок", Assert.Throws<Exception>(() => Formula.ParseString("(2+3")).Message);
            Assert.Equal("Unknown function!", Assert.Throws<Exception>(() => Eval("nosuch(2)")).Message);
        }

        [Fact]
        public void WorkplaceXmlRoundTrip()
        {
            Workplace w = new Workplace();
            w.Constants.AddRange(Calculator.Constants);
            w.UnitCats.AddRange(Calculator.UnitCats);
            w.Units.AddRange(Calculator.Units);
            Workplace back = Workplace.FromXmlString(w.ToXmlString());
            Assert.Equal(w.Constants.Count, back.Constants.Count);
            Assert.Equal("c", back.Constants[0].name);
            Assert.Equal(299792458.0, back.Constants[0].value);
            Assert.Equal(w.UnitCats.Last().name, back.UnitCats.Last().name);
            Assert.Equal(1000.0, back.Units.First(u => u.name == "км").value);
        }

        [Fact]
        public void UtilsReadCsvResourcesAndLocale()
        {
            // The blank line is dropped and a line without ';' becomes a one-cell row.
            string[][] table = Utils.ReadCSV("a;1\r\n\r\nb");
            Assert.Equal(2, table.Length);
            Assert.Equal(new[] { "a", "1" }, table[0]);
            Assert.Equal(new[] { "b" }, table[1]);
            Assert.Equal("ru", Utils.GetCurrentLocale());
            Assert.Equal("Ошибка", Utils.GetString(typeof(RES).Assembly, "CalculatorCoreModule.Resources.Strings", "Messages_Error"));

            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string old = Directory.GetCurrentDirectory();
            try
            {
                File.WriteAllText(Path.Combine(dir, "Names.csv"), "Hello;Привет\r\nEmpty");
                // The conversion runs with the temporary directory as the current one; finally
                // moves back before deleting it.
                Directory.SetCurrentDirectory(dir);
                Utils.ConvertStringsToXml(Path.Combine(dir, "Names.csv"));
                string xml = File.ReadAllText(Path.Combine(dir, "Names.xml"));
                Assert.Contains("<data name=\"Hello\" xml:space=\"preserve\">", xml);
                Assert.Contains("<value>Привет</value>", xml);
                // "Empty" has no second cell, so its value is written empty.
                Assert.Contains("<value></value>", xml);
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
            Assert.ThrowsAny<Exception>(() => Utils.ReadTextResource(typeof(RES).Assembly, "no.such.resource"));
        }
    }
}
