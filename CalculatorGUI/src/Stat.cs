/*
 * Parses the numbers typed one per line, then derives count, sum, mean, sample variance and
 * standard deviation and writes each into its own text box. A line that fails to parse shows the
 * error and returns before any box is written, so the previous results stay on screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    /// <summary>
    /// Статистика ряда чисел: количество, сумма, среднее, дисперсия (деление на n-1) и среднее
    /// квадратическое отклонение.
    /// </summary>
    public partial class Stat : Form
    {
        public Stat()
        {
            InitializeComponent();
        }

        private void bCount_Click(object sender, EventArgs e)
        {
            List<double> data = new List<double>();
            try
            {
                // Числа по одному в строке, с десятичным разделителем текущей культуры.
                foreach (string line in tbData.Lines)
                {
                    if (line.Trim() != "")
                        data.Add(double.Parse(line));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
                return;
            }
            int n = data.Count;
            double sum = 0, sq = 0;
            foreach (double v in data)
                sum += v;
            // With no numbers this is 0/0, so every result box shows NaN.
            double mean = sum / n;
            foreach (double v in data)
                sq += (v - mean) * (v - mean);
            // Dividing by n-1 gives the sample variance: for 1; 2,5; 4,5 the mean is 8/3, the
            // squared deviations add up to 37/6 and the variance is 37/12. A single number gives
            // 0/0, so NaN.
            double variance = sq / (n - 1);
            tbCount.Text = n.ToString();
            tbSum.Text = sum.ToString();
            tbMean.Text = mean.ToString();
            tbVariance.Text = variance.ToString();
            tbDeviation.Text = Math.Sqrt(variance).ToString();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
