/*
 * Holds the calculator's shared state in static lists of constants, user functions, unit
 * categories and units, and works on that state. SaveWorkplace and LoadWorkplace write and read
 * the four lists as count-prefixed binary sections in one fixed order, so the two methods must
 * change together. LoadInitialWorkplace appends a built-in set of constants and units, and
 * UnitToBase uses those unit factors to scale a value to its category's base unit. CalculateList
 * evaluates a block of text line by line through Formula and logs each result to History, while
 * the remaining helpers convert angles and split a number into mantissa and exponent.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace CalculatorCoreModule
{
    /// <summary>
    /// Every member is static, so all callers share one set of lists.
    /// </summary>
    public class Calculator
    {
        /// <summary>
        /// LoadWorkplace replaces these list references, so code that kept an old list object sees
        /// it emptied rather than updated.
        /// </summary>
        public static List<USERFUNC> UserFunctions = new List<USERFUNC>();
        public static List<Constant> Constants = new List<Constant>();
        public static List<Unit> Units = new List<Unit>();
        public static List<UnitCategory> UnitCats = new List<UnitCategory>();
        public static bool ArcFunction = false;
        public static bool HypFunction = false;
        public static Inter it = null;
        public static Approx app = null;
        public static int InterpN = 2;

        /// <summary>Сохранение рабочего пространства в файл</summary>
        public static void SaveWorkplace(string f)
        {
            // The workplace is written to memory first, so a write that fails partway leaves the
            // old file as it was and no stream open.
            MemoryStream fs = new MemoryStream();
            // BinaryWriter stores each string with a length prefix and each int and double in
            // fixed-size binary form, which is what the matching BinaryReader calls in
            // LoadWorkplace expect.
            BinaryWriter bw = new BinaryWriter(fs);
            int i; 
            // Записываем количество констант
            bw.Write(Constants.Count);
            // Each constant is written as name, value, description; a null string makes
            // BinaryWriter throw ArgumentNullException before the file is written.
            for (i = 0; i < Constants.Count; i++)
            {
                bw.Write(Constants[i].name);
                bw.Write(Constants[i].value);
                bw.Write(Constants[i].descr);
            }
            // Записываем количество пользовательских функций
            bw.Write(UserFunctions.Count);
            for (i = 0; i < UserFunctions.Count; i++)
            {
                // Name, then expression, the order LoadWorkplace reads them back into the USERFUNC
                // constructor.
                bw.Write(UserFunctions[i].name);
                bw.Write(UserFunctions[i].expr);
            }
            // Записываем количество категорий единиц измерения
            bw.Write(UnitCats.Count);
            for (i = 0; i < UnitCats.Count; i++)
            {
                bw.Write(UnitCats[i].name);
                // The name comes before the id here, while the UnitCategory constructor takes the
                // id first; the reader swaps them back.
                bw.Write(UnitCats[i].CatID);
            }
            // Записываем количество единиц измерения
            bw.Write(Units.Count);
            for (i = 0; i < Units.Count; i++)
            {
                bw.Write(Units[i].name);
                // Record order is name, category id, factor, description, matching the four reads
                // in LoadWorkplace.
                bw.Write(Units[i].CatID);
                bw.Write(Units[i].value);
                bw.Write(Units[i].descr);
            }
            // Closing flushes the writer into the memory stream; ToArray still works on a closed
            // MemoryStream.
            bw.Close();
            // Creates the file or overwrites it completely.
            File.WriteAllBytes(f, fs.ToArray());
        }

        /// <summary>Загрузка рабочего пространства из файла</summary>
        /// <param name="f">Имя файла для загрузки</param>
        public static bool LoadWorkplace(string f)
        {
            // Loaded data goes into fresh lists so that a read failing partway leaves the current
            // lists untouched.
            List<Constant> TheConstants = new List<Constant>();
            List<USERFUNC> TheUserFunctions = new List<USERFUNC>();
            List<UnitCategory> TheUnitCategories = new List<UnitCategory>();
            List<Unit> TheUnits = new List<Unit>();
            // Буферные переменные для загруженных данных
            Constant CurrentConst;
            string Str1 = "", Str2 = "";
            double DblTmp = 0;
            int IntTmp = 0, Count, i;
            // Declared outside the try so the catch can close the file.
            FileStream fs = null;
            try
            {  
                // A missing or locked file throws here, and the method returns false.
                fs = new FileStream(f, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                // Читаем константы
                Count = br.ReadInt32();
                // A truncated file makes a read throw EndOfStreamException, which ends in the
                // catch; a count of zero or less reads no records.
                for (i = 0; i < Count; i++)
                {
                    Str1 = br.ReadString();
                    DblTmp = br.ReadDouble();
                    // The description is read after the constructor and set separately, keeping
                    // the written order name, value, description.
                    CurrentConst = new Constant(Str1, DblTmp);
                    CurrentConst.descr = br.ReadString();
                    TheConstants.Add(CurrentConst);
                }
                // Читаем пользовательские функции
                Count = br.ReadInt32();
                for (i = 0; i < Count; i++)
                {
                    Str1 = br.ReadString();
                    Str2 = br.ReadString();
                    USERFUNC TheFunc = new USERFUNC(Str1, Str2);
                    TheUserFunctions.Add(TheFunc);
                }
                // Читаем категории единиц измерения
                Count = br.ReadInt32();
                for (i = 0; i < Count; i++)
                {
                    Str1 = br.ReadString();
                    IntTmp = br.ReadInt32();
                    // The file stores the name first, but the constructor takes the category id
                    // first.
                    UnitCategory UnitCat = new UnitCategory(IntTmp, Str1);
                    TheUnitCategories.Add(UnitCat);
                }
                // Читаем единицы измерения
                Count = br.ReadInt32();
                for (i = 0; i < Count; i++)
                {
                    Str1 = br.ReadString();
                    IntTmp = br.ReadInt32();
                    DblTmp = br.ReadDouble();
                    Unit NewUnit = new Unit(IntTmp, Str1, DblTmp);
                    // Str1 is reused for the description once the constructor has taken the name.
                    Str1 = br.ReadString();
                    NewUnit.descr = Str1;
                    TheUnits.Add(NewUnit);
                }
                // Closing the reader also closes the underlying FileStream.
                br.Close();
                // Если все хорошо, то заменяем текущие данные на загруженные
                Constants.Clear();
                // Clearing first empties the old list for anyone still holding it; the static
                // field then points at the loaded list.
                Constants = TheConstants;
                UserFunctions.Clear();
                UserFunctions = TheUserFunctions;
                UnitCats.Clear();
                UnitCats = TheUnitCategories;
                Units.Clear();
                Units = TheUnits;
            }
            catch (System.Exception) // При ошибках загрузки выходим
            {
                // Any exception, whether a bad path or corrupt data, is reported only as false,
                // and its message is discarded.
                if (fs != null) fs.Close();
                return false;
            }
            return true;
        }

        /// <summary>Загрузка рабочего пространства по умолчанию</summary>
        public static void LoadInitialWorkplace()
        {
            // Entries are appended without clearing, so calling this twice or after a load gives
            // duplicate names; UnitToBase then uses the first match.
            Constants.Add(new Constant("c", 299792458.0, "Скорость света в вакууме"));
            Constants.Add(new Constant("g", 9.81, "Ускорение свободного падения на Земле"));
            Constants.Add(new Constant("R", 8.31441, "Молярная газовая постоянная"));
            Constants.Add(new Constant("Na", 6.022045E+23, "Постоянная Авогадро (число частиц на моль вещества)"));
            Constants.Add(new Constant("F", 96484.56, "Постоянная Фарадея, Кл/моль"));
            Constants.Add(new Constant("Vm", 0.02241383, "Молярный объем газа при нормальных условиях"));
            Constants.Add(new Constant("k", 1.380662E-23, "Постоянная Больцмана, Дж/К"));
            Constants.Add(new Constant("G", 6.672E-11, "Гравитационная постоянная"));
            Constants.Add(new Constant("q_el", 1.6021892E-19, "Заряд электрона, Кл"));
            Constants.Add(new Constant("m0", 1.25663706144E-06, "Магнитная проницаемость вакуума, Гн/м"));
            Constants.Add(new Constant("e0", 8.85418782E-12, "Диэлектрическая проницаемость вакуума, Ф/м"));
            Constants.Add(new Constant("h", 6.626176E-34, "Постоянная Планка, Дж-с"));
            Constants.Add(new Constant("m_el", 9.109534E-31, "Масса электрона, кг"));
            Constants.Add(new Constant("m_p", 1.6726485E-27, "Масса протона, кг"));
            Constants.Add(new Constant("m_n", 1.6749543E-27, "Масса нейтрона, кг"));
            Constants.Add(new Constant("R_E", 6378164.0, "Радиус Земли, м"));
            Constants.Add(new Constant("M_E", 5.976E+24, "Масса Земли, кг"));
            Constants.Add(new Constant("DA", 149598000000.0, "Расстояние от Земли до Солнца (астрономическая единица), м"));
            Constants.Add(new Constant("STEFAN", 5.67E-08, "Постоянная Стефена-Больцмана"));
            Constants.Add(new Constant("C_VIN", 0.0029, "Постоянная Вина, м*К"));
            Constants.Add(new Constant("RR", 3.29E+15, "Постоянная Ридберга, 1/с"));
            Constants.Add(new Constant("a_B", 5.29E-11, "Радиус Боровской орбиты, м"));
            Constants.Add(new Constant("LC", 2.43E-12, "Длина волны Комптона, м"));
            Constants.Add(new Constant("MB", 9.27E-24, "Магнетон Бора, Дж/Тл"));
            Constants.Add(new Constant("Ei_H", 2.16E-18, "Энергия ионизации атома водорода, Дж"));
            Constants.Add(new Constant("YN", 2.05E-27, "Ядерный магнетон, Дж/Тл"));
            Constants.Add(new Constant("T_Al", 932.0, "Температура плавления Алюминия, К"));
            Constants.Add(new Constant("T_Fe", 1803.0, "Температура плавления чистого железа, К"));
            Constants.Add(new Constant("T_Cu", 1373.0, "Температура плавления Меди, К"));
            Constants.Add(new Constant("T_Pb", 600.0, "Температура плавления Свинца, К"));
            Constants.Add(new Constant("T_ST", 1573.0, "Температура плавления стали, К"));
            Constants.Add(new Constant("c_Al", 896.0, "Удельная теплоемкость Алюминия, Дж/(кг*К)"));
            Constants.Add(new Constant("c_Fe", 500.0, "Удельная теплоемкость чистого железа, Дж/(кг*К)"));
            Constants.Add(new Constant("c_Cu", 395.0, "Удельная теплоемкость Меди, Дж/(кг*К)"));
            Constants.Add(new Constant("c_Pb", 126.0, "Удельная теплоемкость Свинца, Дж/(кг*К)"));
            Constants.Add(new Constant("c_ST", 460.0, "Удельная теплоемкость стали, Дж/(кг*К)"));
            Constants.Add(new Constant("L_Al", 210.0, "Теплопроводность Алюминия, Вт/(м*К)"));
            Constants.Add(new Constant("L_Fe", 58.7, "Теплопроводность чистого железа, Вт/(м*К)"));
            Constants.Add(new Constant("L_Q", 1.37, "Теплопроводность кварца, Вт/(м*К)"));
            Constants.Add(new Constant("L_Cu", 390.0, "Теплопроводность Меди, Вт/(м*К)"));
            Constants.Add(new Constant("L_Ag", 460.0, "Теплопроводность Серебра, Вт/(м*К)"));
            Constants.Add(new Constant("RO_Al", 2600.0, "Плотность Алюминия, кг/м3"));
            Constants.Add(new Constant("RO_Fe", 7900.0, "Плотность чистого железа, кг/м3"));
            Constants.Add(new Constant("RO_Cu", 8600.0, "Плотность Меди, кг/м3"));
            Constants.Add(new Constant("RO_Pb", 11300.0, "Плотность Свинца, кг/м3"));
            Constants.Add(new Constant("RO_ST", 7700.0, "Плотность стали, кг/м3"));
            Constants.Add(new Constant("RO_W", 19300.0, "Плотность Вольфрама, кг/м3"));
            Constants.Add(new Constant("RO_Au", 19300.0, "Плотность Золота, кг/м3"));
            Constants.Add(new Constant("RO_NaCl", 2200.0, "Плотность каменной соли, кг/м3"));
            Constants.Add(new Constant("RO_Mn", 7400.0, "Плотность Марганца, кг/м3"));
            Constants.Add(new Constant("RO_Ag", 10500.0, "Плотность Серебра, кг/м3"));
            Constants.Add(new Constant("RO_Hg", 13600.0, "Плотность Ртути, кг/м3"));
            Constants.Add(new Constant("RO_AIR", 1.29, "Плотность воздуха при нормальных условиях, кг/м3"));
            Constants.Add(new Constant("RO_O2", 1.43, "Плотность кислорода при нормальных условиях, кг/м3"));
            Constants.Add(new Constant("RO_H2", 0.09, "Плотность водорода при нормальных условиях, кг/м3"));
            Constants.Add(new Constant("n_d", 2.42, "Показатель преломления алмаза"));
            Constants.Add(new Constant("n_H2O", 1.33, "Показатель преломления воды"));
            Constants.Add(new Constant("n_ICE", 1.31, "Показатель преломления льда"));
            Constants.Add(new Constant("n_CS", 1.63, "Показатель преломления сероуглерода"));
            Constants.Add(new Constant("n_ST", 1.7, "Показатель преломления силикатного стекла (средний)"));
            Constants.Add(new Constant("E_H2O", 81.0, "Диэлектрическая проницаемость воды (относительная)"));
            Constants.Add(new Constant("E_FF", 5.0, "Диэлектрическая проницаемость фарфора (относительная)"));
            Constants.Add(new Constant("E_SL", 6.0, "Диэлектрическая проницаемость слюды (относительная)"));
            Constants.Add(new Constant("E_ST", 6.0, "Диэлектрическая проницаемость стекла (относительная)"));
            Constants.Add(new Constant("E_OIL", 2.2, "Диэлектрическая проницаемость трансформаторного масла (относительная)"));
            // Категории единиц измерения
            UnitCats.Add(new UnitCategory(0, "без категории"));
            // Специальное пространство для единиц магнитного момента
            Unit un;
            // Category 0 has no common base; each unit's description names the SI unit its factor
            // converts to, so 1 Гс is 0.0001 Тл.
            un = new Unit(0, "Д", 3.34E-30);
            un.descr = "перевод в Кл*м";
            Units.Add(un);
            un = new Unit(0, "Гс", 0.0001);
            un.descr = "перевод в Тл";
            Units.Add(un);
            un = new Unit(0, "Мкс", 0.00000001);
            un.descr = "перевод в Вб";
            Units.Add(un);
            un = new Unit(0, "Э", 79.6);
            un.descr = "перевод в А/м";
            Units.Add(un);
            // Within each category the unit with factor 1 is the base, here кг, and each factor is
            // how many base units one unit holds, so 1 т gives 1000 кг.
            UnitCats.Add(new UnitCategory(1, "Масса"));
            Units.Add(new Unit(1, "г", 0.001));
            Units.Add(new Unit(1, "т", 1000.0));
            Units.Add(new Unit(1, "ц", 100.0));
            Units.Add(new Unit(1, "мг", 0.000001));
            Units.Add(new Unit(1, "кг", 1.0));
            Units.Add(new Unit(1, "карат", 0.0002));
            Units.Add(new Unit(1, "фунт", 0.45359237));
            Units.Add(new Unit(1, "унция", 0.0283495231250));
            UnitCats.Add(new UnitCategory(2, "Длина"));
            Units.Add(new Unit(2, "мм", 0.001));
            Units.Add(new Unit(2, "км", 1000.0));
            Units.Add(new Unit(2, "см", 0.01));
            Units.Add(new Unit(2, "мкм", 0.000001));
            Units.Add(new Unit(2, "м", 1.0));
            Units.Add(new Unit(2, "анг", 0.0000000001));
            Units.Add(new Unit(2, "лига", 4822.8032));
            Units.Add(new Unit(2, "миля", 1609.344));
            Units.Add(new Unit(2, "ярд", 0.9144));
            Units.Add(new Unit(2, "фут", 0.3048));
            Units.Add(new Unit(2, "дюйм", 0.0254));
            Units.Add(new Unit(2, "мор_миля", 1852.0));
            Units.Add(new Unit(2, "кабельтов", 182.88));
            UnitCats.Add(new UnitCategory(3, "Скорость"));
            // A ':' in a name stands for division: км:ч is 1000 m / 3600 s ≈ 0.2778 м:с.
            Units.Add(new Unit(3, "м:с", 1.0));
            Units.Add(new Unit(3, "км:ч", 0.2777777777777778));
            Units.Add(new Unit(3, "см:с", 0.01));
            Units.Add(new Unit(3, "км:с", 1000.0));
            Units.Add(new Unit(3, "узел", 0.514));
            Units.Add(new Unit(3, "фут:с", 0.3048));
            UnitCats.Add(new UnitCategory(4, "Энергия"));
            Units.Add(new Unit(4, "Дж", 1.0));
            Units.Add(new Unit(4, "кДж", 1000.0));
            Units.Add(new Unit(4, "МДж", 1000000.0));
            Units.Add(new Unit(4, "Вт_ч", 3600.0));
            Units.Add(new Unit(4, "кВт_ч", 3600000.0));
            Units.Add(new Unit(4, "эВ", 0.0000000000000000001600));
            Units.Add(new Unit(4, "кгс_м", 9.81));
            Units.Add(new Unit(4, "кал", 4.19));
            Units.Add(new Unit(4, "ккал", 4190.0));
            Units.Add(new Unit(4, "эрг", 0.0000001));
            UnitCats.Add(new UnitCategory(5, "Время"));
            Units.Add(new Unit(5, "с", 1.0));
            Units.Add(new Unit(5, "мин", 60.0));
            Units.Add(new Unit(5, "ч", 3600.0));
            Units.Add(new Unit(5, "сут", 86400.0));
            Units.Add(new Unit(5, "год", 31600000.0));
            Units.Add(new Unit(5, "мс", 0.001));
            Units.Add(new Unit(5, "нс", 0.000000001));
            UnitCats.Add(new UnitCategory(6, "Сила"));
            Units.Add(new Unit(6, "Н", 1.0));
            Units.Add(new Unit(6, "кН", 1000.0));
            Units.Add(new Unit(6, "МН", 1000000.0));
            Units.Add(new Unit(6, "кгс", 9.81));
            UnitCats.Add(new UnitCategory(7, "Мощность"));
            Units.Add(new Unit(7, "Вт", 1.0));
            Units.Add(new Unit(7, "кВт", 1000.0));
            Units.Add(new Unit(7, "МВт", 1000000.0));
            // Created separately so its description can be set before it is added.
            Unit unit = new Unit(7, "лс", 736.0);
            unit.descr = "лошадиная сила";
            Units.Add(unit);
            UnitCats.Add(new UnitCategory(8, "Давление"));
            Units.Add(new Unit(8, "Па", 1.0));
            Units.Add(new Unit(8, "кПа", 1000.0));
            Units.Add(new Unit(8, "МПа", 1000000.0));
            Units.Add(new Unit(8, "кгс:см2", 98100.0));
            Units.Add(new Unit(8, "мм_Hg", 133.0));
            Units.Add(new Unit(8, "бар", 100000.0));
            Units.Add(new Unit(8, "атм", 101000.0));
            Units.Add(new Unit(8, "кгс:мм2", 9810000.0));
            Units.Add(new Unit(8, "ат", 98066.5));
            UnitCats.Add(new UnitCategory(9, "Площадь"));
            Units.Add(new Unit(9, "м2", 1.0));
            Units.Add(new Unit(9, "акр", 4046.86));
            Units.Add(new Unit(9, "га", 10000.0));
            Units.Add(new Unit(9, "км2", 1000000.0));
            Units.Add(new Unit(9, "см2", 0.0001));
            Units.Add(new Unit(9, "ар", 100.0));
            UnitCats.Add(new UnitCategory(10, "Объем"));
            Units.Add(new Unit(10, "м3", 1.0));
            Units.Add(new Unit(10, "л", 0.001));
            Units.Add(new Unit(10, "баррель", 0.158988));
            Units.Add(new Unit(10, "галлон", 0.00455));
            Units.Add(new Unit(10, "пинта", 0.0005683));
            Units.Add(new Unit(10, "мл", 0.000001));
            UnitCats.Add(new UnitCategory(11, "Информация"));
            // Bytes are the base, so бит is 1/8 and кбайт is 2^10 = 1024.
            Units.Add(new Unit(11, "байт", 1.0));
            Units.Add(new Unit(11, "кбайт", 1024.0));
            Units.Add(new Unit(11, "Мбайт", 1048576.0));
            Units.Add(new Unit(11, "Гбайт", 1073741824.0));
            Units.Add(new Unit(11, "бит", 0.125));
            Units.Add(new Unit(11, "кбит", 128.0));
            Units.Add(new Unit(11, "Мбит", 131072.0));
            UnitCats.Add(new UnitCategory(12, "Бабки"));
            // RUB has factor 1, so each other currency's factor is its price in RUB.
            Units.Add(new Unit(12, "RUB", 1.0));
            Units.Add(new Unit(12, "USD", 31.87));
            Units.Add(new Unit(12, "EUR", 39.20));
            Units.Add(new Unit(12, "CNY", 5.00));
            Units.Add(new Unit(12, "JPY", 0.405));
            Units.Add(new Unit(12, "UAH", 3.93));
            Units.Add(new Unit(12, "GBP", 49.50));
            Units.Add(new Unit(12, "SEK", 4.70));
            Units.Add(new Unit(12, "CHF", 32.60));
        }

        /// <summary>Переводит любую единицу измерения в базовую</summary>
        public static double UnitToBase(double x, string _unit)
        {
            // Linear search for an exact, case-sensitive name, where the first match wins. An
            // unknown name falls back to factor 1, so it is treated like a dimensionless value:
            // (2, "ч") gives 7200 and (2, "xyz") gives 2.
            bool f = false;
            double value = 0;
            if (_unit == "") return x; // Безразмерная величина
            for (int i = 0; i < Units.Count; i++)
                if (_unit == Units[i].name)
                {
                    f = true;
                    value = Units[i].value;
                    break;
                }
            if (!f) value = 1;
            return (x * value);
        }

        /// <summary>Перевод углов из радиан в градусы</summary>
        public static double RadianToDeg(double AngleInRad)
        {
            // For example π gives 180.
            return (AngleInRad / Math.PI * 180);
        }

        /// <summary>Перевод углов из градусов в радианы</summary>
        public static double DegToRadian(double AngleInDegrees)
        {
            // For example 90 gives π/2 ≈ 1.5708.
            return (AngleInDegrees / 180 * Math.PI);
        }

        /// <summary>Перевод в естественную форму</summary>
        public static void ToStandardFormat(double x, out double mant, out double ord)
        {
            // For example, x = 4500 gives tmp = 3, mant = 4.5, ord = 3; x = -4500 gives mant = -4.5;
            // x = 0 gives 0E0.
            int tmp = x == 0 ? 0 : (int)Math.Floor(Math.Log10(Math.Abs(x)));
            // Dividing by 10^tmp leaves |mant| in [1, 10), up to floating-point rounding near
            // powers of ten.
            mant = x / Math.Pow(10, tmp);
            ord = tmp;
        }

        /// <summary>Вычисление списков выражений</summary>
        public static string CalculateList(string lst,out int count, out int errors)
        {
            // Splits the text into lines and separates each into a formula and an optional
            // comment. It evaluates the formula and rebuilds the text with one output line per
            // non-empty input line. count receives the number of formulas tried and errors the
            // number that failed.
            string result = "";
            string[] expr;
            string f = "";
            string s = "";
            // Where the newline is two characters, splitting on each one separately leaves an
            // empty entry between lines, which the check below skips.
            expr = lst.Split(Environment.NewLine.ToCharArray());
            int i, j;
            int k = 0;
            History.obj.AddCommentLine("Вычисление списка выражений");
            count = 0;
            errors = 0;
            for (i = 0; i < expr.Length; i++)
            {
                // k counts open parentheses, f collects the formula and s the comment; all three
                // restart for every line.
                k = 0;
                f = "";
                s = "";
                if (expr[i] == "") continue;
                // Выделяем комментарий
                for (j = 0; j <= expr[i].Length; j++)
                {
                    if (j == expr[i].Length)
                    {
                        // With no top-level separator the whole line is the formula, and expr[i]
                        // becomes a single space so the comment search finds nothing.
                        f = expr[i]; s = ""; expr[i] = " ";
                        break;
                    }
                    // Tracking depth keeps an '=' or ';' inside parentheses, such as between
                    // function arguments, from splitting the line.
                    if (expr[i][j] == '(') k++;
                    if (expr[i][j] == ')') k--;
                    if ((expr[i][j] == '=') || expr[i][j] == ';')
                        if (k == 0)
                        {
                            f = expr[i].Substring(0, j);
                            // The separator stays as the first character of expr[i]; for
                            // "2+3=5;sum" f is "2+3" and expr[i] is "=5;sum".
                            expr[i] = expr[i].Substring(j);
                            break;
                        }
                }
                if (expr[i] == "") expr[i] = " ";
                // Takes the text after the first ';' as the comment, so in "=5;sum" the "=5" part
                // is dropped and s is "sum". The last character is not checked because a trailing
                // ';' leaves nothing to take.
                for (j = 0; j < (expr[i].Length - 1); j++)
                {
                    if ((expr[i][j] == ';'))
                    {
                        s = expr[i].Substring(j + 1);
                        break;
                    }
                }
                // Это комментарий и формулы нет
                f = f.Trim();
                // A comment-only line such as ";note" is echoed as "; note" without being counted
                // or evaluated.
                if (f == "") { result += "; "; result += s; result += Environment.NewLine; continue; }               
                result += f;
                // Counted before evaluation, so failed formulas are included in count.
                count++;
                double tmp = 0;
                try
                {
                    TreeElement tr = Formula.ParseString(f);
                    // Evaluates the parsed tree with 0 for both extra arguments of CountFunction;
                    // the value is formatted by double.ToString in the current culture.
                    tmp = Formula.CountFunction(tr, 0, 0);
                    result += "=";
                    result += tmp.ToString();
                }
                catch (Exception exc)
                {
                    errors++;
                    // A failed line shows the exception message instead of a value, loses its
                    // comment, and is not written to History.
                    result = result + " ; [Ошибка: " + exc.Message + "] ";
                    result += Environment.NewLine;
                    continue;
                }
                result += "; ";
                result += s;
                result += Environment.NewLine;
                // Only lines that evaluated successfully get a History record, after their text is
                // appended.
                History.obj.AddRecord(f, tmp, s);
            }
            // Marks the end of the batch in History, pairing with the comment line logged before
            // the loop.
            History.obj.AddCommentLine("Конец вычисления списка выражений");
            return result;
        }
    }

	public enum ElementType { VARIABLE, CONSTANT, OPERATOR, FUNCTION, ARRAY, STRING };
	public enum Expression { BLOCK, NUMBER, ID, NONE, ARGS, OTHER, ARRAY, STRING };
	public enum Hand { LEFT, RIGHT, MIDDLE, NEXT, END, VALUE, UNIT };   
    // Типы ориентации диаграммы
    public enum DiagramStyle { POLYGON, POINTS };

}
