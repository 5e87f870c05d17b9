/*
 * Plots y(x) on [a, b] by sampling the parsed formula at evenly spaced points into a new Diagram
 * and repainting the panel from it. The field is assigned only after the loop finishes, and Paint
 * draws whatever the field holds, so a failed build leaves the previous plot on screen.
 */
using System;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    /// <summary>
    /// График функции y(x) на отрезке [a, b].
    /// </summary>
    public partial class DiagramForm : Form
    {
        /// <summary>
        /// Number of intervals: i runs from 0 to Samples inclusive, giving 201 points; for a = 0
        /// and b = 1 the step is 0.005.
        /// </summary>
        const int Samples = 200;
        Diagram diagram;

        public DiagramForm()
        {
            InitializeComponent();
        }

        private void bBuild_Click(object sender, EventArgs e)
        {
            try
            {
                double a = double.Parse(tbA.Text);
                double b = double.Parse(tbB.Text);
                TreeElement tree = Formula.ParseString(tbFormula.Text);
                // Checked after parsing, so a bad number or formula reaches the catch first.
                if (a >= b)
                {
                    MessageBox.Show(this, "Левая граница должна быть меньше правой", RES.Messages_Error);
                    return;
                }
                Diagram d = new Diagram((float)b, float.MinValue, DiagramStyle.POLYGON);
                d.MinX = (float)a;
                // Starting at float.MaxValue lets the first finite y replace it; if every sample
                // is skipped, it stays there.
                d.MinY = float.MaxValue;
                for (int i = 0; i <= Samples; i++)
                {
                    double x = a + (b - a) * i / Samples;
                    float y = (float)Formula.CountFunction(tree, x, 0);
                    // Точки вне области определения не рисуются.
                    if (float.IsNaN(y) || float.IsInfinity(y))
                        continue;
                    d.AddPoint((float)x, y);
                    d.MaxY = Math.Max(d.MaxY, y);
                    d.MinY = Math.Min(d.MinY, y);
                }
                diagram = d;
                pDiagram.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void pDiagram_Paint(object sender, PaintEventArgs e)
        {
            if (diagram != null)
                diagram.Draw(e.Graphics, pDiagram.ClientRectangle);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
