/*
 * Reads f, optionally g, a start point and a precision, then runs EqSystem.Solve and shows the
 * root and the iteration counter. When the check box is ticked, g is passed as null, the start y
 * is 0 and the y result stays empty.
 */
using System;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    /// <summary>
    /// Система f(x, y) = 0, g(x, y) = 0 или одно уравнение f(x) = 0 (метод Ньютона, класс EqSystem).
    /// </summary>
    public partial class EqSystemForm : Form
    {
        public EqSystemForm()
        {
            InitializeComponent();
        }

        private void cbOneEquation_CheckedChanged(object sender, EventArgs e)
        {
            tbG.Enabled = !cbOneEquation.Checked;
            tbY0.Enabled = !cbOneEquation.Checked;
        }

        private void bSolve_Click(object sender, EventArgs e)
        {
            try
            {
                TreeElement f = Formula.ParseString(tbF.Text);
                TreeElement g = cbOneEquation.Checked ? null : Formula.ParseString(tbG.Text);
                // double.Parse uses the current culture, so the decimal separator typed must match
                // it.
                Vector start = new Vector { x = double.Parse(tbX0.Text), y = cbOneEquation.Checked ? 0 : double.Parse(tbY0.Text) };
                EqSystem es = new EqSystem(f, g, double.Parse(tbPrec.Text));
                es.OneEquation = cbOneEquation.Checked;
                Vector res = es.Solve(start);
                // These run only after Solve returns; any exception skips them and the previous
                // results stay shown.
                tbX.Text = res.x.ToString();
                tbY.Text = cbOneEquation.Checked ? "" : res.y.ToString();
                tbCounter.Text = es.counter.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
