using System;

namespace CalculatorCoreModule
{
    public class Integral
    {
        /// <summary>
        /// The largest step, so the node count grows with the interval length. For example, [0,10]
        /// needs 10000 steps and 10001 evaluations.
        /// </summary>
        public const double h = 0.001;
        public double[] x, y;
        public int n;
        public double x1, x2;
        public TreeElement f;

        /// <summary>Возвращает значение интегрируемой функции для заданного аргумента</summary>
        public double function(double t)
        {
            return Formula.CountFunction(f, t, 0);
        }

        /// <summary>Конструктор</summary>
        /// <param name="fc">Дерево функции</param>        
        public Integral(TreeElement fc)
        {
            f = fc;
        }

        
        /// <summary>Установка интервала интегрирования</summary>
        /// <param name="a">Левая граница</param>
        /// <param name="b">Правая граница</param>
        /// <returns>Возвращает true, в случае успеха, false, в случае неверно заданных границ</returns>
        public bool SetInterval(double a, double b)
        {
            // An interval with a == b is accepted and gives n = 0 and a result of 0.
            if (a > b) return false;
            x1 = a; x2 = b;
            return true;
        }


        /// <summary>Расчет интеграла средствами метода Симпсона</summary>
        /// <returns>Возвращает значение интеграла</returns>
        public double GetIntegral()
        {
            int i;
            double result = 0;
            // Расчет числа узлов
            n = (int)Math.Ceiling((x2 - x1) / h);
            // Метод Симпсона требует чётного числа отрезков равной ширины
            n += n % 2;
            double step = (x2 - x1) / n;
            // Выделяем память для массивов
            x = new double[n + 1]; y = new double[n + 1];
            // Заполняем координаты узлов
            x[0] = x1; y[0] = function(x1);
            for (i = 1; i < n; i++)
            {
                x[i] = x[i - 1] + step;
                y[i] = function(x[i]);
            }
            x[n] = x2; y[n] = function(x2);
            // Считаем интеграл
            for (i = 0; i <= (n / 2 - 1); i++)
            {
                result += (step / 3) * ((y[2 * (i)] + 4 * y[2 * (i) + 1] + y[2 + 2 * (i)]) );
            }                              
            return result;
        }
    }
}
