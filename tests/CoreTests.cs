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
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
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
            Formula.UseDegrees = true;
            Assert.Equal(0.5, Eval("sin(30)"), 12);
            Assert.Equal(30, Eval("arcsin(0,5)"), 9);
            Assert.Equal(30.26, Eval("30°15′36″"), 9);
        }

        [Fact]
        public void UserFunctionTakesBothArguments()
        {
            Calculator.UserFunctions.Add(new USERFUNC("sq", "x*x+y"));
            Assert.Equal(10, Eval("sq(3;1)"));
        }

        [Fact]
        public void BadExpressionsThrow()
        {
            Assert.Contains("скобок", Assert.Throws<Exception>(() => Formula.ParseString("(2+3")).Message);
            Assert.Equal("Unknown function!", Assert.Throws<Exception>(() => Eval("nosuch(2)")).Message);
        }

        [Fact]
        public void CalculateListCountsResultsCommentsAndErrors()
        {
            int count, errors;
            string res = Calculator.CalculateList(string.Join(Environment.NewLine, "2+2", ";только комментарий", "sin(", "3*3;девять"), out count, out errors);
            Assert.Equal(3, count);
            Assert.Equal(1, errors);
            string[] lines = res.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("2+2=4; ", lines[0]);
            Assert.Equal("; только комментарий", lines[1]);
            Assert.Contains("[Ошибка:", lines[2]);
            Assert.Equal("3*3=9; девять", lines[3]);
        }

        [Fact]
        public void WorkplaceFileRoundTripAndFailedLoad()
        {
            string file = Path.GetTempFileName();
            try
            {
                Calculator.Constants.Add(new Constant("myc", 4.5, "моя"));
                Calculator.UserFunctions.Add(new USERFUNC("f2", "x*2"));
                Calculator.SaveWorkplace(file);
                int units = Calculator.Units.Count;
                Calculator.Constants.Clear();
                Calculator.UserFunctions.Clear();
                Calculator.Units.Clear();
                Assert.True(Calculator.LoadWorkplace(file));
                Assert.Equal(4.5, Calculator.Constants[Constant.FindConstant("myc")].value);
                Assert.Equal(8, Eval("f2(4)"));
                Assert.Equal(units, Calculator.Units.Count);

                // A truncated file fails to load and leaves the workspace as it was.
                byte[] data = File.ReadAllBytes(file);
                File.WriteAllBytes(file, data.Take(data.Length / 2).ToArray());
                Assert.False(Calculator.LoadWorkplace(file));
                Assert.True(Constant.FindConstant("myc") >= 0);
            }
            finally
            {
                File.Delete(file);
            }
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
        public void ResourceStrings()
        {
            Assert.Equal("Ошибка", RES.Messages_Error);
            Assert.Null(RES.TryGet("NoSuchKey"));
            Assert.Equal("NoSuchKey", RES.Get("NoSuchKey"));
        }

        [Fact]
        public void UtilsReadCsvResourcesAndLocale()
        {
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
                Directory.SetCurrentDirectory(dir);
                Utils.ConvertStringsToXml(Path.Combine(dir, "Names.csv"));
                string xml = File.ReadAllText(Path.Combine(dir, "Names.xml"));
                Assert.Contains("<data name=\"Hello\" xml:space=\"preserve\">", xml);
                Assert.Contains("<value>Привет</value>", xml);
                Assert.Contains("<value></value>", xml);
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
            Assert.ThrowsAny<Exception>(() => Utils.ReadTextResource(typeof(RES).Assembly, "no.such.resource"));
        }

        [Fact]
        public void LinearSystemSolvesAndRefusesSingular()
        {
            LinearSystem ls = new LinearSystem(2);
            ls.a[0, 0] = 2; ls.a[0, 1] = 1; ls.b[0] = 5;
            ls.a[1, 0] = 1; ls.a[1, 1] = -1; ls.b[1] = 1;
            Assert.True(ls.Gauss());
            Assert.Equal(2, ls.x[0], 12);
            Assert.Equal(1, ls.x[1], 12);
            Assert.Equal(0, ls.dx[0], 12);

            LinearSystem singular = new LinearSystem(2);
            singular.a[0, 0] = 1; singular.a[0, 1] = 2;
            singular.a[1, 0] = 2; singular.a[1, 1] = 4;
            Assert.False(singular.Gauss());
        }

        [Fact]
        public void IntegralValueAndBounds()
        {
            Integral integral = new Integral(Formula.ParseString("x^2"));
            Assert.False(integral.SetInterval(1, 0));
            Assert.True(integral.SetInterval(0, 1));
            Assert.Equal(1.0 / 3, integral.GetIntegral(), 6);
        }

        [Fact]
        public void OduValueAndConditions()
        {
            ODU ode = new ODU(Formula.ParseString("y"));
            Assert.False(ode.SetConditions(1, 1, 0));
            Assert.True(ode.SetConditions(0, 1, 1));
            ode.Solve();
            Assert.Equal(Math.Exp(0.5), ode.FindValue(0.5), 5);
            Assert.Equal(Math.E, ode.y[ode.n - 1], 2);
        }

        [Fact]
        public void EqSystemRootsOfSystemAndOneEquation()
        {
            EqSystem es = new EqSystem(Formula.ParseString("x^2+y^2-4"), Formula.ParseString("x-y"), 1e-6);
            Vector r = es.Solve(new Vector { x = 1, y = 1 });
            Assert.Equal(Math.Sqrt(2), r.x, 4);
            Assert.Equal(Math.Sqrt(2), r.y, 4);
            Assert.True(es.counter > 0);

            EqSystem one = new EqSystem(Formula.ParseString("x^2-2"), null, 1e-6);
            one.OneEquation = true;
            Assert.Equal(Math.Sqrt(2), one.Solve(new Vector { x = 1 }).x, 4);
            Assert.True(one.counter > 0);
        }

        [Fact]
        public void InterpolationAndApproximationValueAndDerivative()
        {
            Inter it = new Inter(4);
            Approx parab = new Approx(4);
            Approx line = new Approx(4);
            for (int i = 0; i < 4; i++)
            {
                it.x[i] = parab.x[i] = line.x[i] = i;
                it.y[i] = parab.y[i] = i * i;
                line.y[i] = 2 * i + 1;
            }
            Assert.Equal(2.25, it.Interpol(1.5, 2), 9);
            Assert.Equal(3, it.Proizv(1.5, 2), 9);
            parab.GetParab();
            Assert.Equal(2.25, parab.Value(1.5), 9);
            Assert.Equal(3, parab.Deriv(1.5), 9);
            line.GetLinear();
            Assert.Equal(4, line.Value(1.5), 9);
            Assert.Equal(2, line.Deriv(0), 9);
        }

        internal static Graph SampleGraph()
        {
            Graph g = new Graph(4);
            for (int i = 0; i < 4; i++)
                g.SetVert(i, (i + 1).ToString(), 10 * i, 10 * i);
            g.AddLine(1, 0, 1, 1);
            g.AddLine(2, 1, 2, 2);
            g.AddLine(5, 0, 2, 3);
            g.AddLine(1, 2, 3, 4);
            return g;
        }

        [Fact]
        public void GraphDistancesTreeAndFile()
        {
            Graph g = SampleGraph();
            Assert.Equal(new double[] { 0, 1, 3, 4 }, g.CountDistances(0).d);
            Assert.Equal(1, g.CountDistances(0).l[2]);
            Assert.True(double.IsPositiveInfinity(g.CountDistances(3).d[0]));
            Graph tree = g.ShortestSceletonTree();
            Assert.Equal(3, tree.E.Count);
            Assert.Equal(4, tree.E.Cast<Line>().Sum(l => l.w));

            string file = Path.GetTempFileName();
            try
            {
                g.Save(file);
                Graph back = new Graph(file);
                Assert.Equal("3", back.V[2].name);
                Assert.Equal(g.E.Cast<Line>(), back.E.Cast<Line>());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
