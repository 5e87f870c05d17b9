/*
 * Reads a formula and the bounds a and b from text boxes, builds an Integral from the parsed
 * formula and shows its value, reporting any thrown exception in a message box instead.
 */
using System;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    /// <summary>
    /// Определённый интеграл f(x) от a до b (метод Симпсона, класс Integral).
    /// </summary>
    public partial class IntegralForm : Form
    {
        public IntegralForm()
        {
            InitializeComponent();
        }

        private void bCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                Integral integral = new Integral(Formula.ParseString(tbFormula.Text));
                // double.Parse uses the current culture's number format, so a malformed bound
                // throws into the catch below; a false SetInterval stops before GetIntegral and
                // leaves the old result visible.
                if (!integral.SetInterval(double.Parse(tbA.Text), double.Parse(tbB.Text)))
                {
                    MessageBox.Show(this, "Нижняя граница больше верхней", RES.Messages_Error);
                    return;
                }
                tbResult.Text = integral.GetIntegral().ToString();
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
