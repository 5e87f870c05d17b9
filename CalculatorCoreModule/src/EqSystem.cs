using System;

namespace CalculatorCoreModule
{
    /// <summary>
    /// Newton's method for f(x, y) = 0, g(x, y) = 0, or for a single equation f(x) = 0 when
    /// OneEquation is set.
    /// </summary>
    public class EqSystem
    {
        /// <summary>
        /// Forward-difference step for the partial derivatives; it is fixed, so the Jacobian has
        /// O(h) error regardless of prec.
        /// </summary>
        public const double h = 0.05;
        /// <summary>
        /// Iterations after which a start that diverges or oscillates is given up.
        /// </summary>
        public const int MaxIterations = 1000;
        
        public double prec;
        public int counter = 0;
        public bool OneEquation = false;
        public TreeElement func_f;
        public TreeElement func_g;
        // Конструктор нужен для отдачи функции на обработку
        public EqSystem(TreeElement f, TreeElement g, double _p)
        {
            func_f = f;
            func_g = g;
            prec = _p;
            OneEquation = false;
        }
        // Функции итерации
        public double f(Vector v)
        {
            return Formula.CountFunction(func_f, v.x, v.y);
        }
        public double g(Vector v)
        {
            return Formula.CountFunction(func_g, v.x, v.y);
        }
        
        public double fx(Vector v)
        {
            return (Formula.CountFunction(func_f, v.x + h, v.y) - Formula.CountFunction(func_f, v.x, v.y)) / h;
        }
        public double fy(Vector v)
        {
            return (Formula.CountFunction(func_f, v.x, v.y + h) - Formula.CountFunction(func_f, v.x, v.y)) / h;
        }
        public double gx(Vector v)
        {
            return (Formula.CountFunction(func_g, v.x + h, v.y) - Formula.CountFunction(func_g, v.x, v.y)) / h;
        }
        public double gy(Vector v)
        {
            return (Formula.CountFunction(func_g, v.x, v.y + h) - Formula.CountFunction(func_g, v.x, v.y)) / h;
        }
        /// <summary>
        /// Iterates until both corrections fall below prec. A singular Jacobian, a step that is
        /// not a number, or MaxIterations reached throws "Не возможно найти решение".
        /// </summary>
        public Vector Solve(Vector xs)
        {
            LinearSystem EqS = new LinearSystem(2);
            Vector x_k = xs;
            double dx = 0;
            double dy = 0;
            counter = 0;
            if (!OneEquation)
            {
                while (true)
                {
                    // матрица a
                    EqS.a[0, 0] = fx(x_k);
                    EqS.a[0, 1] = fy(x_k);
                    EqS.a[1, 0] = gx(x_k);
                    EqS.a[1, 1] = gy(x_k);
                    // вектор b
                    EqS.b[0] = -f(x_k);
                    EqS.b[1] = -g(x_k);
                    bool b = EqS.Gauss();// вычисляем коэффициенты при производных
                    dx = EqS.x[0];
                    dy = EqS.x[1];
                    if (!b || Diverged(dx + dy)) throw new Exception("Не возможно найти решение");
                    if ((Math.Abs(dx) < prec) && (Math.Abs(dy) < prec)) break;// проверяем да/нет
                    x_k.x += dx;
                    x_k.y += dy;
                    counter++;
                }
                return x_k;// выдаем решение
            }
            else
            {
                while (true)
                {
                    // One-variable Newton step; fx near zero makes the step huge or infinite.
                    dx = -f(x_k)/fx(x_k);
                    if (Diverged(dx)) throw new Exception("Не возможно найти решение");
                    if (Math.Abs(dx) < prec) break;
                    x_k.x += dx;
                    counter++;
                }
                return x_k;
            }
        }
        // A step that is not a finite number, or too many steps, means no root is reached.
        bool Diverged(double step)
        {
            return double.IsNaN(step) || double.IsInfinity(step) || counter >= MaxIterations;
        }
    }
}
