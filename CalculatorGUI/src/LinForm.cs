/*
 * Lets the user type an n-by-n system and its right-hand side into a grid, copies the cells into a
 * LinearSystem and lists each solution component with the value labelled as its residual. The grid
 * is rebuilt from the spinner both on load and on each change, so Solve reads a grid shaped for
 * the current n.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    /// <summary>
    /// Система линейных уравнений A x = b (метод Гаусса, класс LinearSystem).
    /// </summary>
    public partial class LinForm : Form
    {
        public LinForm()
        {
            InitializeComponent();
        }

        private void LinForm_Load(object sender, EventArgs e)
        {
            SetSize();
        }

        private void nudN_ValueChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// n столбцов коэффициентов, столбец b и n строк.
        /// </summary>
        private void SetSize()
        {
            int n = (int)nudN.Value;
            // Clearing rebuilds the grid from scratch, so changing n discards every value already
            // entered.
            gMatrix.Rows.Clear();
            gMatrix.Columns.Clear();
            for (int j = 0; j < n; j++)
                gMatrix.Columns.Add("a" + (j + 1), "a" + (j + 1));
            gMatrix.Columns.Add("b", "b");
            // With n = 3 this gives columns a1, a2, a3, b and three empty rows; user row adding is
            // off, so the row count stays n.
            gMatrix.Rows.Add(n);
        }

        private void bSolve_Click(object sender, EventArgs e)
        {
            try
            {
                int n = (int)nudN.Value;
                LinearSystem ls = new LinearSystem(n);
                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n; j++)
                        ls.a[i, j] = double.Parse(Convert.ToString(gMatrix.Rows[i].Cells[j].Value));
                    // Column index n is the b column, added last by SetSize.
                    ls.b[i] = double.Parse(Convert.ToString(gMatrix.Rows[i].Cells[n].Value));
                }
                if (!ls.Gauss())
                {
                    // Clearing the old answer keeps it from being read as the solution of the new
                    // input.
                    tbResult.Text = "";
                    MessageBox.Show(this, "Матрица системы вырождена: решения нет или оно не единственно", RES.Messages_Error);
                    return;
                }
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < n; i++)
                    sb.AppendLine("x" + (i + 1) + " = " + ls.x[i] + "    невязка " + ls.dx[i]);
                tbResult.Text = sb.ToString();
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
