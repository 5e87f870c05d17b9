using System;

namespace CalculatorCoreModule
{
	/// <summary>
	/// Класс, описывающий пользовательскую функцию
	/// </summary>
	public class USERFUNC
	{
		/// <summary>
		/// Строка функции
		/// </summary>
		public string expr;
		/// <summary>
		/// Разобранная функция
		/// </summary>
		public TreeElement f;
		/// <summary>
		/// Имя
		/// </summary>
		public string name;

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="_name">Имя функции</param>
		/// <param name="_expr">Выражение</param>
		public USERFUNC(string _name, string _expr)
		{
			name=_name;
			
			// Unlike CheckName, this allows a leading digit and does not trim; a bad name throws
			// before the expression is parsed.
			for(int i=0; i < name.Length; i++)
			{
				if(!(Char.IsLetterOrDigit(name[i])))
					throw (new Exception("Только цифры и буквы могут быть в имени функции"));
			}
		
			expr=_expr;
			// Parsed once here; a syntax error makes the constructor throw, and later calls reuse
			// the stored tree.
			f=Formula.ParseString(expr);
		}

		/// <summary>
		/// Проверка корректности имени функции
		/// </summary>
		/// <param name="s">Имя функции</param>
		/// <returns>Истину, если имя функции корректно</returns>
		public static bool CheckName(string s)
		{
			s=s.Trim();
			
			if(s == "") return false;
			if(!(Char.IsLetter(s[0]))) return false;

			for(int i=0; i < s.Length; i++)
			{
				if(!(Char.IsLetterOrDigit(s[i]))) return false;
			}

			return true;
		}

		/// <summary>
		/// Найти имя функции
		/// </summary>
		/// <param name="s">Имя функции</param>
		/// <returns>Номер функции в массиве</returns>
		public static int FindFunction(string s)
		{
			// Exact, case-sensitive match; the first match wins if names repeat. Returns -1 when
			// not found.
			for(int i=0; i<Calculator.UserFunctions.Count; i++)
				if(s == Calculator.UserFunctions[i].name) return i;

			return -1;
		}

		/// <summary>
		/// Вычисление функции
		/// </summary>
		/// <param name="x">Первый аргумент; front value</param>
		/// <param name="y">Второй аргумент; back value</param>
		/// <returns>Значение функции</returns>
		public double GetValue(double x, double y)
		{
			// Inside the expression, x and y are bound to these two arguments; see how
			// CountFunction resolves variables.
			return Formula.CountFunction(f, x, y);
		}

	}
}
