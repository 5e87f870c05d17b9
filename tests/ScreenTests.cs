/*
 * Drives each screen of the calculation menu through the form's own handlers, found by name, with
 * numbers typed and read in the Russian format with a comma. Every refused input is expected to
 * bring exactly one message. Several tests then check that the result set before the bad input
 * still answers in expressions. Tests that read or write files use a unique temporary path,
 * deleted in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalculatorCoreModule;
using CalculatorGUI;
using GraphProject;
using Xunit;

namespace CalculatorTests
{
    /// <summary>
    /// The screens of the Вычисления menu, driven through their own handlers.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Shows the form and hands it back, so a test can open and keep it in one expression.
        /// </summary>
        static T Open<T>(T f) where T : Form
        {
            f.Show();
            return f;
        }

        static double Eval(string expr)
        {
            return Formula.CountFunction(Formula.ParseString(expr), 0, 0);
        }

        [Fact]
        public void ProtocolShowsAndSavesHistory()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            try
            {
                Ui.Run(() =>
                {
                    // History.obj is shared, so its text is cleared first and 2+2 is the only
                    // record.
                    History.obj.Text = "";
                    History.obj.AddRecord("2+2", 4, "");
                    HistoryForm f = Open(new HistoryForm());
                    Assert.Contains("2+2=4", Ui.Text(f, "tbHistory"));
                    // The history is saved to the temporary path and then read back from disk.
                    Ui.Answering(() => Ui.Click(f, "bSave_Click"), Ui.File(file));
                    Assert.Contains("2+2=4", File.ReadAllText(file));
                    f.Close();
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void StatisticsAndBadEntry()
        {
            Ui.Run(() =>
            {
                Stat f = Open(new Stat());
                // The blank line is skipped: n = 3, sum = 8, mean = 8/3, the squared deviations
                // add up to 37/6 and the variance is 37/12.
                Ui.Type(f, "tbData", string.Join(Environment.NewLine, "1", "2,5", "", "4,5"));
                Ui.Click(f, "bCount_Click");
                Assert.Equal("3", Ui.Text(f, "tbCount"));
                Assert.Equal("8", Ui.Text(f, "tbSum"));
                Assert.Equal(8.0 / 3, double.Parse(Ui.Text(f, "tbMean")), 9);
                Assert.Equal(37.0 / 12, double.Parse(Ui.Text(f, "tbVariance")), 9);
                Assert.Equal(Math.Sqrt(37.0 / 12), double.Parse(Ui.Text(f, "tbDeviation")), 9);

                Ui.Type(f, "tbData", "1" + Environment.NewLine + "два");
                // "два" fails to parse, giving one message, and the count box still holds 3 from
                // the earlier run.
                var messages = Ui.Answering(() => Ui.Click(f, "bCount_Click"), Ui.Press(DialogResult.OK));
                Assert.Single(messages);
                Assert.Equal("3", Ui.Text(f, "tbCount"));
                f.Close();
            });
        }

        [Fact]
        public void FunctionPlotAndRefusals()
        {
            Ui.Run(() =>
            {
                DiagramForm f = Open(new DiagramForm());
                Ui.Type(f, "tbFormula", "x^2");
                Ui.Type(f, "tbA", "-1");
                Ui.Type(f, "tbB", "2");
                // For x² on [-1; 2], the minimum 0 lies at x = 0 and the maximum 4 at x = 2; the
                // minimum is compared to three places only.
                Ui.Click(f, "bBuild_Click");
                CalculatorGUI.Diagram d = Ui.Get<CalculatorGUI.Diagram>(f, "diagram");
                Assert.Equal(-1, d.MinX);
                Assert.Equal(2, d.MaxX);
                Assert.Equal(0, d.MinY, 3);
                Assert.Equal(4, d.MaxY, 6);
                // Refresh makes the panel repaint, so the drawing of the built plot runs too.
                Ui.Get<Panel>(f, "pDiagram").Refresh();

                Ui.Type(f, "tbB", "-1");
                // An end below the start and an unclosed bracket are each refused with one
                // message.
                Assert.Single(Ui.Answering(() => Ui.Click(f, "bBuild_Click"), Ui.Press(DialogResult.OK)));
                Ui.Type(f, "tbB", "2");
                Ui.Type(f, "tbFormula", "(x");
                Assert.Single(Ui.Answering(() => Ui.Click(f, "bBuild_Click"), Ui.Press(DialogResult.OK)));
                f.Close();
            });
        }

        [Fact]
        public void IntegralAndBounds()
        {
            Ui.Run(() =>
            {
                IntegralForm f = Open(new IntegralForm());
                Ui.Type(f, "tbFormula", "x^2");
                Ui.Type(f, "tbA", "0");
                Ui.Type(f, "tbB", "3");
                Ui.Click(f, "bCalculate_Click");
                // The integral of x² from 0 to 3 is 3³/3 = 9.
                Assert.Equal(9, double.Parse(Ui.Text(f, "tbResult")), 6);
                // An odd node count and a last panel narrower than the step.
                Ui.Type(f, "tbB", "1,001");
                Ui.Click(f, "bCalculate_Click");
                // The exact value is 1,001³/3, compared to nine places.
                Assert.Equal(1.001 * 1.001 * 1.001 / 3, double.Parse(Ui.Text(f, "tbResult")), 9);
                Ui.Type(f, "tbFormula", "x");
                Ui.Type(f, "tbB", "0,0015");
                Ui.Click(f, "bCalculate_Click");
                // For x from 0 to 0,0015 the integral is 0,0015²/2 = 2,25E-6/2 = 1,125E-6.
                Assert.Equal(1.125E-6, double.Parse(Ui.Text(f, "tbResult")), 12);
                Ui.Type(f, "tbA", "4");
                // tbResult is emptied first, so the check below shows that a start above the end
                // writes nothing.
                Ui.Type(f, "tbResult", "");
                Assert.Single(Ui.Answering(() => Ui.Click(f, "bCalculate_Click"), Ui.Press(DialogResult.OK)));
                Assert.Equal("", Ui.Text(f, "tbResult"));
                f.Close();
            });
        }

        /// <summary>
        /// Builds the answer for the text-insert dialog: the table is typed into its text box and
        /// DialogResult is set to OK, which closes a modal form with that result.
        /// </summary>
        static Action<Form> PasteTable(string table)
        {
            return Ui.With<formInsertText>(t =>
            {
                Ui.Type(t, "tbText", table);
                t.DialogResult = DialogResult.OK;
            });
        }

        [Fact]
        public void InterpolationFromPastedTable()
        {
            Ui.Run(() =>
            {
                Calculator.it = null;
                InterpForm f = Open(new InterpForm());
                string table = string.Join(Environment.NewLine, "0;0", "1;1", "2;4", "3;9");
                Ui.Answering(() => Ui.Click(f, "bInsertText_Click"), PasteTable(table));
                // Four points plus the grid's empty new-row line make 5 rows.
                Assert.Equal(5, Ui.Get<DataGridView>(f, "gFunc").Rows.Count);
                Ui.Type(f, "tbN", "2");
                // The points lie on y = x², so degree 2 reproduces it: at 1,5 the value is 2,25
                // and the derivative is 2·1,5 = 3, and y = 4 is reached at x = 2.
                Ui.Click(f, "bSetFunc_Click");
                Ui.Type(f, "tbX1", "1,5");
                Ui.Click(f, "bCalculate_Click");
                Assert.Equal("2,25", Ui.Text(f, "tbY1"));
                Assert.Equal("3", Ui.Text(f, "tbP"));
                Ui.Type(f, "tbA", "4");
                Ui.Click(f, "bSolve_Click");
                Assert.Equal(2, double.Parse(Ui.Text(f, "tbRoot")), 9);
                // The table set here also answers interp and deriv inside expressions.
                Assert.Equal(2.25, Eval("interp(1,5)"), 9);
                Assert.Equal(3, Eval("deriv(1,5)"), 9);

                // A bad cell keeps the table set before.
                DataGridView grid = Ui.Get<DataGridView>(f, "gFunc");
                grid.Rows[1].Cells[1].Value = "один";
                Assert.Single(Ui.Answering(() => Ui.Click(f, "bSetFunc_Click"), Ui.Press(DialogResult.OK)));
                Assert.Equal(2.25, Eval("interp(1,5)"), 9);
                // x in the millions: the plot is sampled in a bounded number of steps.
                Ui.Answering(() => Ui.Click(f, "bInsertText_Click"), PasteTable("0;0" + Environment.NewLine + "2000000;2"));
                Ui.Type(f, "tbN", "1");
                Ui.Click(f, "bSetFunc_Click");
                // Degree 1 through (0; 0) and (2000000; 2) is y = x/1000000, so x = 1000000 gives
                // 1.
                Assert.Equal(1, Eval("interp(1000000)"), 9);

                // A line without two cells: the grid is cleared and the message shown.
                var messages = Ui.Answering(() => Ui.Click(f, "bInsertText_Click"), PasteTable("1;1" + Environment.NewLine + "2"), Ui.Press(DialogResult.OK));
                // GetTable numbers lines from 1, so the refused second line is named as 2; the
                // single remaining row is the empty new-row line.
                Assert.Contains("2", messages.Single());
                Assert.Equal(1, Ui.Get<DataGridView>(f, "gFunc").Rows.Count);
                f.Close();
            });
        }

        [Fact]
        public void ApproximationFromTableFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The points lie on y = x² + 1.
                File.WriteAllText(file, string.Join(Environment.NewLine, "0;1", "1;2", "2;5", "3;10"));
                Ui.Run(() =>
                {
                    ApproxForm f = Open(new ApproxForm());
                    Ui.Answering(() => Ui.Click(f, "bInsertFile_Click"), Ui.File(file));
                    Ui.Get<RadioButton>(f, "radioParab").Checked = true;
                    Ui.Click(f, "bSetData_Click");
                    // The parabola fit finds y = x² + 1 exactly, so at x = 2 the value is 5 and
                    // the derivative is 4.
                    Assert.Equal("y = 1*x^2 + 0*x + 1", Ui.Text(f, "tbResult").Replace("E-", "").Trim());
                    Ui.Type(f, "tbX1", "2");
                    Ui.Click(f, "bRun_Click");
                    Assert.Equal("5", Ui.Text(f, "tbY1"));
                    Assert.Equal("4", Ui.Text(f, "tbP"));
                    Assert.Equal(5, Eval("approx(2)"), 9);
                    Ui.Get<RadioButton>(f, "radioLinear").Checked = true;
                    Ui.Click(f, "bSetData_Click");
                    // The straight-line fit of the same points has mean x 1,5, mean y 4,5, slope
                    // 15/5 = 3 and intercept 4,5 - 3·1,5 = 0, so approx(2) = 6.
                    Assert.Equal(6, Eval("approx(2)"), 9);
                    // A bad cell keeps the fit made before.
                    Ui.Get<DataGridView>(f, "gFunc").Rows[0].Cells[0].Value = "";
                    // An emptied x cell is refused with one message.
                    Assert.Single(Ui.Answering(() => Ui.Click(f, "bSetData_Click"), Ui.Press(DialogResult.OK)));
                    Assert.Equal(6, Eval("approx(2)"), 9);
                    f.Close();
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LinearSystemAndDegenerateMatrix()
        {
            Ui.Run(() =>
            {
                LinForm f = Open(new LinForm());
                DataGridView g = Ui.Get<DataGridView>(f, "gMatrix");
                // The matrix starts as 2 rows by 3 columns: two coefficients and the right-hand
                // side for each equation.
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal(3, g.Columns.Count);
                string[,] cells = { { "2", "1", "5" }, { "1", "-1", "1" } };
                for (int i = 0; i < 2; i++)
                    for (int j = 0; j < 3; j++)
                        g.Rows[i].Cells[j].Value = cells[i, j];
                // 2x + y = 5 and x - y = 1 give x = 2 and y = 1.
                Ui.Click(f, "bSolve_Click");
                string[] lines = Ui.Text(f, "tbResult").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.StartsWith("x1 = 2 ", lines[0]);
                Assert.StartsWith("x2 = 1 ", lines[1]);

                g.Rows[1].Cells[0].Value = "4";
                g.Rows[1].Cells[1].Value = "2";
                // With the second row as 4x + 2y = 1, the left sides are proportional and the
                // determinant is 2·2 - 1·4 = 0, so the solve is refused and the result box stays
                // empty.
                Assert.Single(Ui.Answering(() => Ui.Click(f, "bSolve_Click"), Ui.Press(DialogResult.OK)));
                Assert.Equal("", Ui.Text(f, "tbResult"));
                f.Close();
            });
        }

        [Fact]
        public void NonlinearSystemAndOneEquation()
        {
            Ui.Run(() =>
            {
                EqSystemForm f = Open(new EqSystemForm());
                Ui.Type(f, "tbF", "x^2+y^2-4");
                Ui.Type(f, "tbG", "x-y");
                // x² + y² = 4 with x = y gives x = y = √2; the test expects the positive root.
                Ui.Click(f, "bSolve_Click");
                Assert.Equal(Math.Sqrt(2), double.Parse(Ui.Text(f, "tbX")), 3);
                Assert.Equal(Math.Sqrt(2), double.Parse(Ui.Text(f, "tbY")), 3);
                // The counter box must show that iterations ran.
                Assert.NotEqual("0", Ui.Text(f, "tbCounter"));

                Ui.Get<CheckBox>(f, "cbOneEquation").Checked = true;
                Ui.Type(f, "tbF", "x^3-8");
                Ui.Type(f, "tbG", "");
                // With one equation only tbF is solved: x³ - 8 = 0 at x = 2.
                Ui.Click(f, "bSolve_Click");
                Assert.Equal(2, double.Parse(Ui.Text(f, "tbX")), 3);
                Assert.NotEqual("0", Ui.Text(f, "tbCounter"));

                // No root, a zero derivative, a singular Jacobian: one message each, and Solve returns.
                foreach (string[] fg in new[] { new[] { "x^2+1", "" }, new[] { "5", "" }, new[] { "x+y", "2*x+2*y" } })
                {
                    // The one-equation box is ticked whenever the second formula is empty.
                    Ui.Get<CheckBox>(f, "cbOneEquation").Checked = fg[1] == "";
                    Ui.Type(f, "tbF", fg[0]);
                    Ui.Type(f, "tbG", fg[1]);
                    // x² + 1 has no real root, the constant 5 has derivative 0, and for x + y with
                    // 2x + 2y the Jacobian is 1·2 - 1·2 = 0.
                    Assert.Single(Ui.Answering(() => Ui.Click(f, "bSolve_Click"), Ui.Press(DialogResult.OK)));
                }
                f.Close();
            });
        }

        [Fact]
        public void DifferentialEquationAndEndBeforeStart()
        {
            Ui.Run(() =>
            {
                OduForm f = Open(new OduForm());
                Ui.Type(f, "tbF", "y");
                Ui.Click(f, "bSolve_Click");
                // The expected values are those of y = eˣ: e^0,5 at the point asked for and e at
                // the end, the latter compared to two places only.
                Assert.Equal(Math.Exp(0.5), double.Parse(Ui.Text(f, "tbYT")), 5);
                Assert.Equal(Math.E, double.Parse(Ui.Text(f, "tbYEnd")), 2);
                // 0,7 / 0,001 is 699,999…: the grid must still end at x кон.
                Ui.Type(f, "tbXEnd", "0,7");
                Ui.Click(f, "bSolve_Click");
                Assert.Equal(Math.Exp(0.7), double.Parse(Ui.Text(f, "tbYEnd")), 9);
                Ui.Type(f, "tbXEnd", "-1");
                // An end of -1, before the start, is refused with one message.
                Assert.Single(Ui.Answering(() => Ui.Click(f, "bSolve_Click"), Ui.Press(DialogResult.OK)));
                f.Close();
            });
        }

        [Fact]
        public void GraphBuildDistancesTreeSaveOpen()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".grf");
            try
            {
                Ui.Run(() =>
                {
                    Graph_form f = Open(new Graph_form());
                    Ui.Type(f, "tbN", "4");
                    // bNew_Click starts a new graph with the size typed in tbN, and five left
                    // clicks at different points are then sent to the panel.
                    Ui.Click(f, "bNew_Click");
                    for (int i = 0; i < 5; i++)
                        Ui.Call(f, "pGraph_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, 40 + 100 * i, 40 + 60 * i, 0));
                    // The arcs as (from, to, weight) are 1→2 (1), 2→3 (2), two parallel 1→3 (5 and
                    // 2), 3→4 (1) and the reverse 2→1 (0,5).
                    foreach (string[] edge in new[] { new[] { "1", "2", "1" }, new[] { "2", "3", "2" }, new[] { "1", "3", "5" }, new[] { "1", "3", "2" }, new[] { "3", "4", "1" }, new[] { "2", "1", "0,5" } })
                    {
                        Ui.Type(f, "tbFrom", edge[0]);
                        Ui.Type(f, "tbTo", edge[1]);
                        Ui.Type(f, "tbWeight", edge[2]);
                        Ui.Click(f, "bAddLine_Click");
                    }
                    Ui.Type(f, "tbTo", "9");
                    // A 4-vertex graph has no vertex 9, so this gives one message and adds no arc.
                    Assert.Single(Ui.Answering(() => Ui.Click(f, "bAddLine_Click"), Ui.Press(DialogResult.OK)));

                    Ui.Type(f, "tbStart", "1");
                    Ui.Click(f, "bDistances_Click");
                    // From 1, vertex 2 is at 1 and vertex 3 at 2, over the direct arc of weight 2
                    // rather than 1 + 2 or 5. Vertex 4 is at 2 + 1 = 3, through 3.
                    Assert.Equal(new[] { "1: 0", "2: 1 (через 1)", "3: 2 (через 1)", "4: 3 (через 3)" },
                        Ui.Text(f, "tbResult").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                    Ui.Type(f, "tbStart", "4");
                    Ui.Click(f, "bDistances_Click");
                    // No arc leaves 4, so vertex 1 is unreachable and shown as ∞.
                    Assert.StartsWith("1: ∞", Ui.Text(f, "tbResult"));

                    // Taken without direction, the cheapest tree is 2–1 (0,5), a weight-2 edge to
                    // 3 and 3–4 (1): 0,5 + 2 + 1 = 3,5.
                    Ui.Click(f, "bTree_Click");
                    // Of 2→1 and the opposite 1→2, and of the parallel arcs 1→3, one each enters the tree.
                    Assert.Equal("Вес минимального остова: 3,5", Ui.Text(f, "tbResult"));
                    Ui.Get<Panel>(f, "pGraph").Refresh();

                    // Saving, clearing with bNew_Click and opening again must bring back all six
                    // arcs and the vertex names.
                    Ui.Answering(() => Ui.Click(f, "bSave_Click"), Ui.File(file));
                    Ui.Click(f, "bNew_Click");
                    Ui.Answering(() => Ui.Click(f, "bOpen_Click"), Ui.File(file));
                    Graph g = Ui.Get<Graph>(f, "graph");
                    Assert.Equal(6, g.E.Count);
                    Assert.Equal("4", g.V[3].name);

                    Ui.Type(f, "tbKey", "3");
                    // The arc whose key is 3 is removed from the reopened graph.
                    Ui.Click(f, "bDeleteLine_Click");
                    Assert.DoesNotContain(g.E.Cast<Line>(), l => l.key == 3);
                    f.Close();
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
