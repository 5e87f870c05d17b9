/*
 * Lets the user enter an x/y table (typed into the grid, pasted through a dialog or read from a
 * file), fits a linear or quadratic curve to it with Approx, and shows the formula, error figures
 * and a plot. SetData reads the grid, puts the new Approx into the shared static Calculator.app,
 * builds the two diagrams and sets ready. panel1_Paint draws only after that. Run evaluates the
 * value and derivative at a typed x from whatever fit Calculator.app holds, so it relies on an
 * earlier fit.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalculatorCoreModule;
using System.IO;

namespace CalculatorGUI
{
    public partial class ApproxForm : Form
    {
        /// <summary>
        /// Both are rebuilt by each successful SetData and drawn together by panel1_Paint.
        /// </summary>
        public Diagram pointsDiagram, curveDiagram;
        bool ready;

        public ApproxForm()
        {
            InitializeComponent();
            // After this the grid holds only the row for new entries, which SetData leaves out of
            // its count.
            gFunc.Rows.Clear();
            ready = false;

            // Without MUI the designer's Russian texts stay as they are.
            if (!Localization.IsMuiEnabled)
                return;
            try
            {
                ControlIndex index = ControlIndex.Build(this);
                ResourceIndex resources = ResourceIndex.Load(this, "CalculatorGUI.Resources.UI");
                Localization.ApplyLocalization(index, resources);
            }
            catch (System.Exception)
            {
                // fallback to hardcoded strings
            }
        }

        public void SetData(){
            try { 
                int i, s;
                // Rows.Count includes the trailing row for new entries, so 3 filled rows give
                // Count 4 and s = 3. A grid with no data rows gives 0 and returns with nothing
                // changed.
                s = gFunc.Rows.Count - 1;
                if (s <= 0) { return; }
                Approx app = new Approx(s);
                for (i = 0; i < s; i++){
                    // Cell values are read as strings and parsed with the current culture, so the
                    // decimal separator must match it. An empty or unparsable cell throws and is
                    // reported by the catch below, and the fit made before stays in use.
                    app.x[i] = Double.Parse((string)gFunc.Rows[i].Cells[0].Value);
                    app.y[i] = Double.Parse((string)gFunc.Rows[i].Cells[1].Value);
                }
                // The new Approx replaces the shared fit before GetParab or GetLinear runs on it.
                Calculator.app = app;
                // The quadratic fit gives coefficients a, b and c, and the linear fit gives b1 and
                // b0. The formula text below reads the same radio button, so the two stay matched.
                if (radioParab.Checked){
                    Calculator.app.GetParab();
                }else{
                    Calculator.app.GetLinear();
                }
                // Both diagrams share the x bounds and the y range so the points and the curve line
                // up.
                float maxX = (float)Calculator.app.x.Max(), minX = (float)Calculator.app.x.Min();
                // The constructor takes the upper x and y bounds, and the lower bounds are set
                // right after.
                pointsDiagram=new Diagram(maxX,(float)Calculator.app.y.Max(),DiagramStyle.POINTS);
                pointsDiagram.MinX = minX;
                pointsDiagram.MinY = (float)Calculator.app.y.Min();
                for (i = 0; i < s; i++) pointsDiagram.AddPoint((float)Calculator.app.x[i], (float)Calculator.app.y[i]);
                curveDiagram=new Diagram(maxX,(float)Calculator.app.y.Max(),DiagramStyle.POLYGON);
                curveDiagram.MinX = minX;
                curveDiagram.MinY = (float)Calculator.app.y.Min();
                // The curve is sampled every 0.05 in x across the data range, or in 200 steps over
                // a wider one; for x from 0 to 1 that is about 21 points.
                for (double X=minX; X<=maxX; X+=Math.Max((maxX-minX)/200.0, 0.05)) curveDiagram.AddPoint((float)X,(float)Calculator.app.Value(X));
                // The fitted curve is drawn in red over the data points.
                curveDiagram.CurrentPen = new Pen(Color.Red);
                Invalidate();  
                panel1.Invalidate();         
                panel1.Update();
                Update();
                string s1 = "";
                if (radioParab.Checked){
                    s1 = s1 + "y = ";
                    // A negative coefficient is written with a minus sign and its absolute value.
                    // For a = 1, b = -2, c = 3 this gives "y = 1*x^2 - 2*x + 3".
                    s1 = s1 + Calculator.app.a.ToString("G6") + "*x^2 ";
                    if (Calculator.app.b >= 0) { s1 = s1 + "+ " + Calculator.app.b.ToString("G6") + "*x "; }
                    else { s1 = s1 + "- " + (-Calculator.app.b).ToString("G6")+"*x "; }
                    if (Calculator.app.c >= 0) { s1 = s1 + "+ " + Calculator.app.c.ToString("G6"); }
                    else { s1 = s1 + "- " + (-Calculator.app.c).ToString("G6"); }
                    tbResult.Text = s1;
                }else{
                    s1 = s1 + "y = ";
                    s1 = s1 + Calculator.app.b1.ToString("G6") + "*x ";
                    if (Calculator.app.b0 >= 0) { s1 = s1 + "+ " + Calculator.app.b0.ToString("G6"); }
                    else { s1 = s1 + "- " + (-Calculator.app.b0).ToString("G6");  }
                    tbResult.Text = s1;
                }
                // Both figures are rounded to 6 decimals, then formatted with up to 7 significant
                // digits.
                tbEr.Text = Math.Round(Calculator.app.er, 6).ToString("G7");
                tbKoeff.Text = Math.Round(Calculator.app.k, 6).ToString("G7");
                // ready becomes true only after pointsDiagram and curveDiagram are both built, so
                // panel1_Paint never draws before a fit has succeeded.
                ready=true;
                // On the first fit, ready was still false during the repaint above, so this second
                // repaint is the one that shows the plot.
                panel1.Invalidate();         
                panel1.Update();
            }catch (Exception e) {
                MessageBox.Show(this, e.Message, RES.Messages_Error);
            }
        }
        public void Run(){
          try { 
            double x=0,y;
            // x is parsed with the current culture. A parse failure, or a failure inside Value or
            // Deriv, is shown in the message box and leaves the output boxes unchanged.
            x = Double.Parse(tbX1.Text);         
            y=Calculator.app.Value(x);
            y=Math.Round(y,8);
            double pr=Calculator.app.Deriv(x);
            pr=Math.Round(pr,8);
            tbY1.Text = y.ToString();
            tbP.Text = pr.ToString();
          }catch (Exception e) {
            MessageBox.Show(this, e.Message, RES.Messages_Error);
          }
        }

        private void bSetData_Click(object sender, EventArgs e)
        {
            SetData();
        }

        private void bRun_Click(object sender, EventArgs e)
        {
            Run();
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {            
            // Until the first successful SetData, pointsDiagram and curveDiagram are unassigned, so
            // painting is skipped.
            if (!ready) { return; }
            pointsDiagram.Draw(e.Graphics, panel1.ClientRectangle);
            curveDiagram.Draw(e.Graphics, panel1.ClientRectangle);
        }

        private void bClear_Click(object sender, EventArgs e)
        {
            // Only the grid is emptied. The last plot and Calculator.app stay as they were.
            gFunc.Rows.Clear();
        }

        private void bHelp_Click(object sender, EventArgs e)
        {
            // Opens help\processing.htm under the application folder with the "open" verb.
            Form1.ShellExecute(0, "open", Path.Combine(Application.StartupPath, "help\\processing.htm"), "", "", 1);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bInsertText_Click(object sender, EventArgs e)
        {
            using (formInsertText frm = new formInsertText())
            {
                // Any result other than Cancel fills gFunc from the dialog's text. If parsing
                // fails, the grid is emptied and the error is shown.
                if (frm.ShowDialog(this) != DialogResult.Cancel)
                {
                    try
                    {
                        frm.GetTable(gFunc);
                    }
                    catch (Exception ex)
                    {
                        gFunc.Rows.Clear();
                        MessageBox.Show(this, ex.Message, RES.Messages_Error);
                    }
                }
            }
        }

        private void bInsertFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.RestoreDirectory = true;
                fd.Title = "Выберите файл, содержащий таблицу";
                fd.Filter = "Файлы *.txt; *.csv|*.txt; *.csv|Все файлы|*.*";
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    // The whole file is read as one string and parsed by the same static GetTable
                    // that the paste dialog uses.
                    using (TextReader tr = new StreamReader(fd.FileName))
                        formInsertText.GetTable(gFunc, tr.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                gFunc.Rows.Clear();
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }
    }
}
