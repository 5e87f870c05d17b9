/*
 * A node of a formula tree. type says what it is; Value and unit carry a constant, name a variable
 * or function, and l and r a function's one or two operands. The factory methods set only the
 * fields their kind uses. NewConstant leaves unit empty rather than null, and NewVariable leaves
 * it null.
 */
using System;

namespace CalculatorCoreModule
{
    public class TreeElement
    {
        public ElementType type;
        public double Value;
        public char sign;
        public string name;
        public string unit;
        public TreeElement l;
        public TreeElement r;
        /// <summary>
        /// Создать числовую константу
        /// </summary>
        /// <param name="s">Строка, из которой берется число (виды строк: 10 или 10 м или И)</param>
        /// <returns></returns>
        public static TreeElement NewConstant(string s)
        {
            TreeElement te = new TreeElement();
            te.l = null;
            te.r = null;
            te.unit = string.Empty;
            te.type = ElementType.CONSTANT;
            // "10 м" gives Value 10 and unit "м". Extra spaces are dropped, so "  10  " is one
            // token.
            string[] str = s.Split(" ".ToCharArray(), 
                StringSplitOptions.RemoveEmptyEntries);
            if (str.Length == 0) throw new Exception("Ошибка в формуле: неправильный формат числа");
            // Three or more tokens throw.
            if (str.Length > 2) throw new Exception("Неверная единица измерения");
            if (str.Length > 1) te.unit = str[1];
            double d;
            // Parsed with the current culture first; Formula.ParseNumericString is tried only when
            // that fails.
            if (double.TryParse(str[0], out d))
            {
                te.Value = d;
                return te;
            }
            if (Formula.ParseNumericString(str[0], out d))
            {
                te.Value = d;
                return te;
            }
            throw new Exception("Ошибка в формуле: неправильный формат числа");
            
            
        }
        public static TreeElement NewVariable(string name)
        {
            TreeElement te = new TreeElement();
            te.type = ElementType.VARIABLE;
            te.name = name;
            te.l = null;
            te.r = null;
            return te;
        }
        /// <summary>
        /// arg2 may be null for a one-argument function; nothing is checked here.
        /// </summary>
        public static TreeElement NewFunction(string name, TreeElement arg1, TreeElement arg2)
        {
            TreeElement te = new TreeElement();
            te.type = ElementType.FUNCTION;
            te.name = name;
            te.l = arg1;
            te.r = arg2;
            return te;
        }
    }
}
