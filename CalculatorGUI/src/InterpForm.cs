/*
 * Lets the user enter a table of x,y nodes, turns it into an Inter object kept in the static
 * Calculator.it along with the degree in Calculator.InterpN, and plots the nodes and the
 * interpolated curve on a panel. SetData must succeed once, which sets ready, before Run,
 * bSolve_Click or painting do anything. Run evaluates the value and derivative at a typed x with
 * degree n, and bSolve_Click solves y(x)=a by interpolating the swapped table over four nearby
 * nodes. The table can be filled by hand, from pasted text or from a file, and a failed import
 * clears it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CalculatorCoreModule;
using System.IO;

namespace CalculatorGUI
{
    public partial class InterpForm : Form
    {
        /// <summary>
        /// Becomes true after the first complete SetData and is never set back to false, so a later
        /// failing SetData keeps the previous table and diagrams in use.
        /// </summary>
        bool ready;
        public Inter inverse;
        public Diagram pointsDiagram;
        public Diagram curveDiagram;

        /// <summary>
        /// Degree parsed from tbN at the start of SetData, before the cells are checked; Run passes
        /// it to Interpol and Proizv, while bSolve_Click uses degree 2.
        /// </summary>
        int n;

        public InterpForm()
        {
            InitializeComponent();
            ready = false;
			Localization.ApplyLocalization(this, "CalculatorGUI.Resources.UI", typeof(InterpForm).Assembly);			
        }

        public void SetData()
        {
            try
            {
                n = int.Parse(this.tbN.Text);
                // The grid's last row is the empty row for new entries, so N counts only the
                // filled rows; fewer than two nodes or a degree below 1 returns without a message
                // and leaves ready unchanged.
                int N = gFunc.Rows.Count-1;
                if (N <= 1 || n <= 0)
                    return;
                Inter it = new Inter(N);
                for (int i = 0; i < N; i++)
                {
                    // Cells are cast to string before parsing, so a blank or badly formatted cell
                    // throws. The error is caught below, and the table set before stays in use.
                    it.x[i] = double.Parse((string)(gFunc.Rows[i].Cells[0].Value));
                    it.y[i] = double.Parse((string)(gFunc.Rows[i].Cells[1].Value));
                }
                // These static fields are assigned only after every cell has parsed, so a bad cell
                // never replaces them.
                Calculator.it = it;
                Calculator.InterpN = n;
                // Both diagrams get the same bounds, so the dots and the curve share one scale.
                float maxX = (float)Calculator.it.x.Max();
                float minX = (float)Calculator.it.x.Min();
                float maxY = (float)Calculator.it.y.Max();
                float minY = (float)Calculator.it.y.Min();
                pointsDiagram = new Diagram(maxX, maxY, DiagramStyle.POINTS);
                pointsDiagram.CurrentPen = new System.Drawing.Pen(System.Drawing.Color.Black);
                pointsDiagram.MinX = minX;
                pointsDiagram.MinY = minY;
                curveDiagram = new Diagram(maxX, maxY, DiagramStyle.POLYGON);
                curveDiagram.CurrentPen = new System.Drawing.Pen(System.Drawing.Color.Red);
                curveDiagram.MinX = minX;
                curveDiagram.MinY = minY;
                for (int i = 0; i < N; i++)
                {
                    pointsDiagram.AddPoint((float)Calculator.it.x[i], (float)Calculator.it.y[i]);
                }
                // The curve is sampled every 0.05 in x, or in 200 steps over a wider range: x from
                // 0 to 10 gives 200 samples, and so does x from 0 to 1000000.
                double jstep = Math.Max((maxX - minX) / 200.0, 0.05);
                // The loop stops before maxX, so the last sample lies up to one step short of the
                // largest node.
                for (double j = minX; j < maxX; j += jstep)
                {
                    curveDiagram.AddPoint((float)j, (float)Calculator.it.Interpol(j, n));
                }
                ready = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, RES.Messages_Error);
            }
        }
        
        public void Run()
        {
            try
            {
                double x = 0;
                if (!ready)
                    return;
                x = double.Parse(this.tbX1.Text);
                double a = Calculator.it.Interpol(x, n);
                double d = Calculator.it.Proizv(x, n);
                this.tbY1.Text = a.ToString();
                this.tbP.Text = d.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void bSetFunc_Click(object sender, EventArgs e)
        {
            SetData();
            // Invalidate followed by Update repaints the panel at once, so the new plot shows
            // before the handler returns.
            this.panel1.Invalidate();
            this.panel1.Update();
            this.Update();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void tbIp_TextChanged(object sender, EventArgs e)
        {

        }

        private void InterpForm_Load(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            if (!ready)
                return;
            // Both guards keep Draw from running on diagrams that SetData has not yet built.
            if (Calculator.it == null)
                return;
            pointsDiagram.Draw(e.Graphics, panel1.ClientRectangle);
            curveDiagram.Draw(e.Graphics, panel1.ClientRectangle);
        }

        private void bCalculate_Click(object sender, EventArgs e)
        {
            Run();
        }

        private void bSolve_Click(object sender, EventArgs e)
        {
            try
            {
                double x = 0;
                double y;
                int K = 0;
                if (!ready)
                    return;
                x = double.Parse(this.tbA.Text);
                // Fewer than four nodes returns without a message, since four nodes are copied
                // below.
                if (Calculator.it.CountPoints < 4)
                    return;
                // The four chosen nodes are stored with x and y swapped, so interpolating this
                // table at a gives the x where y reaches a.
                inverse = new Inter(4);
                // K ends as the last i with y[i] <= a <= y[i+1]; only pairs where y rises can
                // match, and if none does K stays 0.
                for (int i = 0; i < Calculator.it.CountPoints-1; i++)
                {
                    if (x >= Calculator.it.y[i] && x <= Calculator.it.y[i + 1])
                        K = i;
                }

                // K of 0 uses nodes 0 to 3, K near the end uses the last four, otherwise K-1 to
                // K+2; with 6 nodes and a between y[2] and y[3], K is 2 and nodes 1 to 4 are used.
                if (K == 0)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        inverse.y[i] = Calculator.it.x[i];
                        inverse.x[i] = Calculator.it.y[i];
                    }
                }
                else if (K >= Calculator.it.CountPoints - 2)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        inverse.y[i] = Calculator.it.x[Calculator.it.CountPoints - 4 + i];
                        inverse.x[i] = Calculator.it.y[Calculator.it.CountPoints - 4 + i];
                    }
                }
                else
                {
                    for (int i = -1; i <= 2; i++)
                    {
                        inverse.y[i+1] = Calculator.it.x[K + i];
                        inverse.x[i+1] = Calculator.it.y[K + i];
                    }
                }

                // The degree here is fixed at 2 and does not follow tbN.
                y = inverse.Interpol(x, 2);
                this.tbRoot.Text = y.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bClearTable_Click(object sender, EventArgs e)
        {
            gFunc.Rows.Clear();
        }
		
		private void bHelp_Click(object sender, EventArgs e) {
			// The help page path is built from the folder the program started from.
			Form1.ShellExecute(0, "open", Path.Combine(Application.StartupPath, @"help\processing.htm"), "", "", 1);
		}

        private void bInsertText_Click(object sender, EventArgs e) {
            using (formInsertText fit = new formInsertText()) {
                // Cancelling the dialog leaves the table as it was; if parsing throws, the table
                // is cleared so no partly filled rows remain.
                if (fit.ShowDialog(this) == DialogResult.Cancel)
                    return;
                try {
                    fit.GetTable(this.gFunc);
                } catch (Exception ex) {
                    this.gFunc.Rows.Clear();
                    MessageBox.Show(this, ex.Message, RES.Messages_Error);
                }
            }
        }

        private void bInsertFile_Click(object sender, EventArgs e) {
            try {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Title = "Выберите файл, содержащий таблицу";
                openFileDialog1.Filter = "Файлы *.txt; *.csv|*.txt; *.csv|Все файлы|*.*";
                if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                    return;
                using (TextReader tw = new StreamReader(openFileDialog1.FileName))
                {
                    // The whole file is read into one string and handed to the same static table
                    // parser used for pasted text.
                    formInsertText.GetTable(gFunc, tw.ReadToEnd());
                }
            } catch (Exception ex) {
                this.gFunc.Rows.Clear();
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bClose_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
