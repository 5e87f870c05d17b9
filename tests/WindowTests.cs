/*
 * Tests the main calculator window and the editors it opens by calling their private event
 * handlers through Ui, each test inside Ui.Run on the shared UI thread. Calculator keeps
 * constants, units, categories and user functions in static collections, and History keeps a
 * static text. These outlive every window, so NewWindow resets them before building a fresh Form1.
 * Most checks go through Evaluate, which types an expression, fires the count handler and reads
 * the result box. Dialogs are answered with Ui.Answering, and message texts are compared against
 * RES resource strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalculatorCoreModule;
using CalculatorGUI;
using Xunit;

namespace CalculatorTests
{
    /// <summary>
    /// The main window and the editors it opens, driven through their own handlers.
    /// </summary>
    public class WindowTests
    {
        internal static string WorkplaceFile
        {
            // The file sits beside the executable of the process that runs the tests, so every
            // test shares this one path.
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "workplace.dat"); }
        }

        /// <summary>
        /// A fresh start: no workplace.dat, so the built-in workplace loads.
        /// </summary>
        internal static Form1 NewWindow(bool keepWorkplace = false)
        {
            // With keepWorkplace true, the new window can load the file that a previous window
            // saved when it closed.
            if (!keepWorkplace)
                File.Delete(WorkplaceFile);
            // These are cleared before Form1 is constructed. Otherwise entries added by one test
            // would change the counts that another test asserts.
            Calculator.Constants.Clear();
            Calculator.UserFunctions.Clear();
            Calculator.UnitCats.Clear();
            Calculator.Units.Clear();
            History.obj.Text = "";
            Form1 w = new Form1();
            // Show returns at once, unlike ShowDialog, so the test can keep driving the window's
            // controls.
            w.Show();
            return w;
        }

        static string Evaluate(Form1 w, string expr)
        {
            // An expression the program rejects opens a message box. Outside Ui.Answering, that
            // box blocks the thread until Run times out.
            Ui.Type(w, "tbExpression", expr);
            Ui.Click(w, "bCountExpression_Click");
            return Ui.Text(w, "tbRes");
        }

        [Fact]
        public void EvaluatesIntoHistoryAndReportsErrors()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                Assert.Equal("6", Evaluate(w, "2+2*2"));
                // sin(30) giving 0,5 shows that angles start out in degrees.
                Assert.Equal("0,5", Evaluate(w, "sin(30)"));
                // The expected text comes from double.ToString() under the same ru-RU culture, not
                // from hand-written digits.
                Assert.Equal(Math.Sinh(1).ToString(), Evaluate(w, "sinh(1)"));
                // With "мс" as milliseconds, 5 мс becomes 0,005 of the base unit.
                Assert.Equal("0,005", Evaluate(w, "5 мс"));
                // The second argument, after ';', is the base: log(8;2) = 3, then log(3;3) = 1.
                // With the base first, the result would be -1 instead.
                Assert.Equal("1", Evaluate(w, "log(log(8;2);3)"));
                Assert.Equal((Math.E - 1).ToString(), Evaluate(w, "e-1"));
                // The minus applies to the whole angle: -(30 + 15/60) = -30,25.
                Assert.Equal("-30,25", Evaluate(w, "-30°15′"));
                Ui.Click(w, "rRad_Click");
                Assert.Equal("1", Evaluate(w, "cos(0)"));
                // A number without a degree mark is no angle.
                Assert.Equal("-5", Evaluate(w, "- 5"));
                // Each successful evaluation is logged as expression=result.
                Assert.Contains("2+2*2=6", History.obj.Text);
                // The failing "2+" needs exactly one dialog. It sets the result to ERR and leaves
                // no history entry.
                var messages = Ui.Answering(() => Evaluate(w, "2+"), Ui.Press(DialogResult.OK));
                Assert.Equal("ERR", Ui.Text(w, "tbRes"));
                Assert.Single(messages);
                Assert.DoesNotContain("2+=", History.obj.Text);
                // The menu item runs the same evaluation.
                Ui.Type(w, "tbExpression", "3*3");
                // PerformClick goes through the menu item's own Click event rather than calling
                // the handler by name.
                Ui.Get<ToolStripMenuItem>(w, "miCountExpression").PerformClick();
                Assert.Equal("9", Ui.Text(w, "tbRes"));
                w.Close();
            });
        }

        [Fact]
        public void EveryMenuItemOpensItsScreen()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                // These items open modal dialogs. Closing the form ends its modal loop, and the
                // captured form's exact type is checked.
                var dialogs = new Dictionary<string, Type>
                {
                    { "miConstants", typeof(ConstantsForm) }, { "miUnits", typeof(UnitsForm) },
                    { "miUnitCategories", typeof(UnitCatsForm) }, { "miProgrammableFunc", typeof(CalculatorGUI.Programming.FuncsForm) },
                    { "miStat", typeof(Stat) }, { "miDiagram", typeof(DiagramForm) },
                };
                foreach (var d in dialogs)
                {
                    Form opened = null;
                    Ui.Answering(() => Ui.Get<ToolStripItem>(w, d.Key).PerformClick(), f => { opened = f; f.Close(); });
                    Assert.IsType(d.Value, opened);
                }
                // These items open modeless windows, found through OpenForms. Single fails if no
                // window of that type is open, or more than one, so each is closed before the next
                // item.
                var windows = new Dictionary<string, Type>
                {
                    { "miUserFunc", typeof(UserFuncForm) }, { "miCountList", typeof(CalculateListForm) },
                    { "miProtocol", typeof(HistoryForm) }, { "miIntegral", typeof(IntegralForm) },
                    { "miInterp", typeof(InterpForm) }, { "miApprox", typeof(ApproxForm) },
                    { "miLinSistem", typeof(LinForm) }, { "miEqSystem", typeof(EqSystemForm) },
                    { "miODU", typeof(OduForm) }, { "miGraphForm", typeof(GraphProject.Graph_form) },
                };
                foreach (var d in windows)
                {
                    Ui.Get<ToolStripItem>(w, d.Key).PerformClick();
                    Form opened = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == d.Value);
                    opened.Close();
                }
                w.Close();
            });
        }

        [Fact]
        public void InsertButtonsTemplatesAndAltKeys()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                Ui.Click(w, "bInsert1_Click");
                Ui.Click(w, "bAdd_Click");
                Ui.Click(w, "bInsert2_Click");
                Ui.Click(w, "bInsertComma_Click");
                Ui.Click(w, "bInsert5_Click");
                // Each button appends its character at the caret, building 1+2,5.
                Assert.Equal("1+2,5", Ui.Text(w, "tbExpression"));

                Ui.Type(w, "tbExpression", "");
                Ui.Type(w, "tb1", "2");
                Ui.Type(w, "tb2", "10");
                Ui.Click(w, "bPower_Click");
                // The template wraps x from tb1 and y from tb2 in spaced parentheses.
                Assert.Equal(" ( 2 )^( 10 )", Ui.Text(w, "tbExpression"));
                Ui.Click(w, "cbArc_Click");
                Ui.Click(w, "bSin_Click");
                Ui.Click(w, "cbHyp_Click");
                Ui.Click(w, "bCos_Click");
                // Only x (2) is used by these templates; the arc and hyp toggles set the function
                // names that were inserted.
                Assert.Equal(" ( 2 )^( 10 ) arcsin( 2 ) cosh( 2 )", Ui.Text(w, "tbExpression"));

                // With x empty, the selection becomes the argument.
                Ui.Type(w, "tb1", "");
                // Select(2, 1) selects the "3" in "7+3". With tb1 empty, that selection is
                // replaced by the template built around it.
                TextBox expr = Ui.Get<TextBox>(w, "tbExpression");
                expr.Text = "7+3";
                expr.Select(2, 1);
                Ui.Click(w, "bSqr_Click");
                Assert.Equal("7+ ( 3 )^2", expr.Text);

                expr.Text = "";
                // The key handler is invoked directly with Alt+D and then Alt+P, and each
                // combination appends its symbol.
                Ui.Call(w, "tbExpression_KeyDown", expr, new KeyEventArgs(Keys.Alt | Keys.D));
                Ui.Call(w, "tbExpression_KeyDown", expr, new KeyEventArgs(Keys.Alt | Keys.P));
                Assert.Equal("°pi", expr.Text);
                w.Close();
            });
        }

        [Fact]
        public void MemoryAndInsertMenus()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                Evaluate(w, "2*3");
                Ui.Click(w, "bSave1_Click");
                // 2*3 = 6 is stored in Memory and shown in the status label.
                Assert.Equal(6, w.Memory);
                Assert.Equal("6", Ui.Get<ToolStripStatusLabel>(w, "sMemory").Text);
                Ui.Type(w, "tbExpression", "");
                // SelectedField chooses the target box: 0 for the expression, 1 for tb1 and 2 for
                // tb2, as the checks below show.
                w.SelectedField = 0;
                Ui.Get<ToolStripMenuItem>(w, "miInsertFromMemory").PerformClick();
                Assert.Equal("6", Ui.Text(w, "tbExpression"));

                w.SelectedField = 1;
                Ui.Click(w, "miPi1_Click");
                Assert.Equal(Math.PI.ToString(), Ui.Text(w, "tb1"));
                w.SelectedField = 2;
                Ui.Click(w, "miInsertFromMemory_Click");
                Assert.Equal("6", Ui.Text(w, "tb2"));

                // Insert a constant and a unit into the expression from their pickers.
                w.SelectedField = 0;
                Ui.Type(w, "tbExpression", "");
                Ui.Answering(() => Ui.Click(w, "miInsertConstant_Click"), Ui.With<ConstantsForm>(f =>
                {
                    // In the fresh workplace, the test expects the second constant in the list to
                    // be g.
                    Ui.Get<ListView>(f, "listView1").Items[1].Selected = true;
                    Ui.Click(f, "bSelect_Click");
                }));
                Assert.Equal("g", Ui.Text(w, "tbExpression"));
                Ui.Answering(() => Ui.Click(w, "miInsertUnit_Click"), Ui.With<UnitsForm>(f =>
                {
                    // Category index 2 of the fresh workplace is the one whose second unit is км.
                    // The unit is inserted after a space.
                    Ui.Get<ComboBox>(f, "cbCats").SelectedIndex = 2;
                    Ui.Get<ListView>(f, "listView1").Items[1].Selected = true;
                    Ui.Click(f, "bSelect_Click");
                }));
                Assert.Equal("g км", Ui.Text(w, "tbExpression"));

                Calculator.UserFunctions.Add(new USERFUNC("sq", "x*x"));
                Ui.Type(w, "tbExpression", "1+");
                // The caret is placed at the end of "1+". With tb1 = 3 and tb2 empty, the function
                // is inserted with one argument, and 1 + 3*3 = 10.
                Ui.Get<TextBox>(w, "tbExpression").Select(2, 0);
                Ui.Type(w, "tb1", "3");
                Ui.Type(w, "tb2", "");
                Ui.Answering(() => Ui.Click(w, "miInsertUserFunction_Click"), Ui.With<UserFuncForm>(f =>
                {
                    Ui.Get<ListBox>(f, "lbFunctions").SelectedIndex = 0;
                    Ui.Click(f, "bSelect_Click");
                }));
                Assert.Equal("1+ sq(3)", Ui.Text(w, "tbExpression"));
                Ui.Click(w, "bCountExpression_Click");
                Assert.Equal("10", Ui.Text(w, "tbRes"));
                w.Close();
            });
        }

        [Fact]
        public void StandardForm()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                Evaluate(w, "4500");
                Ui.Click(w, "bStdf_Click");
                // 4500 becomes mantissa 4,5 and exponent 3, and the sign is kept for -4500.
                Assert.Equal("4,5E3", Ui.Text(w, "tbRes"));
                Evaluate(w, "-4500");
                Ui.Click(w, "bStdf_Click");
                Assert.Equal("-4,5E3", Ui.Text(w, "tbRes"));
                Evaluate(w, "0");
                Ui.Click(w, "bStdf_Click");
                // Zero gives exponent 0.
                Assert.Equal("0E0", Ui.Text(w, "tbRes"));
                Ui.Type(w, "tbExpression", "");
                Ui.Type(w, "tb1", "1,5");
                Ui.Type(w, "tb2", "3");
                Ui.Click(w, "bInsertStdf_Click");
                // tb1 supplies the mantissa and tb2 the exponent, and the inserted 1,5E3 evaluates
                // to 1500.
                Assert.Equal(" ( 1,5E3 )", Ui.Text(w, "tbExpression"));
                Ui.Click(w, "bCountExpression_Click");
                Assert.Equal("1500", Ui.Text(w, "tbRes"));
                w.Close();
            });
        }

        [Fact]
        public void ConstantsEditor()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                ConstantsForm f = new ConstantsForm();
                f.Show();
                // The count is taken before the add, so the new constant's index equals count.
                int count = Calculator.Constants.Count;
                // E alone is a name, not an exponent without a number.
                Ui.Type(f, "tbName", "E");
                Ui.Type(f, "tbValue", "2,5");
                Ui.Type(f, "tbDescr", "моя");
                Ui.Click(f, "bAdd_Click");
                Assert.Equal(count + 1, Calculator.Constants.Count);
                // E = 2,5, so E*2 = 5.
                Assert.Equal("5", Evaluate(w, "E*2"));

                // A bad name and a taken name are refused with a message.
                Ui.Type(f, "tbName", "1abc");
                // Each refused add must show exactly one message, and the constant count stays
                // unchanged.
                var m1 = Ui.Answering(() => Ui.Click(f, "bAdd_Click"), Ui.Press(DialogResult.OK));
                Ui.Type(f, "tbName", "E");
                var m2 = Ui.Answering(() => Ui.Click(f, "bAdd_Click"), Ui.Press(DialogResult.OK));
                Assert.Equal(RES.Get("Errors_InvalidName"), m1.Single());
                Assert.Equal(RES.Get("Errors_ConstNamesMustBeUnique"), m2.Single());
                Assert.Equal(count + 1, Calculator.Constants.Count);

                ListView list = Ui.Get<ListView>(f, "listView1");
                // Selecting the appended item fills the text boxes, and editing then updates that
                // same entry.
                list.Items[count].Selected = true;
                Assert.Equal("2,5", Ui.Text(f, "tbValue"));
                Ui.Type(f, "tbValue", "4");
                Ui.Click(f, "bEdit_Click");
                Assert.Equal(4, Calculator.Constants[count].value);
                list.Items[count].Selected = true;
                Ui.Click(f, "bDelete_Click");
                // FindConstant returns -1 once the name is gone.
                Assert.Equal(-1, Constant.FindConstant("E"));
                f.Close();
                w.Close();
            });
        }

        [Fact]
        public void UnitsAndCategoriesEditors()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                UnitCatsForm cats = new UnitCatsForm();
                cats.Show();
                Ui.Type(cats, "tbCatName", "Тест");
                Ui.Click(cats, "bAddCat_Click");
                UnitCategory cat = Calculator.UnitCats.Last();
                Assert.Equal("Тест", cat.name);
                Assert.Equal(13, cat.CatID);

                UnitsForm units = new UnitsForm();
                units.Show();
                // The category just added is last, so selecting the last index makes it the target
                // for the new units.
                Ui.Get<ComboBox>(units, "cbCats").SelectedIndex = Calculator.UnitCats.Count - 1;
                Ui.Type(units, "tbUnitName", "верста");
                Ui.Type(units, "tbKoeff", "1066,8");
                Ui.Click(units, "bAddUnit_Click");
                Ui.Type(units, "tbUnitName", "сажень");
                Ui.Type(units, "tbKoeff", "2,1336");
                Ui.Click(units, "bAddUnit_Click");
                Ui.Type(units, "tbUnitName", "аршин");
                Ui.Type(units, "tbKoeff", "много");
                // A coefficient that is not a number is refused with a single message, and the
                // unit is not added.
                var bad = Ui.Answering(() => Ui.Click(units, "bAddUnit_Click"), Ui.Press(DialogResult.OK));
                Assert.Equal(RES.Get("Errors_InvalidNumber"), bad.Single());
                // 2 × 1066,8 = 2133,6.
                Assert.Equal("2133,6", Evaluate(w, "2 верста"));
                Ui.Type(units, "tbUnitName", "км");
                Ui.Type(units, "tbKoeff", "1000");
                // км already exists in the workplace, so the add is refused and the list still
                // holds one км.
                var taken = Ui.Answering(() => Ui.Click(units, "bAddUnit_Click"), Ui.Press(DialogResult.OK));
                Assert.Equal(RES.Get("Errors_NamesMustBeUnique"), taken.Single());
                Assert.Single(Calculator.Units, u => u.name == "км");

                ListView list = Ui.Get<ListView>(units, "listView1");
                // Item 1 of this category is сажень. With its coefficient set to 2, 3 сажень = 6,
                // and deleting it leaves only верста.
                list.Items[1].Selected = true;
                Ui.Type(units, "tbKoeff", "2");
                Ui.Click(units, "bEditUnit_Click");
                Assert.Equal("6", Evaluate(w, "3 сажень"));
                list.Items[1].Selected = true;
                Ui.Click(units, "bDeleteUnit_Click");
                Assert.Single(list.Items);
                units.Close();

                // The list shows the first category's units, whatever its id.
                Calculator.UnitCats.Reverse();
                // After the Reverse, the test category comes first in UnitCats. The list shows it,
                // and cancelling the category dialog leaves the list as it was.
                units = new UnitsForm();
                units.Show();
                list = Ui.Get<ListView>(units, "listView1");
                Assert.Equal("верста", list.Items.Cast<ListViewItem>().Single().Text);
                Ui.Answering(() => Ui.Click(units, "bCats_Click"), Ui.Press(DialogResult.Cancel));
                Assert.Equal("верста", list.Items.Cast<ListViewItem>().Single().Text);
                units.Close();
                Calculator.UnitCats.Reverse();

                // "No" moves the category's units to the first category; "Yes" deletes them.
                ListBox lb = Ui.Get<ListBox>(cats, "listBox1");
                // The list box is refreshed after the reversals, so its indexes match UnitCats
                // again.
                cats.UpdateCats();
                lb.SelectedIndex = Calculator.UnitCats.Count - 1;
                Ui.Answering(() => Ui.Click(cats, "bDelCat_Click"), Ui.Press(DialogResult.No));
                Assert.DoesNotContain(Calculator.UnitCats, c => c.name == "Тест");
                Assert.Equal(0, Calculator.Units.Single(u => u.name == "верста").CatID);
                // Index 2 is the category that holds км, so answering Yes removes км along with
                // the category.
                lb.SelectedIndex = 2;
                Ui.Answering(() => Ui.Click(cats, "bDelCat_Click"), Ui.Press(DialogResult.Yes));
                Assert.DoesNotContain(Calculator.Units, u => u.name == "км");
                cats.Close();
                w.Close();
            });
        }

        [Fact]
        public void UserFunctionsEditor()
        {
            Ui.Run(() =>
            {
                Form1 w = NewWindow();
                UserFuncForm f = new UserFuncForm();
                f.Show();
                Ui.Type(f, "tbName", "hyp");
                Ui.Type(f, "tbExpression", "sqrt(x^2+y^2)");
                Ui.Click(f, "bAdd_Click");
                ListBox list = Ui.Get<ListBox>(f, "lbFunctions");
                // Entries are listed as name=expression.
                Assert.Equal("hyp=sqrt(x^2+y^2)", list.Items[0]);
                // The arguments fill x and y in order: sqrt(3^2 + 4^2) = 5.
                Assert.Equal("5", Evaluate(w, "hyp(3;4)"));
                list.SelectedIndex = 0;
                Ui.Click(f, "bDelete_Click");
                Assert.Empty(Calculator.UserFunctions);
                f.Close();
                w.Close();
            });
        }

        [Fact]
        public void WorkplaceSaveLoadResetAndRestart()
        {
            // A unique temp name keeps the saved file apart from workplace.dat. The finally block
            // removes both, even when Run fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            try
            {
                Ui.Run(() =>
                {
                    Form1 w = NewWindow();
                    int builtIn = Calculator.Constants.Count;
                    Calculator.UserFunctions.Add(new USERFUNC("f2", "x*2"));
                    // The save dialog is answered with the temp path.
                    Ui.Answering(() => Ui.Click(w, "miSaveWorkplace_Click"), Ui.File(file));
                    Assert.True(File.Exists(file));

                    Calculator.Constants.Add(new Constant("extra", 1));
                    Calculator.UserFunctions.Clear();
                    Ui.Answering(() => Ui.Click(w, "miLoadWorkplace_Click"), Ui.File(file));
                    // Loading replaces the current sets, so the extra constant disappears and f2
                    // returns: f2(4) = 8.
                    Assert.Equal(builtIn, Calculator.Constants.Count);
                    Assert.Equal("8", Evaluate(w, "f2(4)"));

                    // A save that fails partway leaves the file saved before.
                    Calculator.Constants.Add(new Constant());
                    // This needs four answers: the path, Yes to overwrite, and OK to a message.
                    // Two of these dialogs are message boxes.
                    var overwrite = Ui.Answering(() => Ui.Click(w, "miSaveWorkplace_Click"), Ui.File(file), Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
                    Assert.Equal(2, overwrite.Count);
                    // Loading the file directly still yields the earlier constant count, showing
                    // the earlier save is intact.
                    Assert.True(Calculator.LoadWorkplace(file));
                    Assert.Equal(builtIn, Calculator.Constants.Count);

                    // A truncated file is refused and leaves the workplace as it was.
                    File.WriteAllBytes(file, new byte[] { 5, 0, 0, 0 });
                    // The load is refused with one message, and the constant count stays at
                    // builtIn.
                    var failed = Ui.Answering(() => Ui.Click(w, "miLoadWorkplace_Click"), Ui.File(file), Ui.Press(DialogResult.OK));
                    Assert.Equal(RES.Get("Errors_WorkplaceLoadFailed"), failed.Single());
                    Assert.Equal(builtIn, Calculator.Constants.Count);

                    Calculator.Constants.Clear();
                    // After Yes, the emptied constants come back to the built-in count.
                    Ui.Answering(() => Ui.Click(w, "miRestore_Click"), Ui.Press(DialogResult.Yes));
                    Assert.Equal(builtIn, Calculator.Constants.Count);

                    // Closing saves workplace.dat; the next start loads it.
                    Calculator.Constants.Add(new Constant("kept", 7));
                    // Closing the window saves workplace.dat. NewWindow(true) keeps that file, so
                    // kept = 7 survives and kept*2 = 14.
                    w.Close();
                    Form1 again = NewWindow(true);
                    Assert.Equal("14", Evaluate(again, "kept*2"));
                    again.Close();
                });
            }
            finally
            {
                File.Delete(file);
                File.Delete(WorkplaceFile);
            }
        }

        [Fact]
        public void ExpressionListCalculateLoadSaveAndTextFile()
        {
            // A unique temp directory holds the list and the output file, and it is removed
            // recursively afterwards.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                Ui.Run(() =>
                {
                    Form1 w = NewWindow();
                    string list = dir + "/list.txt";
                    // The file has three lines: an expression followed by a note after ';', a
                    // malformed expression, and a line holding only a note.
                    File.WriteAllText(list, "2+2 ; четыре" + Environment.NewLine + "1+(" + Environment.NewLine + "; заметка");
                    CalculateListForm f = new CalculateListForm();
                    f.Show();
                    Ui.Answering(() => Ui.Click(f, "bLoadText_Click"), Ui.File(list));
                    Ui.Click(f, "bCalculate_Click");
                    // Here the status text is the resource format filled with 2 and 1. The file
                    // has two expression lines, and one of them is malformed.
                    Assert.Equal(string.Format(RES.Get("Messages_FinishedProcessingList"), 2, 1), Ui.Text(f, "tbStatus"));
                    // The result is placed after the expression, and the note follows the ';' with
                    // two spaces.
                    Assert.StartsWith("2+2=4;  четыре", Ui.Text(f, "tbExpressionList"));
                    Ui.Answering(() => Ui.Click(f, "bSaveText_Click"), Ui.File(dir + "/out.txt"));
                    // The malformed line is written out with an error marker.
                    Assert.Contains("[Ошибка:", File.ReadAllText(dir + "/out.txt"));
                    Ui.Click(f, "bClear_Click");
                    Ui.Click(f, "bCalculate_Click");
                    // Once the list is cleared, calculating reports that no expressions were
                    // found.
                    Assert.Equal(RES.Get("Errors_ExpressionsNotFound"), Ui.Text(f, "tbStatus"));
                    f.Close();

                    // Вычислить текстовый файл: opens the list already calculated.
                    Ui.Answering(() => Ui.Click(w, "miOpenTextFile_Click"), Ui.File(list));
                    // The list window opened from the main menu must be the only one open, and its
                    // text already holds results.
                    CalculateListForm opened = Application.OpenForms.OfType<CalculateListForm>().Single();
                    Assert.StartsWith("2+2=4", Ui.Text(opened, "tbExpressionList"));
                    opened.Close();
                    w.Close();
                });
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
