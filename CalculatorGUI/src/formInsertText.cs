using System;
using System.Windows.Forms;
using CalculatorCoreModule.Common;

namespace CalculatorGUI
{
    /// <summary>
    /// Ввод таблицы x;y текстом для форм интерполяции и аппроксимации.
    /// </summary>
    public partial class formInsertText : Form
    {
        public formInsertText()
        {
            InitializeComponent();
        }

        public void GetTable(DataGridView grid)
        {
            GetTable(grid, tbText.Text);
        }

        /// <summary>
        /// Строка таблицы - "x;y"; ячейки попадают в таблицу строками.
        /// </summary>
        public static void GetTable(DataGridView grid, string text)
        {
            string[][] table = Utils.ReadCSV(text);
            grid.Rows.Clear();
            for (int i = 0; i < table.Length; i++)
            {
                if (table[i].Length < 2)
                    throw new Exception(string.Format("Строка {0}: нужны два значения через ';' (x;y)", i + 1));
                grid.Rows.Add(table[i][0].Trim(), table[i][1].Trim());
            }
        }
    }
}
