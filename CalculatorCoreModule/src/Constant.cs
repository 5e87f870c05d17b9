using System;

namespace CalculatorCoreModule
{
    /// <summary>
    /// Константа, то есть имя и число
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// Имя
        /// </summary>
        public string name;
        /// <summary>
        /// Описание
        /// </summary>
        public string descr;
        /// <summary>
        /// Значение
        /// </summary>
        public double value;

        /// <summary>
        /// Конструктор для XmlSerializer
        /// </summary>
        public Constant()
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="n">Имя константы</param>
        /// <param name="v">Значение константы</param>
        public Constant(string n, double v)
        {
            name = n;
            value = v;
            descr = "";
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="n">Имя константы</param>
        /// <param name="v">Значение константы</param>
        /// <param name="d">Описание</param>
        public Constant(string n, double v, string d)
        {
            name = n;
            value = v;
            descr = d;
        }

        /// <summary>
        /// Проверка корректности имени константы
        /// </summary>
        /// <param name="s">Имя константы</param>
        /// <returns>Истину, если имя корректно</returns>
        public static bool CheckName(string s)
        {
            s = s.Trim();

            // e and pi are resolved by the evaluator before user constants, so constants with
            // these names could never be reached.
            if (s == "e" || s == "pi")
                return false;

            if (s == "")
                return false;

            if (!System.Char.IsLetter(s[0]))
                return false;

            for (int i = 0; i < s.Length; i++)
            {
                // Underscore is allowed after the first letter, matching the identifier rule in
                // ProcessString.
                if (!System.Char.IsLetterOrDigit(s[i]) && s[i] != '_')
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Найти константу
        /// </summary>
        /// <param name="s">Имя константы</param>
        /// <returns>Номер константы в массиве</returns>
        public static int FindConstant(string s)
        {
            // Exact, case-sensitive, first match; -1 when not found.
            for (int i = 0; i < Calculator.Constants.Count; i++)
                if (s == Calculator.Constants[i].name)
                    return i;
            return -1;
        }
    }
}
