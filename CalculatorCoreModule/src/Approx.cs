/*
 * Fits a least-squares straight line or parabola to the points held in x and y, then evaluates,
 * differentiates or inverts the fitted curve. GetLinear and GetParab build the normal equations
 * from power sums, solve them with LinearSystem.Gauss, store the coefficients and set type, which
 * Value, Deriv and Root switch on. The caller fills x and y after construction and must run a fit
 * first; until then type is NONE and Value and Deriv return 0. Each fit also leaves the
 * root-mean-square error in er and the explained-to-total variance ratio in k.
 */
using System;
using System.Linq;

namespace CalculatorCoreModule
{
    public enum ApproxType { LINEAR, PARAB, NONE };

    public class Approx
    {
        public double[] x, y;
        public int CountPoints;
        /// <summary>
        /// Parabola coefficients for t², t and 1, then the RMS residual and the determination ratio
        /// left by the last fit.
        /// </summary>
        public double a, b, c, er, k;
        public double b0, b1;
        public ApproxType type = ApproxType.NONE;


        public Approx(int c)
        {
            CountPoints = c;
            x = new double[c];
            y = new double[c];
        }

        /// <summary>Строит парабалу, аппроксимирующую массив X,Y.CountPoints > 2</summary>
        public void GetParab()
        {
            // sum1..sum4 are the sums of x to the powers 1..4, and sum5..sum7 the sums of y, y·x
            // and y·x², which are the entries of the 3×3 normal equations.
            double sum1 = 0, sum2 = 0, sum3 = 0, sum4 = 0, sum5 = 0, sum6 = 0, sum7 = 0;
            double y_av, sum_num, sum_denom;
            LinearSystem sys = new LinearSystem(3);
            for (int i = 0; i < CountPoints; i++)
            {
                sum1 += x[i];
                sum2 += x[i] * x[i];
                sum3 += Math.Pow(x[i], 3);
                sum4 += Math.Pow(x[i], 4);
                sum5 += y[i];
                sum6 += y[i] * x[i];
                sum7 += y[i] * x[i] * x[i];
            }
            sys.a[0, 0] = CountPoints; sys.a[0, 1] = sum1; sys.a[0, 2] = sum2;
            sys.a[1, 0] = sum1; sys.a[1, 1] = sum2; sys.a[1, 2] = sum3;
            sys.a[2, 0] = sum2; sys.a[2, 1] = sum3; sys.a[2, 2] = sum4;
            sys.b[0] = sum5; sys.b[1] = sum6; sys.b[2] = sum7;
            sys.Gauss();
            // Unknown 0 multiplies the CountPoints column, so it is the constant term c; unknown 2
            // multiplies the x² sums, so it is a.
            a = sys.x[2]; b = sys.x[1]; c = sys.x[0];
            // Must be set before the error loops below, because they call Value, which returns 0
            // while type is NONE.
            type = ApproxType.PARAB;
            // Считаем погрешность аппроксимации
            sum1 = 0;
            for (int i = 0; i < CountPoints; i++)
                sum1 += Math.Pow(Value(x[i]) - y[i], 2);
            sum1 /= CountPoints;
            er = Math.Sqrt(sum1);
            // Считаем полный коэффициент детерминации
            y_av = y.Average();
            sum_denom = sum_num = 0;
            for (int i = 0; i < CountPoints; i++)
            {
                sum_num += Math.Pow(Value(x[i]) - y_av, 2);
                sum_denom += Math.Pow(y[i] - y_av, 2);
            }
            // When all y are equal sum_denom is 0, and the double division gives NaN or infinity
            // instead of throwing.
            k = sum_num / sum_denom;
        }

        /// <summary>Строит прямую, аппроксимирующую массив X,Y.CountPoints > 1</summary>
        public void GetLinear()
        {
            double sum1 = 0, sum2 = 0, sum3 = 0, sum4 = 0, y_av, sum_num, sum_denom;
            LinearSystem sys = new LinearSystem(2);
            for (int i = 0; i < CountPoints; i++)
            {
                sum1 += x[i];
                sum2 += x[i] * x[i];
                sum3 += y[i];
                sum4 += y[i] * x[i];
            }
            sys.a[0, 0] = CountPoints; sys.a[0, 1] = sum1;
            sys.a[1, 0] = sum1; sys.a[1, 1] = sum2;
            // For points (0,1), (1,3), (2,5) the sums are 3, 5, 9, 13, so 3·b0 + 3·b1 = 9 and 3·b0
            // + 5·b1 = 13, giving b1 = 2 and b0 = 1.
            sys.b[0] = sum3; sys.b[1] = sum4;
            sys.Gauss();
            b1 = sys.x[1]; b0 = sys.x[0];
            // Set before the determination loop, which evaluates the line through Value.
            type = ApproxType.LINEAR;
            // Считаем погрешность аппроксимации
            sum1 = 0;
            for (int i = 0; i < CountPoints; i++)
                sum1 += Math.Pow(((x[i] * b1) + b0) - y[i], 2);
            sum1 /= CountPoints;
            er = Math.Sqrt(sum1);
            // Считаем полный коэффициент детерминации
            y_av = y.Average();
            sum_num = sum_denom = 0;
            for (int i = 0; i < CountPoints; i++)
            {
                sum_num += Math.Pow(Value(x[i]) - y_av, 2);
                sum_denom += Math.Pow(y[i] - y_av, 2);
            }
            k = sum_num / sum_denom;
        }

        /// <summary>Возвращает значение найденной кривой в точке t</summary>
        public double Value(double t)
        {
            switch (type)
            {
                case ApproxType.PARAB: return (c + b * t + a * t * t);
                case ApproxType.LINEAR: return (b0 + t * b1);
                case ApproxType.NONE: return 0;
            }
            return 0;
        }

        /// <summary>Возвращает производную найденной кривой в заданной точке</summary>
        public double Deriv(double t)
        {
            switch (type)
            {
                case ApproxType.PARAB: return (2 * a * t + b);
                case ApproxType.LINEAR: return (b1);
                case ApproxType.NONE: return 0;
            }
            return 0;
        }

        /// <summary>Отыскивает корни полиномного уравнения f(x) = U</summary>
        public double Root(double u, ref double r2)
        {
            // For a parabola the quadratic formula is applied to a·t² + b·t + (c − u) = 0; the +
            // root is returned and the − root goes into r2. A negative discriminant makes
            // Math.Sqrt return NaN, so both results are NaN, and a = 0 divides by zero.
            double d = 0;
            // A straight line has one root.
            if (type == ApproxType.LINEAR) return r2 = (u - b0) / b1;
            // For example a = 1, b = 0, c = 0, u = 4 gives d = 16, a return of 2 and r2 = −2.
            d = b * b - 4 * a * (c - u);
            r2 = (-b - Math.Sqrt(d)) / (2 * a);
            return ((-b + Math.Sqrt(d)) / (2 * a));
        }
    }
}
