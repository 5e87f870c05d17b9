/*
 * Newton interpolation over the points (x[i], y[i]), assumed in ascending x. Difference gives
 * divided differences. InterDown and InterUp build the polynomial forward or backward from a start
 * point, and ProizvDown and ProizvUp give its derivative. Interpol and Proizv find the interval
 * holding the argument and choose a direction that keeps n + 1 points inside the data.
 */
namespace CalculatorCoreModule
{
    public class Inter
    {
        public double[] x;
        public double[] y;
        public int CountPoints;
        public Inter(int c)
        {
            CountPoints = c;
            x = new double[c];
            y = new double[c];

        }
        /// <summary>
        /// Recursive divided difference over points i..i+Order. Each level calls the one below
        /// twice, so the work grows about as 2^Order. For x = (0,1,2) and y = (0,1,4): order 1 at i
        /// = 0 is 1, at i = 1 is 3, and order 2 at i = 0 is (3 − 1) / 2 = 1. An index past the data
        /// shows a message box and returns 0.
        /// </summary>
        public double Difference(int Order, int i)
        {
            if (Order == 0)
                return y[i];
            if (i < 0)
            {
                System.Windows.Forms.MessageBox.Show("Невозможно провести интерполяцию при заданных параметрах");
                return 0;
            }
            if (Order == 0) return y[i];
            if ((i + Order >= CountPoints) || (i + 1 >= CountPoints))
            {
                System.Windows.Forms.MessageBox.Show("Невозможно провести интерполяцию при заданных параметрах");
                return 0;
            }
            return (Difference(Order - 1, i + 1) - Difference(Order - 1, i)) / (x[i + Order] - x[i]);
        }
        /// <summary>
        /// Forward form Σ f[x_s..x_{s+i}]·(x − x_s)…(x − x_{s+i−1}), using points
        /// StartPoint..StartPoint+n. With the data above and n = 2 from 0, the sum is 0 + x + x(x −
        /// 1) = x².
        /// </summary>
        public double InterDown(double x, int StartPoint, int n)
        {
            int i, j;
            double p, sum = 0;
            for (i = 0; i <= n; i++)
            {
                p = Difference(i, StartPoint);
                for (j = StartPoint; j < StartPoint + i; j++)
                {
                    p = p * (x - this.x[j]);
                }
                if (i == 0)
                {
                    p = Difference(i, StartPoint);
                }
                sum = sum + p;

            }
            return sum;
        }
        /// <summary>
        /// Backward form, using points StartPoint down to StartPoint−n; term i uses the difference
        /// starting at StartPoint−i.
        /// </summary>
        public double InterUp(double x, int StartPoint, int n)
        {
            int i, j;
            double p, sum = 0;
            for (i = 0; i <= n; i++)
            {
                p = Difference(i, StartPoint - i);
                for (j = StartPoint; j > StartPoint - i; j--)
                {
                    p = p * (x - this.x[j]);
                }
                sum = sum + p;
            }
            return sum;
        }
        /// <summary>
        /// Derivative of the forward form. The derivative of a product of i factors (x − x_k) is
        /// the sum of the products leaving out one factor each, which the j and k loops build. The
        /// i = 1 term is the constant first difference.
        /// </summary>
        public double ProizvDown(double x, int StartPoint, int n)
        {
            int i, j, k;
            double p3, sum = 0, p1;
            for (i = 1; i <= n; i++)
            {
                p1 = 0;
                for (j = StartPoint; j < StartPoint + i; j++)
                {
                    p3 = 1;
                    for (k = StartPoint; k < StartPoint + i; k++)
                    {
                        if (k != j) p3 = p3 * (x - this.x[k]);
                    }
                    p1 = p1 + p3;
                }
                p1 = p1 * Difference(i, StartPoint);
                if (i == 1)
                {
                    p1 = Difference(i, StartPoint);
                }
                sum = sum + p1;
            }
            return sum;
        }
        /// <summary>
        /// Same derivative for the backward form, over points StartPoint down to StartPoint−i.
        /// </summary>
        public double ProizvUp(double x, int StartPoint, int n)
        {
            int i, j, k;
            double p3, sum = 0, p1;
            for (i = 1; i <= n; i++)
            {
                p1 = 0;
                for (j = StartPoint; j > StartPoint - i; j--)
                {
                    p3 = 1;
                    for (k = StartPoint; k > StartPoint - i; k--)
                    {
                        if (k != j) p3 = p3 * (x - this.x[k]);
                    }
                    p1 = p1 + p3;
                }
                p1 = p1 * Difference(i, StartPoint - i);
                if (i == 1) p1 = Difference(i, StartPoint - 1);
                sum = sum + p1;
            }
            return sum;
        }
        public double Interpol(double x, int n)
        {
            int i;
            int pos = 0;
            // If more than CountPoints − 1 is asked for as the degree, the result is 0.
            if (n > CountPoints - 1)
                return 0;
            // Keeps the last interval that holds x; an x outside all intervals leaves pos at 0.
            for (i = 0; i < CountPoints - 1; i++)
            {
                if ((x >= this.x[i] && x <= this.x[i + 1]))
                    pos = i;
            }
            // With 5 points, n = 2 and x in the last interval, pos = 3: 3 + 2 ≥ 5 and 3 + 1 − 2 ≥
            // 0, so it runs backward from point 4 using points 4, 3 and 2.
            if (pos + n >= CountPoints)
            {
                if (pos + 1 - n >= 0)
                {
                    pos = pos + 1;
                    return InterUp(x, pos, n);
                }
                else
                {
                    pos = 0;
                    return InterDown(x, pos, n);
                }
            }
            else
            {
                return InterDown(x, pos, n);
            }
        }


        /// <summary>
        /// Picks the direction the same way as Interpol but returns the derivative.
        /// </summary>
        public double Proizv(double x, int n)
        {
            int i;
            int pos = 0;
            if (n > CountPoints - 1) return 0;
            for (i = 0; i < CountPoints - 1; i++)
            {
                if ((x >= this.x[i] && x <= this.x[i + 1]))
                    pos = i;
            }
            if (pos + n >= CountPoints)
            {
                if (pos + 1 - n >= 0)
                {
                    pos = pos + 1;
                    return ProizvUp(x, pos, n);
                }
                else
                {
                    pos = 0;
                    return ProizvDown(x, pos, n);
                }
            }
            else
            {
                return ProizvDown(x, pos, n);
            }
        }

    }
}
