using System;

namespace CalculatorCoreModule
{
	/// <summary>
	/// Единица измерения
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// Айди категории
		/// </summary>
		public int CatID;
		/// <summary>
		/// Название единицы
		/// </summary>
		public string name;
		/// <summary>
		/// Количество базовых единиц в одной единице
		/// </summary>
		public double value;
		/// <summary>
		/// Описание
		/// </summary>
		public string descr;

		/// <summary>
		/// Конструктор для XmlSerializer
		/// </summary>
		public Unit()
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="_CatID">Айди категории</param>
		/// <param name="_name">Название</param>
		/// <param name="_val">Коэффициент</param>
		public Unit(int _CatID, string _name, double _val)
		{
			// The name is stored trimmed, so surrounding spaces never take part in name lookups.
			_name=_name.Trim();
			CatID=_CatID;
			name=_name;
			value=_val;
			descr="";
		}

		/// <summary>
		/// Перевести величину в базовые единицы
		/// </summary>
		/// <param name="x">Величина</param>
		/// <returns>Величина в базовых единицах</returns>
		public double ToBaseUnits(double x)
		{
			// value is how many base units one unit holds: with value 1000, 2 units give 2000 base
			// units. FromBaseUnits divides by it, so a value of 0 gives infinity or NaN.
			return x*value;
		}
		/// <summary>
		/// Перевести величину из базовых единиц
		/// </summary>
		/// <param name="x">Величина</param>
		/// <returns>Величина в этих единицах</returns>
		public double FromBaseUnits(double x)
		{
			return x/value;
		}

		/// <summary>
		/// Проверка корректности названия единицы измерения
		/// </summary>
		/// <param name="s">Проверяемое название</param>
		/// <returns>Корректно ли</returns>
		public static bool CheckName(string s)
		{
			// Rejects characters the formula parser uses as operators, brackets or argument
			// separators, so a unit name cannot be split while parsing.
			s=s.Trim();
			if(s == "") return false;

			for(int i=0; i < s.Length; i++)
			{
				if(s[i] == ' ') return false;
				if(s[i] == '+' || s[i] == '-') return false;
				if(s[i] == '/' || s[i] == '*') return false;
				if(s[i] == '^') return false;
				if(s[i] == '(' || s[i] == ')') return false;
				if(s[i] == ';') return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Категория единиц измерения
	/// </summary>
	public class UnitCategory
	{
		/// <summary>
		/// Айди
		/// </summary>
		public int CatID;
		/// <summary>
		/// Название категории
		/// </summary>
		public string name;

		/// <summary>
		/// Конструктор для XmlSerializer
		/// </summary>
		public UnitCategory()
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="_CatID">Айди категории</param>
		/// <param name="_name">Название категории</param>
		public UnitCategory(int _CatID, string _name)
		{
			_name=_name.Trim();
			CatID=_CatID;
			name=_name;
		}
	}
}
