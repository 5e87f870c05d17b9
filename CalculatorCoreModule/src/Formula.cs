/*
 * Turns formula text into an expression tree and evaluates it. ParseString splits at top-level '+'
 * and '-', ParseString2 at '*' and '/', and ParseString3 at '^'. ProcessString reads one operand:
 * a number, a variable name or a call such as name(a;b). Each level hands its pieces back to
 * ParseString, so bracketed parts run through the whole chain again, and every level first tries
 * ParseNumericString for plain numbers and degree-minute-second angles. CountFunction walks the
 * finished tree with values for x and y. The static UseDegrees flag is read both while parsing and
 * while evaluating, so it should hold the same value for both; Initialize sets it back to false.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalculatorCoreModule
{	
	/// <summary>
	/// Функции для обработки формул
	/// </summary>
	public class Formula
	{
		/// <summary>
		/// When true, angles stay in degrees: a value with a degree mark is not turned into
		/// radians, sin, cos and tan convert their argument, and arcsin, arccos and arctan return
		/// degrees.
		/// </summary>
		public static bool UseDegrees=false;
		/// <summary>
		/// Marks read by ParseNumericString; each comes after its number, and they must appear in
		/// this order.
		/// </summary>
		public const char chDegree='°';
		public const char chMinute='′';
		public const char chSecond='″';

		/// <summary>
		/// Приведение вычислителя в начальное состояние
		/// </summary>
		public static void Initialize()
		{
			UseDegrees=false;
		}
		
		/// <summary>
		/// Проверка корректности формулы
		/// </summary>
		/// <param name="str">Формула</param>
		/// <returns>Корректна ли</returns>
		public static bool CheckString(string str)
		{
			// br counts brackets still open. A ')' with none open fails at once, and brackets left
			// open at the end fail too, so "(a))(" is rejected at its second ')'.
			int br=0;

			for(int i=0; i < str.Length; i++)
			{
				if(br < 0)
					return false;
				
				if(str[i] == '(')
					br++;
						
				if(str[i] == ')' )
				{
					if(br == 0) return false;

					br--;
					if(br < 0) return false;
				}
			}

			if(br == 0) 
				return true;
			else
				return false;
		}

		/// <summary>
		/// Удаление наиболее скобок из строки
		/// </summary>
		/// <param name="str">Строка</param>
		/// <returns>Новая строка</returns>
		public static string DeleteBracets(string str)
		{
			int i, b=0, e=str.Length-1;

			// Only a leading '(' is removed; any other first non-space character returns str
			// unchanged.
			for(i=0; i < str.Length; i++)
			{
				if(str[i] != ' ')
				{
					if(str[i] == '(')
					{
						b=i+1;
						break;
					}
					else
					{
						return str;
					}
				}
			}
			// A trailing ')' is dropped only if it is the last non-space character; otherwise e
			// stays at the end. The two brackets are not matched here, so "(a)+(b)" becomes
			// "a)+(b".
			for(i=str.Length-1; i > 0; i--)
			{
				if(str[i] != ' ')
				{
					if(str[i] == ')')
					{
						e=i-1;
						break;
					}
					else
					{
						break;
					}
				}
			}

			string s=str.Substring(b, e+1-b);
			return s;
		}

		/// <summary>
		/// Проверка на то, что вся строка--один блок
		/// </summary>
		/// <param name="str">Строка</param>
		/// <returns>Истину, если строка--один блок</returns>
		public static bool IsBlock(string str)
		{
			// A block must begin with '(' and, once its outer brackets are stripped, still be
			// balanced. "(a+b)" is a block, but "(a)+(b)" is not, because "a)+(b" fails
			// CheckString.
			for(int i=0; i < str.Length; i++)
			{
				if(str[i] != ' ')
					if(str[i] == '(') break;
					else return false;
			}
		
			string s=DeleteBracets(str);

			if(CheckString(s))
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// Определить приоритет лексемы по строке
		/// </summary>
		/// <param name="c">Лексема</param>
		/// <returns>Приоритет</returns>
		public static int GetPriority(char c)
		{
			// Higher numbers bind tighter; any character that is not an operator gets 0.
			switch(c)
			{
				case '+':
					return 1;
				case '-':
					return 1;
				case '*':
					return 2;
				case '/':
					return 2;
				case '^':
					return 3;
				default: 
					return 0;
			}
		}

		/// <summary>
		/// Расшифровка числа из формата XX°XX'XX"
		/// </summary>
		/// <param name="str">Число в текстовом представлении; в десятичной системе счисления</param>
		/// <param name="val">Значение этого числа</param>
		/// <returns>Корректно ли </returns>
		public static bool ParseNumericString(string str, out double val)
		{
			double d=0, m=0, s=0;
			bool res;
			int i;
			int stage=0;
			char c;
			bool sign=true;
			string st="";

			// val is zeroed first, so every false return leaves it at 0.
			val=0;

			str=str.Trim();
			if(str == "") return false;

			if(str == "e")
				return false;
			
			// Plain numbers take the double.TryParse path in the current culture's format; only
			// text it rejects goes on to the angle scan below.
			res=double.TryParse(str, out d);
			if(res)
			{
				val=d;
				return true;
			}

			// The scan gathers one part in st and parses it when a mark closes that part. A '-' is
			// taken only before any digit, spaces are skipped, and only ',' is accepted as a
			// separator. Any other character, or a mark out of order, returns false, so "1-2" and
			// "1.5°" are not read here.
			for(i=0; i < str.Length; i++)
			{
				c=str[i];

				if(c == '-' && sign != false)
				{
					sign=false;
					st+=c;
				}
				else if(Char.IsDigit(c) || c == 'E' || c == 'e' || c == ',')
				{
					sign=false;
					st+=c;
				}
				else if(c == chDegree && stage == 0)
				{
					res=double.TryParse(st, out d);
					if(!res)
					{
						val=0;
						return false;
					}
					stage++;
					st="";
				}
				else if(c == chMinute && stage == 1)
				{
					res=double.TryParse(st, out m);
					if(!res)
					{
						val=0;
						return false;
					}
					stage++;
					st="";
				}
				else if(c == chSecond && stage == 2)
				{
					res=double.TryParse(st, out s);
					if(!res)
					{
						val=0;
						return false;
					}
					stage++;
					st="";
				}
				else if(c != ' ')
				{
					val=0;
					return false;
				}
				
			}
			// A trailing number with no mark is used only when no degree mark was seen; text left
			// after a minute or degree mark is dropped. Text that is no number is no literal.
			if(st != "")
			{
				if(stage == 0)
					res=double.TryParse(st, out d);
				if(!res)
				{
					val=0;
					return false;
				}
				st="";
			}
			
			// 30°15′36″ gives 30 + 15/60 + 36/3600 = 30.26 degrees; -30°15′ gives -30.25.
			d+=(str[0] == '-' ? -1 : 1)*(m/60+s/3600);
			
			// Only a value with a degree mark is an angle.
			if(!UseDegrees && stage > 0)
			{
				d=Calculator.DegToRadian(d);
			}

			val=d;
			return true;
		}

		/// <summary>
		/// Функция для выделения в лексеме самостоятельных слагаемых
		/// </summary>
		/// <param name="str"></param> Лексема, из которой выделяют
		/// <returns></returns> Дерево, описывающее выражение из слагаемых и операций с ними
		public static TreeElement ParseString2(string str)
		{
			// Splits a term at top-level '*' and '/'. tmpl collects the factors in order, and br
			// tracks bracket depth inside the current factor s. fAllowF means the operator that
			// ended a factor has not yet been consumed, and inv means the next factor follows '/'.
			// "a/b*c" gives tmpl = a, rev(b), c, which is chained as (a*rev(b))*c.
			int i;
			char c;
			string s = "";
			int mxi = 0;
			bool fAllowF = false;
			List<TreeElement> tmpl = new List<TreeElement>();
			List<TreeElement> tmpr = new List<TreeElement>();
			bool inv = false;
			int br = 0;
			TreeElement cf;
			Expression et = Expression.NONE;
			TreeElement start;
			double val;

			start = new TreeElement();
			start.l = null;
			start.r = null;
			str = str.Trim();

			if (str == "") 
				throw (new Exception("Неверное выражение"));

			// A fully bracketed term is unwrapped before splitting, so "(a*b)" splits like "a*b";
			// an empty pair of brackets throws.
			if (IsBlock(str))
			{
				str = DeleteBracets(str);
				str = str.Trim();

				if (str == "")
					throw (new Exception("Неверное выражение"));
			}

			if (ParseNumericString(str, out val))
			{
				start.type = ElementType.CONSTANT;
				start.Value = val;

				return start;
			}
			
			start.sign = '0';
			start.type = ElementType.OPERATOR;

            for (i = 0; i < str.Length; i++)
            {
                c = str[i];
                if ((Char.IsLetter(c) || Char.IsDigit(c) || c == '(' || c == ' '))
                {
                    // A letter, digit, '(' or space opens a new factor only when no factor is open
                    // and the previous operator has been consumed; br restarts for that factor.
                    if ((et == Expression.NONE) && (fAllowF == false))
                    {
                        et = Expression.OTHER;
                        s = "";
                        s += c;
                        br = 0;
                        if (c == '(') br++;
                        continue;
                    }
                }
                if (et == Expression.OTHER)
                {
                    if (c == '(') br++;
                    // Only operators at depth 0 end a factor; those inside brackets stay in s for
                    // the recursive ParseString call.
                    if (c == '*' || c == '/')
                    {
                        if (br == 0)
                        {
                            et = Expression.NONE;
                            if (inv)
                            {
                                // Division is stored as multiplication by the reciprocal, so a/b
                                // becomes a*rev(b).
                                cf = TreeElement.NewFunction("rev", ParseString(s), null);
                                inv = false;
                            }
                            else
                            {
                                cf = ParseString(s);
                            }
                            tmpl.Add(cf);
                            mxi++;
                            fAllowF = true;
                        }
                    }
                    s += c;
                    if (c == ')') br--;
                }
                // The operator that ended the factor is consumed here, and a '/' marks the next
                // factor as a divisor.
                if (fAllowF == true)
                {
                    if (c == '*' || c == '/')
                    {
                        fAllowF = false;
                        if (c == '/') inv = true;
                    }
                }
            }

            // With no split, s holds the whole term: a bracketed block goes back to ParseString,
            // and anything else moves down to the power level.
            if (mxi == 0 && et == Expression.OTHER)
            {
                if (IsBlock(s))
                {
                    s = DeleteBracets(s);
                    cf = ParseString(s);
                }
                else
                {
                    cf = ParseString3(s);
                }
                return cf;
            }

            // The last factor has no operator after it, so it is added here.
            if (et == Expression.OTHER)
            {
                if (inv)
                {
                    cf = TreeElement.NewFunction("rev", ParseString(s), null);
                    inv = false;
                }
                else
                {
                    cf = ParseString(s);
                }

                tmpl.Add(cf);
                mxi++;
            }

            // A single factor means there was nothing to multiply, so the whole string goes to the
            // power level.
            if (mxi == 1)
                return ParseString3(str);

            start = tmpl[0];
            tmpr.Add(start);

            
			// Factors are chained left to right, and each new node takes the previous one as its
			// left side, so the last entry of tmpr is the root.
			for(i=1; i < tmpl.Count; i++)
			{
				start=new TreeElement();

				start.type=ElementType.OPERATOR;
				start.sign='*';

				start.l=tmpr[i-1];
				start.r=tmpl[i];

				tmpr.Add(start);
			}

			return tmpr[tmpr.Count-1];
		}

		/// <summary>
		/// Функция давления строки в дерево выражения
		/// </summary>
		/// <param name="str"> Строка </param>
		/// <returns>Дерево выражения</returns>
		public static TreeElement ParseString(string str)
		{
			// Splits at top-level '+' and '-' in the same way that ParseString2 splits at '*' and
			// '/'. Terms collect in tmpl, a term after '-' is wrapped in minus, and the terms are
			// chained into '+' nodes, so "a-b+c" becomes (a+minus(b))+c.
			int i;
			char c;
			string s = "";
			int mxi = 0;
			bool fAllowF = false;
			List<TreeElement> tmpl = new List<TreeElement>();
			List<TreeElement> tmpr = new List<TreeElement>();
			bool inv = false;
			int br = 0;
			TreeElement cf;
			Expression et = Expression.NONE;
			TreeElement start;
			double val;

			start = new TreeElement();
			start.l = null;
			start.r = null;
			str = str.Trim();

			if (str == "")
				throw (new Exception("Неверное выражение"));

			// Bracket balance is checked here, before any splitting or recursion.
			if (!(CheckString(str)))
				throw(new Exception("Несоответствие количества открывающих и закрывающих скобок в формуле"));

			// A whole numeric string, including an angle such as 30°15′, becomes one constant
			// node.
			if (ParseNumericString(str, out val))
			{
				start.type = ElementType.CONSTANT;
				start.Value = val;
				start.unit = "";

				return start;
			}
			
			if (IsBlock(str))
			{
				str = DeleteBracets(str);
				str = str.Trim();
			}

			// A leading minus becomes a subtraction from zero, so "-a+b" is parsed as
			// (0+minus(a))+b.
			if (str[0] == '-')
			{
				str = "0" + str;
			}

			start.sign = '0';
			start.type = ElementType.OPERATOR;

            for (i = 0; i < str.Length; i++)
            {
                c = str[i];
                if ((Char.IsLetter(c) || Char.IsDigit(c) || c == '('))
                {
                    if ((et == Expression.NONE) && (fAllowF == false))
                    {
                        et = Expression.OTHER;
                        s = "";
                        s += c;
                        br = 0;

                        if (c == '(')
                            br++;
                        continue;
                    }
                }
                if (et == Expression.OTHER)
                {
                    if (c == '(')
                        br++;

                    if (c == '-')
                    {
                        //возможно, это знак числа
                        if (((str[i - 1] == 'E') || (str[i - 1] == 'e')) && i > 1 && Char.IsDigit(str[i - 2]))
                        {
                            //да, знак
                            s += c;
                            continue;
                        }
                    }

                    // A sign inside brackets belongs to the current term.
                    if (c == '+' || c == '-')
                    {
                        if (br > 0)
                        { s += c; continue; }
                    }
                    // A top-level sign ends the current term, and that term is wrapped in minus if
                    // the sign before it was '-'.
                    if (c == '+' || c == '-')
                    {
                        if (br == 0)
                        {
                            et = Expression.NONE;
                            if (inv)
                            {
                                cf = TreeElement.NewFunction("minus", ParseString(s), null);
                                inv = false;
                            }
                            else
                            {
                                cf = ParseString(s);
                            }
                            tmpl.Add(cf);
                            mxi++;
                            fAllowF = true;
                        }
                    }
                    s += c;
                    if (c == ')')
                        br--;
                }
                // The sign that ended a term is consumed here and sets inv when it is '-';
                // continue keeps it out of the next term.
                if (fAllowF == true)
                {
                    if (c == '+' || c == '-')
                    {
                        fAllowF = false;
                        if (c == '-')
                            inv = true;
                        continue;
                    }
                }

                // A sign that arrives when no term is open and none is expected is a doubled
                // operator, so "a+-b" throws here.
                if (fAllowF == false)
                {
                    if (c == '+' || c == '-')
                    {
                        if (et == Expression.NONE)
                            throw (new Exception("Лишний знак операции"));
                    }
                }
            }

            // No top-level sign was found: a bracketed block is unwrapped and parsed again, and
            // anything else goes to the '*' and '/' level.
            if (mxi == 0 && et == Expression.OTHER)
            {
                if (IsBlock(s))
                {
                    s = DeleteBracets(s);
                    cf = ParseString(s);
                }
                else
                {
                    cf = ParseString2(s);
                }
                return cf;
            }

            if (et == Expression.OTHER)
            {
                if (inv)
                {
                    cf = TreeElement.NewFunction("minus", ParseString(s), null);
                    inv = false;
                }
                else
                {
                    cf = ParseString(s);
                }

                tmpl.Add(cf);
                mxi++;
            }

            // With one term there is nothing to add, so the whole string goes down to
            // ParseString2.
            if (tmpl.Count == 1)
                return ParseString2(str);

            start = tmpl[0];
            tmpr.Add(start);


            // Terms are chained left to right into '+' nodes; the last node built is the root.
            for (i = 1; i < tmpl.Count; i++)
            {
                start = new TreeElement();

                start.type = ElementType.OPERATOR;
                start.sign = '+';

                start.l = tmpr[i - 1];
                start.r = tmpl[i];

                tmpr.Add(start);
            }

            return tmpr[tmpr.Count - 1];
		}

		/// <summary>
		/// Функция для выделения в лексеме операнд-лишеных операций
		/// </summary>
		/// <param name="str">Лексемма, по которой надо пискать</param>
		/// <returns>Выражение</returns>
		public static TreeElement ParseString3(string str)
		{
			// Splits an operand at top-level '^' and chains the parts left to right, so "2^3^2"
			// becomes (2^3)^2, which evaluates to 64.
			int i;
			char c;
			string s = "";
			int mxi = 0;
			bool fAllowF = false;
			List<TreeElement> tmpl = new List<TreeElement>();
			List<TreeElement> tmpr = new List<TreeElement>();
			int br = 0;
			TreeElement cf;
			Expression et = Expression.NONE;
			TreeElement start;
			double val;

			start = new TreeElement();
			start.l = null;
			start.r = null;


			if (str == "")
				throw (new Exception("Неверное выражение"));

			if (ParseNumericString(str, out val))
			{
				start.type = ElementType.CONSTANT;
				start.Value = val;
				start.unit = "";

				return start;
			}

			if (IsBlock(str))
			{
				str = DeleteBracets(str);
			}

			start.sign = '0';
			start.type = ElementType.OPERATOR;

            for (i = 0; i < str.Length; i++)
            {
                c = str[i];
                if ((Char.IsLetter(c) || Char.IsDigit(c) || c == '(' || c == ' '))
                {
                    if ((et == Expression.NONE) && (fAllowF == false))
                    {
                        et = Expression.OTHER;
                        s = "";
                        s += c;
                        br = 0;
                        if (c == '(')
                            br++;
                        continue;
                    }
                }
                if (et == Expression.OTHER)
                {
                    if (c == '(')
                        br++;
                    if (c == '-')
                    {
                        //возможно, это знак числа
                        if (str[i - 1] == 'E')
                        {
                            //да, знак
                            s += c;
                            continue;
                        }
                    }
                    // A top-level '^' closes the current base, which is then parsed as a full
                    // formula; the next operand opens a fresh s.
                    if (c == '^')
                    {
                        if (br == 0)
                        {
                            et = Expression.NONE;
                            cf = ParseString(s);
                            tmpl.Add(cf);
                            mxi++;
                            fAllowF = true;
                            s = "";
                        }
                    }
                    s += c;
                    if (c == ')')
                        br--;
                }
                if (fAllowF == true)
                {
                    if (c == '^')
                    { fAllowF = false; }
                }
            }

            // Without a top-level '^', a bracketed block is parsed again from the top, and
            // anything else is a single operand for ProcessString.
            if (mxi == 0 && et == Expression.OTHER)
            {
                if (IsBlock(s))
                {
                    s = DeleteBracets(s);
                    cf = ParseString(s);
                }
                else
                {
                    cf = ProcessString(s);
                }
                return cf;
            }

            if (et == Expression.OTHER)
            {
                cf = ParseString(s);
                tmpl.Add(cf);
                mxi++;
            }

            // A single part means there is no power to build, so the whole string is treated as
            // one operand.
            if (mxi == 1)
                return ProcessString(str);

            start = tmpl[0];
            tmpr.Add(start);


            for (i = 1; i < tmpl.Count; i++)
            {
                start = new TreeElement();

                start.type = ElementType.OPERATOR;
                start.sign = '^';

                start.l = tmpr[i - 1];
                start.r = tmpl[i];

                tmpr.Add(start);
            }

            return tmpr[tmpr.Count - 1];
		}

		/// <summary>
		/// Обработка операнда
		/// </summary>
		/// <param name="str">Операнд</param>
		/// <returns>Дерево с разобранным выражением</returns>
		public static TreeElement ProcessString(string str)
		{
			// Parses one operand that has no top-level operators: a negated operand, a number,
			// number-like text, a call such as name(a) or name(a;b), or a bare name. The loop is a
			// small state machine: et goes from NONE to ID while a name is read, then to ARGS
			// after '(' while argument text is gathered from index st with length cur.
			char[] arr;
			int i;
			char c;
			string s = "";
			double val;
			string MyFunc = "";
			// cf1 and cf2 start as empty nodes, so a call with one argument still passes a
			// non-null second node to NewFunction.
			TreeElement cf1 = new TreeElement(), cf2 = new TreeElement(), res;
			byte IsSecond = 0;
			int st = 0, cur = 0, count = 0;
			Expression et = Expression.NONE;
			TreeElement start;
			
			start = new TreeElement();
			start.l = null;
			start.r = null;

			str = str.Trim();
			if (IsBlock(str))
			{
				str = DeleteBracets(str);
				str = str.Trim();
			}

			// A '-' not followed by a digit negates the rest, so "-sin(x)" becomes minus(sin(x));
			// "-5" is left to the number checks below.
			if (str[0] == '-' && !char.IsDigit(str[1]))
			{
				return TreeElement.NewFunction("minus", ParseString(str.Substring(1)), null);
			}

			if (ParseNumericString(str, out val))
			{
				start.type = ElementType.CONSTANT;
				start.Value = val;
				start.unit = "";

				return start;
			}

			// Text that starts like a number but failed ParseNumericString goes to
			// TreeElement.NewConstant with '.' turned into ','. A '+', '*' or '/' inside it throws
			// first.
			if (Char.IsDigit(str[0]) || str[0] == '-' || str[0]==',')
			{
				if (str.Contains("+") || str.Contains("*") || str.Contains("/"))
					throw (new Exception("лишний знак действия"));
				
				str = str.Replace('.', ',');
				start = TreeElement.NewConstant(str);

				return start;
			}
			
			if (str == "") 
				throw (new Exception("Неверное выражение"));
			
			arr = str.ToCharArray();

			for (i = 0; i < str.Length; i++)
			{
				c = arr[i];

				// Characters before the first letter are skipped; the first letter starts a name.
				if (et == Expression.NONE && Char.IsLetter(c))
				{
					et = Expression.ID;
					MyFunc = "";
					MyFunc += c;
				}
				else
				{
					if (et == Expression.ID)
					{
						if (Char.IsLetter(c) || Char.IsDigit(c) || c=='_')
						{
							MyFunc += c;
							continue;
						}
						else if (c == ' ')
							throw (new Exception("Пробел в названии переменной или функции запрещен"));
						else if (c == '(')
						{
							// A '(' after a name starts a call: the name moves to s, and the
							// argument text begins just after the bracket.
							et = Expression.ARGS;
							s = MyFunc;
							MyFunc = "";
							IsSecond = 0;
							st = i + 1;
							cur = 0;
							count = 0;
						}
						else
							throw (new Exception("Неподходящий символ в имени функции ил переменной"));
					}
					else if (et == Expression.ARGS)
					{
						// Only the first ';' outside nested brackets splits the arguments. count
						// tracks nested brackets, so a ')' closes the call only at depth 0;
						// anything after that ')' is ignored.
						if (c == ';' && IsSecond == 0 && count == 0)
						{
							cf1 = ParseString(new string(arr, st, cur));
							IsSecond = 1;
							st = i + 1;
							cur = 0;
						}
						else if (c == '(')
						{
							count++;
							cur++;
						}
						else if (c == ')' && count == 0)
						{
							// The closing bracket parses the argument still pending and returns
							// the call at once, so "log(8;2)" gives NewFunction("log", 8, 2).
							if (IsSecond == 0)
								cf1 = ParseString(new string(arr, st, cur));
							else
								cf2 = ParseString(new string(arr, st, cur));

							et = Expression.NONE;
							res = TreeElement.NewFunction(s, cf1, cf2);
							return res;
						}
						else if (c == ')' && count > 0)
						{
							count--;
							cur++;
						}
						else
							cur++;
					}
				}
			}
			// Reaching the end still inside a name makes it a variable. Ending in any other state,
			// such as inside an unclosed argument list, throws.
			if (et == Expression.ID)
			{
				res = TreeElement.NewVariable(MyFunc);
				return res;
			}
			else
			{
				throw (new Exception("Ошибка: Неопознанный элемент формулы"));
			}
		}
		
		/// <summary>
		/// Отображение дерева формулы в MessageBox*
		/// </summary>
		/// <param name="start">Начало дерева</param>
		public static void DisplayFormula(TreeElement start)
		{
			// Shows the tree in pre-order, one message box per node. Operator nodes recurse into
			// both sides, while function nodes show only their name.
			switch (start.type)
			{
				case ElementType.OPERATOR:
                    MessageBox.Show("OP " + start.sign);

					if (start.l == null || start.r == null)
                        MessageBox.Show("WARNUING!");
					
					DisplayFormula(start.l);
					DisplayFormula(start.r);
					break;
				case ElementType.CONSTANT:
                    MessageBox.Show("CONST " + start.Value);
					break;
				case ElementType.VARIABLE:
                    MessageBox.Show("VAR " + start.name);
					break;
				case ElementType.FUNCTION:
                    MessageBox.Show("FUNC " + start.name);
					break;
			}
		}

		/// <summary>
		/// Вычисление функции
		/// </summary>
		/// <param name="f">Функция</param>
		/// <param name="x">Переменная 1; front value</param>
		/// <param name="y">Переменная 2; back value</param>
		/// <returns>Значение функции</returns>
		public static double CountFunction(TreeElement f, double x, double y)
		{
			// Evaluates the tree recursively. x and y are the values of the variables named x and
			// y, and each recursive call passes them on unchanged.
			int i;

			switch (f.type)
			{
				case ElementType.CONSTANT:
					// A constant node is passed through Calculator.UnitToBase with its unit before
					// use.
					return Calculator.UnitToBase(f.Value, f.unit);
				case ElementType.OPERATOR:
					// The parsers in this class build only '+', '*' and '^' nodes; subtraction and
					// division arrive as the minus and rev functions. Any other sign leaves the
					// switch, and the node evaluates to 0.
					switch (f.sign)
					{
						case ',':
							break;
						case '+':
							return CountFunction(f.l,x,y)+CountFunction(f.r, x,y);
						case '-':
							return CountFunction(f.l,x,y)-CountFunction(f.r, x,y);
						case '*':
							return CountFunction(f.l,x,y)*CountFunction(f.r, x,y);
						case '/':
							return CountFunction(f.l,x,y)/CountFunction(f.r, x,y);
						case '^':
							return Math.Pow(CountFunction(f.l,x,y),CountFunction(f.r, x, y));
					}
					break;
				case ElementType.FUNCTION:
					// Built-in names are tested first, then Calculator.UserFunctions, then
					// Programming.Function, so a user function that shares a built-in name is
					// never reached.
					if (f.name == "minus")
						return -CountFunction(f.l, x, y);
					if (f.name == "rev")
						return 1 / CountFunction(f.l, x, y);

					// In degree mode the argument is converted to radians first.
					if (f.name == "sin")
					{
						if(UseDegrees)
						{
							return Math.Sin(Calculator.DegToRadian(CountFunction(f.l, x, y)));
						}
						else
							return Math.Sin(CountFunction(f.l, x, y));
					}
					if (f.name == "cos")
					{
						if(UseDegrees)
						{
							return Math.Cos(Calculator.DegToRadian(CountFunction(f.l, x, y)));
						}
						else
							return Math.Cos(CountFunction(f.l, x, y));
					}
					if (f.name == "tan")
					{
						if(UseDegrees)
						{
							return Math.Tan(Calculator.DegToRadian(CountFunction(f.l, x, y)));
						}
						else
							return Math.Tan(CountFunction(f.l, x, y));
					}
					if (f.name == "sinh")
						return Math.Sinh(CountFunction(f.l, x, y));
					if (f.name == "cosh")
						return Math.Cosh(CountFunction(f.l, x, y));
					if (f.name == "tanh")
						return Math.Tanh(CountFunction(f.l, x, y));
					// The inverse functions compute in radians and then convert, so arcsin(1)
					// gives 90 when UseDegrees is set.
					if (f.name == "arcsin")
					{
						double r=Math.Asin(CountFunction(f.l, x, y));
						if(UseDegrees) r=Calculator.RadianToDeg(r);

						return r;
					}
					if (f.name == "arccos")
					{
						double r=Math.Acos(CountFunction(f.l, x, y));
						if(UseDegrees) r=Calculator.RadianToDeg(r);

						return r;
					}
					if (f.name == "arctan")
					{
						double r=Math.Atan(CountFunction(f.l, x, y));
						if(UseDegrees) r=Calculator.RadianToDeg(r);

						return r;
					}
					if (f.name == "abs")
						return Math.Abs(CountFunction(f.l, x, y));
					if (f.name == "ln")
						return Math.Log(CountFunction(f.l, x, y));
					// The second argument is the base: log(8;2) = Math.Log(8, 2) = 3.
					if (f.name == "log")
						return Math.Log(CountFunction(f.l, x, y), CountFunction(f.r, x, y));
					if (f.name == "sqrt")
						return Math.Sqrt(CountFunction(f.l, x, y));
					if (f.name == "exp")
						return Math.Exp(CountFunction(f.l, x, y));
					if (f.name == "erf")
						return alg.errorfunction(CountFunction(f.l, x, y));
					if (f.name == "erfc")
						return alg.errorfunctionc(CountFunction(f.l, x, y));
					// interp and deriv throw unless Calculator.it is set, and both pass
					// Calculator.InterpN; approx throws unless Calculator.app is set.
					if (f.name == "interp")
					{
						if(Calculator.it == null)
						{
							throw (new Exception("Не задана таблица интерполяции"));
						}
						else
						{
							return Calculator.it.Interpol(CountFunction(f.l, x, y), Calculator.InterpN);
						}
					}
					if (f.name == "deriv")
					{
						if(Calculator.it == null)
						{
							throw (new Exception("Не задана таблица интерполяции"));
						}
						else
						{
							return Calculator.it.Proizv(CountFunction(f.l, x, y), Calculator.InterpN);
						}
					}
					if (f.name == "approx")
					{
						if(Calculator.app == null)
						{
							throw (new Exception("Не задан многочлен аппроксимации"));
						}
						else
						{
							return Calculator.app.Value(CountFunction(f.l, x, y));
						}
					}

					// User functions are matched by exact name, the first match is used, and both
					// arguments are always evaluated.
					for (i = 0; i < Calculator.UserFunctions.Count; i++)
						if (Calculator.UserFunctions[i].name == f.name)
							return Calculator.UserFunctions[i].GetValue(CountFunction(f.l, x, y), CountFunction(f.r, x, y));

					// Программируемые функции (Function.Register)
					Programming.Function pf = Programming.Function.Find(f.name);
					if (pf != null)
					{
						// Both arguments are passed through Argument.FromXY, and an error result
						// is turned into an exception with its message.
						Programming.EvaluationResult er = pf.Eval(Programming.Argument.FromXY(CountFunction(f.l, x, y), CountFunction(f.r, x, y)));
						if (er.IsError)
							throw new Exception(er.ErrorMessage);
						return er.Value;
					}

					throw new Exception("Unknown function!");
				case ElementType.VARIABLE:
					// Names are resolved in order: empty, pi, e, x, y, then the Constants list, so
					// a constant named x is shadowed by the variable x.
					if (f.name == "")
						return 0;
					if (f.name == "pi")
						return Math.PI;
					if (f.name == "e")
						return Math.E;
					if (f.name == "x")
						return x;
					if (f.name == "y")
						return y;

					for (i = 0; i < Calculator.Constants.Count; i++)
						if (f.name == Calculator.Constants[i].name)
							return Calculator.Constants[i].value;
					
					// An unknown name is not an error: it falls through and evaluates to 0.
					break;
			}
			return 0;
		}
	}

}
