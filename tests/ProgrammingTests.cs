/*
 * Checks functions written in C#, Visual Basic and JavaScript: each is compiled from its language
 * template, registered, called inside an expression and then removed. Register fills a template by
 * replacing its "x+y" with the operation under test. The last test goes through the function
 * forms, where saving writes a file into a Functions folder beside the executable and a new main
 * window loads it from there.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CalculatorCoreModule;
using CalculatorCoreModule.Programming;
using CalculatorGUI;
using CalculatorGUI.Programming;
using Xunit;

namespace CalculatorTests
{
    /// <summary>
    /// Programmable functions in C#, Visual Basic and JavaScript, compiled by FunctionsService,
    /// registered and called from expressions.
    /// </summary>
    public class ProgrammingTests
    {
        static double Eval(string expr)
        {
            return Formula.CountFunction(Formula.ParseString(expr), 0, 0);
        }

        static void Register(string name, string lang, string operation)
        {
            // The "vb" case passes "x+y" itself, so its template stays as it is.
            string code = FunctionsService.Instance.GetTemplate(lang).Replace("x+y", operation);
            FunctionData fd = new FunctionData { Name = name, Language = lang, Code = code };
            Function.Register(FunctionsService.Instance.CompileFunction(fd));
        }

        /// <summary>
        /// Each function is called as name(2;3): 2*3 = 6, 2+3 = 5, 2-3 = -1.
        /// </summary>
        [Theory]
        [InlineData("cs", "mul", "x*y", 6)]
        [InlineData("vb", "plus", "x+y", 5)]
        [InlineData("js", "diff", "x-y", -1)]
        public void FunctionEvaluatesInExpressions(string lang, string name, string operation, double expected)
        {
            Ui.Run(() =>
            {
                Register(name, lang, operation);
                Assert.Equal(expected, Eval(name + "(2;3)"));
                Function.Unregister(name);
                // Once unregistered, the same expression fails with the unknown function message.
                Assert.Equal("Unknown function!", Assert.Throws<Exception>(() => Eval(name + "(2;3)")).Message);
            });
        }

        [Fact]
        public void CompileErrorIsReported()
        {
            FunctionData fd = new FunctionData { Name = "bad", Language = "cs", Code = "class CalcFunction { public static double Eval(double x, double y) { return x* } }" };
            // Compiling a broken body throws ApplicationException, and this test runs outside
            // Ui.Run.
            Assert.Contains("C# compilation failed", Assert.Throws<ApplicationException>(() => FunctionsService.Instance.CompileFunction(fd)).Message);
        }

        [Fact]
        public void FunctionsFormAddsSavesAndRemoves()
        {
            // The folder is deleted in finally so no cube.cs is left behind for later runs.
            string functions = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Functions");
            try
            {
                Ui.Run(() =>
                {
                    Form1 w = WindowTests.NewWindow();
                    FuncsForm f = new FuncsForm();
                    f.Show();
                    Ui.Answering(() => Ui.Click(f, "bAdd_Click"), Ui.With<AddFuncForm>(a =>
                    {
                        Ui.Get<TextBox>(a, "tbName").Text = "cube";
                        // Index 1 gives a C# function here, as the cube.cs check below shows.
                        Ui.Get<ComboBox>(a, "cbLang").SelectedIndex = 1;
                        TextBox code = Ui.Get<TextBox>(a, "tbCode");
                        Assert.Contains("class CalcFunction", code.Text);
                        // The template's x+y becomes x*x*x, so cube(2) = 8 is called with a single
                        // argument.
                        code.Text = code.Text.Replace("x+y", "x*x*x");
                        Ui.Click(a, "bAdd_Click");
                    }));
                    Assert.True(File.Exists(Path.Combine(functions, "cube.cs")));
                    Assert.Equal(8, Eval("cube(2)"));
                    f.Close();
                    w.Close();

                    // The next start loads it from Functions/.
                    Function.Unregister("cube");
                    // With cube unregistered, cube(3) = 27 shows that building the window reloaded
                    // it from Functions/.
                    w = WindowTests.NewWindow();
                    Assert.Equal(27, Eval("cube(3)"));
                    f = new FuncsForm();
                    f.Show();
                    Ui.Get<ListBox>(f, "lbFuncs").SelectedIndex = 0;
                    // Removal asks for confirmation; answering Yes deletes both the file and the
                    // registration.
                    Ui.Answering(() => Ui.Click(f, "bRemove_Click"), Ui.Press(DialogResult.Yes));
                    Assert.False(File.Exists(Path.Combine(functions, "cube.cs")));
                    Assert.Null(Function.Find("cube"));
                    f.Close();
                    w.Close();
                });
            }
            finally
            {
                if (Directory.Exists(functions))
                    Directory.Delete(functions, true);
            }
        }
    }
}
