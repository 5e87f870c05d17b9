/*
 * Solves n linear equations by Gaussian elimination with partial pivoting and reports the
 * residuals. The caller fills a and b, then calls Gauss. Gauss saves a and b into a0 and b0,
 * reduces a and b in place with Sort choosing each pivot row, back-substitutes into x, and finally
 * fills dx through CountErrors using the saved originals.
 */
using System;
using System.Collections.Generic;

namespace CalculatorCoreModule
{
    /// <summary>
    /// Обертка над Методом Гаусса решения СЛАУ
    /// </summary>
    public class LinearSystem
    {
        /// <summary>
        /// Решение
        /// </summary>
        public double[] x;
        /// <summary>
        /// Невязки
        /// </summary>
        public double[] dx;
        /// <summary>
        /// Матрица
        /// </summary>
        public double[,] a;
        /// <summary>
        /// Резервная копия матрицы
        /// </summary>
        public double[,] a0;
        /// <summary>
        /// Правая часть
        /// </summary>
        public double[] b;
        /// <summary>
        /// Резервная копия правой частит
        /// </summary>
        public double[] b0;
        /// <summary>
        /// Размер системы
        /// </summary>
        public int n;

        /// <summary>
        /// Gauss needs n of at least 1, since back substitution starts at x[n - 1].
        /// </summary>
        public LinearSystem(int n)
        {
            this.n = n;
            x = new double[n];
            a = new double[n, n];
            a0 = new double[n, n];
            b = new double[n];
            b0 = new double[n];
            dx = new double[n];
        }

        /// <summary>
        /// Copies only the top-left n by n block, so to must be at least that large.
        /// </summary>
        public void CopyArray(double[,] from, double[,] to, int n)
        {
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    to[i, j] = from[i, j];
        }

        /// <summary>
        /// Вычисление невязок
        /// </summary>
        public void CountErrors()
        {
            int i, j;
            double sum=0;

            for (i = 0; i < n; i++)
            {
                sum = 0;
                for (j = 0; j < n; j++)
                    sum += a0[i, j] * x[j];
                // dx[i] = |b0[i] - Σ a0[i,j]·x[j]|, taken from the saved copies because a and b
                // have been reduced.
                dx[i] = Math.Abs(b0[i] - sum);
            }
        }

        public void Sort(int k)
        {
            double sw;
            int i, index = k;

            // Picks the row at or below k with the largest |a[i,k]|; on a tie the earlier row is
            // kept.
            for (i = k + 1; i < n; i++)
                if (Math.Abs(a[i, k]) > Math.Abs(a[index, k]))
                    index = i;
             
            if (index == k)
                return;
            
            // Columns left of k are already zero in rows k and below, so only columns k onward are
            // swapped, with b swapped alongside.
            for (i = k; i < n; i++)
            {
                sw = a[k, i];
                a[k, i] = a[index, i];
                a[index, i] = sw;
            }

            sw = b[k];
            b[k] = b[index];
            b[index] = sw;
        }

        /// <summary>
        /// Решить систему
        /// </summary>
        /// <returns>Истину, если решение найдено; ложь, если матрица вырождена</returns>
        public bool Gauss()
        {
            // The originals are saved before elimination overwrites a and b; a second call would
            // save and solve the already reduced system.
            b.CopyTo(b0, 0);
            CopyArray(a, a0, n);

            int i=0, j=0, k;
            double c;

            for (k = 0; k < n; k++)
            {
                Sort(k);

                c = a[k, k];
                // After pivoting, a zero pivot means the whole column at and below k is zero, so
                // false is returned with a and b left partly reduced.
                if (c == 0)
                    return false;
                
                // Each pivot row is scaled so its diagonal becomes 1. For a = [[0,1],[2,0]] and b
                // = [3,4], the rows swap to [[2,0],[0,1]] and b becomes [4,3]; scaling gives x =
                // (2, 3).
                for (i = k; i < n; i++)
                    a[k, i] /= c;
                
                b[k] /= c;

                for (j = k + 1; j < n; j++)
                {
                    c = a[j, k];
                    for (i = k; i < n; i++)
                    {
                        a[j, i] -= a[k, i] * c;
                    }
                    b[j] -= b[k] * c;
                }
            }
            x[n - 1] = b[n - 1] / a[n - 1, n - 1];
            
            for (i = n - 2; i >= 0; i--)
            {
                c = 0;
                for (j = i + 1; j < n; j++)
                {
                    c += a[i, j] * x[j];
                }
                x[i] = (b[i] - c) / a[i, i];        
            }
            CountErrors();
            return true;
        }
    }
}
