/*
 * Parses f(x, y) and the start, end and query points from text boxes, sets up an ODU, solves it
 * and shows y at t and the last element of its y array, reporting any thrown exception in a
 * message box.
 */
using System;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    /// <summary>
    /// Задача Коши y' = f(x, y), y(x0) = y0 на отрезке [x0, x кон.] (Рунге-Кутта, класс ODU).
    /// </summary>
    public partial class OduForm : Form
    {
        public OduForm()
        {
            InitializeComponent();
        }

        private void bSolve_Click(object sender, EventArgs e)
        {
            try
            {
                ODU ode = new ODU(Formula.ParseString(tbF.Text));
                // A false SetConditions stops before Solve and leaves both output boxes unchanged.
                if (!ode.SetConditions(double.Parse(tbX0.Text), double.Parse(tbY0.Text), double.Parse(tbXEnd.Text)))
                {
                    MessageBox.Show(this, "Конечная точка должна лежать правее начальной", RES.Messages_Error);
                    return;
                }
                ode.Solve();
                tbYT.Text = ode.FindValue(double.Parse(tbT.Text)).ToString();
                // Index n - 1 is the last stored solution value, shown as y at the end point.
                tbYEnd.Text = ode.y[ode.n - 1].ToString();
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
