/*
 * The main calculator window builds an expression in tbExpression and evaluates it through the
 * core Formula parser, showing the result in tbRes. Text reaches the expression by typing, from
 * buttons that insert symbols, from function templates filled from the x and y fields (tb1, tb2),
 * and from constants, units and functions picked in other dialogs. The constructor sets the static
 * state of the core module (angle mode, arc/hyp flags, workplace data) and loads programmable
 * functions before the window appears, and closing the window writes the workplace back to the
 * same file. SelectedField, set by the three drop-down buttons, sends the shared context menu's
 * choice to the expression (0), x (1) or y (2). One double, Memory, backs the memory buttons and
 * the status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CalculatorCoreModule;
using CalculatorGUI.Programming;
using GraphProject;

namespace CalculatorGUI
{
    public class Form1 : Form
    {
        /// <summary>
        /// Callers pass 0 as the window handle, the "open" verb and show command 1 (normal window),
        /// so the shell opens the file or address with its associated program; every caller ignores
        /// the returned int.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// This is the single stored value: the save handlers write it and the insert handlers read
        /// it as current-culture text. UpdateGUI must run after each write so the status bar
        /// matches.
        /// </summary>
        public double Memory;
        /// <summary>
        /// This is the default status-bar text; bAdd_MouseLeave puts it back after a hover tip has
        /// replaced it.
        /// </summary>
        private const string Copyright = "(c) SyvoRia Inc., 2023";
        /// <summary>
        /// 0 targets the expression, 1 the x field and 2 the y field. It keeps its value until
        /// another drop-down button is clicked, and a value outside 0..2 makes the switch-based
        /// insert handlers do nothing.
        /// </summary>
        public int SelectedField;

        /// <summary>
        /// InitializeComponent must run first because the next lines assign texts to controls it
        /// creates. The core setup below also has to finish before the first evaluation.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // Sets the minute and second captions from the same prime characters that the click
            // handlers and Alt shortcuts insert, replacing the apostrophes set in
            // InitializeComponent.
            bInsertMinute.Text = '′'.ToString();
            bInsertSecond.Text = '″'.ToString();

            sAbout.Text = Copyright;
            Memory = 0.0;
            // Formula.Initialize runs before any parse. Degrees on and both arc and hyp off match
            // the initial control state: rDeg is checked and both check boxes are unchecked.
            CalculatorCoreModule.Formula.Initialize();
            CalculatorCoreModule.Formula.UseDegrees = true;
            CalculatorCoreModule.Calculator.ArcFunction = false;
            CalculatorCoreModule.Calculator.HypFunction = false;
            // The directory is computed once because the workplace file and the Functions folder
            // both live beside the executable.
            var appDir = AppDirectory();
            try
            {
                // Any exception while processing the command-line arguments is swallowed, so
                // startup goes on regardless.
                Localization.ProcessCommandLine(Environment.GetCommandLineArgs());
            }
            catch (Exception)
            {
            }

            // The same workplace.dat path is written by Form1_FormClosing, so user data carries
            // over between runs. When LoadWorkplace returns false, the built-in initial workplace
            // is loaded instead, so the calculator never starts with nothing loaded.
            bool workplaceLoadStatus = CalculatorCoreModule.Calculator.LoadWorkplace(appDir + "workplace.dat");
            if(!workplaceLoadStatus)
            {
                Calculator.LoadInitialWorkplace();
            }
            // Puts keyboard focus in the expression box so typing starts there.
            tbExpression.Select();

            // Загрузка программируемых функций
            try
            {
                // DataDirectory has to be set before LoadFunctions reads from it. A failure only
                // shows a message and the constructor goes on, so the window still opens without
                // programmable functions.
                FunctionsService.Instance.DataDirectory = System.IO.Path.Combine(appDir, "Functions");
                FunctionsService.Instance.LoadFunctions();
            }
            catch (Exception ex)
            {
                // The message shows the exception type and its text on separate lines after a
                // fixed heading.
                var stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("Не удалось загрузить программируемые функции: ");
                stringBuilder.AppendLine();
                stringBuilder.AppendLine(ex.GetType().ToString());
                stringBuilder.AppendLine(ex.Message);
                MessageBox.Show(this, stringBuilder.ToString(), RES.Messages_Error);

            }
        }

        /// <summary>
        /// Runs after the constructor, when all controls exist. When MUI is off, the texts set in
        /// InitializeComponent stay. Otherwise it indexes this form's controls, loads the embedded
        /// "CalculatorGUI.Resources.UI" resources and applies them. Any failure is ignored, leaving
        /// the original texts.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (!Localization.IsMuiEnabled)
                return;
            try
            {
                var controlIndex = ControlIndex.Build(this);
                var resIndex = ResourceIndex.Load(this, "CalculatorGUI.Resources.UI");
                Localization.ApplyLocalization(controlIndex, resIndex);
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Получить директорию приложения
        /// </summary>
        /// <returns>Путь к директории приложения, с символом "\\" в конце</returns>
        public string AppDirectory()
        {
            // Takes the executable's folder and adds a backslash unless it already ends in a slash
            // of either kind, so callers can append a file name directly, e.g. C:\Calc becomes
            // C:\Calc\ and then C:\Calc\workplace.dat.
            string s = Application.ExecutablePath;
            s = Path.GetDirectoryName(s);
            if (s[s.Length - 1] != '\\' && s[s.Length - 1] != '/')
                s += "\\";
            return s;
        }
        /// <summary>
        /// Formats Memory with the current culture, the same way the insert handlers render it.
        /// </summary>
        public void UpdateGUI()
        {
            this.sMemory.Text = Memory.ToString();
        }

        /// <summary>
        /// Setting SelectedText replaces the current selection, or inserts at the caret when
        /// nothing is selected. The end of the new text is read before Focus() and written back
        /// after it, so the caret sits just after the inserted character with nothing selected,
        /// ready for the next button.
        /// </summary>
        public void InsertSymbol(char c)
        {
            // вставить символ
            this.tbExpression.SelectedText = c.ToString();

            // вернуть каретку к нужной позиции
            int caretPos = this.tbExpression.SelectionStart + this.tbExpression.SelectionLength;
            this.tbExpression.Focus();
            this.tbExpression.SelectionStart = caretPos;
            this.tbExpression.SelectionLength = 0;
        }

        /// <summary>
        /// Works like InsertSymbol with a whole string; it is used for numbers, constants and
        /// units.
        /// </summary>
        public void InsertString(string s)
        {
            // вставить строку
            this.tbExpression.SelectedText = s;
            // вернуть каретку к нужной позиции
            int caretPos = this.tbExpression.SelectionStart + this.tbExpression.SelectionLength;
            this.tbExpression.Focus();
            this.tbExpression.SelectionStart = caretPos;
            this.tbExpression.SelectionLength = 0;
        }

        /// <summary>
        /// Builds " name(x;y)". The x argument comes from tb1, or from the current selection in the
        /// expression when tb1 is empty, so that selection is replaced by the wrapped call. The y
        /// argument and its ';' are added only when tb2 is non-empty. Example: name "erf", tb1
        /// empty, selection "2*a", tb2 empty gives " erf(2*a)". The leading space keeps the name
        /// apart from the text before it.
        /// </summary>
        public void InsertCustomFunction(string s)
        {
            string strForInsert = string.Empty;

            var s1 = this.tb1.Text;
            if (s1 == "")
                s1 = this.tbExpression.SelectedText;
            var s2 = this.tb2.Text;

            strForInsert += " ";
            strForInsert += s;
            strForInsert += "(" + s1;
            if (s2 != "")
                strForInsert += ";" + s2;
            strForInsert += ")";


            this.tbExpression.SelectedText = strForInsert;
            // вернуть каретку к нужной позиции
            int caretPos = this.tbExpression.SelectionStart + this.tbExpression.SelectionLength;
            this.tbExpression.Focus();
            this.tbExpression.SelectionStart = caretPos;
            this.tbExpression.SelectionLength = 0;
        }

        /// <summary>
        /// Picks a text template by operation. x comes from tb1, or from the selection in
        /// tbExpression when tb1 is empty, and y comes from tb2. Only POWER, LOG and STDF use y. An
        /// operation with no case inserts just the leading space.
        /// </summary>
        public void InsertExpression(Operation p)
        {
            var s1 = this.tb1.Text;
            if (s1 == "")
                s1 = this.tbExpression.SelectedText;
            var s2 = this.tb2.Text;

            var expressionToInsert = "";
            expressionToInsert += " ";
            switch (p)
            {
                case Operation.POWER:
                    // Both operands are wrapped in parentheses so compound inputs keep their
                    // grouping, e.g. tb1 "a+1", tb2 "2" gives " ( a+1 )^( 2 )".
                    expressionToInsert += "( "+ s1 +" )^( "+ s2 + " )";
                    break;
                case Operation.SQR:
                    expressionToInsert += "( " + s1 + " )^2";
                    break;
                case Operation.LOG:
                    // Arguments are separated by ';', the same separator InsertCustomFunction
                    // uses, e.g. tb1 "8", tb2 "2" gives " log( 8 ; 2 )".
                    expressionToInsert += "log( " + s1 + " ; " + s2 + " )";
                    break;
                case Operation.LN:
                    expressionToInsert += "ln( " + s1 + " )";
                    break;
                case Operation.ABS:
                    expressionToInsert += "abs( " + s1 + " )";
                    break;
                case Operation.SIN:
                    expressionToInsert += "sin( " + s1 + " )";
                    break;
                case Operation.COS:
                    expressionToInsert += "cos( " + s1 + " )";
                    break;
                case Operation.TAN:
                    expressionToInsert += "tan( " + s1 + " )";
                    break;
                case Operation.ASIN:
                    expressionToInsert += "arcsin( " + s1 + " )";
                    break;
                case Operation.ACOS:
                    expressionToInsert += "arccos( " + s1 + " )";
                    break;
                case Operation.ATAN:
                    expressionToInsert += "arctan( " + s1 + " )";
                    break;
                case Operation.SH:
                    expressionToInsert += "sinh( " + s1 + " )";
                    break;
                case Operation.CH:
                    expressionToInsert += "cosh( " + s1 + " )";
                    break;
                case Operation.TH:
                    expressionToInsert += "tanh( " + s1 + " )";
                    break;
                case Operation.SQRT:
                    expressionToInsert += "sqrt( " + s1 + " )";
                    break;
                case Operation.EXP:
                    expressionToInsert += "exp( " + s1 + " )";
                    break;
                // The mantissa, E and exponent are joined without spaces so they form one numeric
                // literal, e.g. tb1 "1,5", tb2 "3" gives " ( 1,5E3 )".
                case Operation.STDF://инж. вид
                    expressionToInsert += "( " + s1 + "E" + s2 + " )";
                    break;
            }
            // Replaces the selection, so when x was taken from the selection the selected text is
            // swapped for its wrapped form rather than duplicated.
            this.tbExpression.SelectedText = expressionToInsert;
            // вернуть каретку к нужной позиции
            int caretPos = this.tbExpression.SelectionStart + this.tbExpression.SelectionLength;
            this.tbExpression.Focus();
            this.tbExpression.SelectionStart = caretPos;
            this.tbExpression.SelectionLength = 0;
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // вставить символ
            InsertSymbol('+');
        }

        private void bSub_Click(object sender, EventArgs e)
        {
            // вставить символ
            InsertSymbol('-');
        }

        private void bMulty_ClientSizeChanged(object sender, EventArgs e)
        {
            ;
        }

        private void bMulty_Click(object sender, EventArgs e)
        {
            // вставить символ
            InsertSymbol('*');
        }

        private void bDivide_Click(object sender, EventArgs e)
        {
            // вставить символ
            InsertSymbol('/');
        }

        /// <summary>
        /// The form's CancelButton, so Esc also runs it. It clears the inputs, the result and the
        /// expression, then returns focus to the expression. Memory is left alone.
        /// </summary>
        private void bReset_Click(object sender, EventArgs e)
        {
            tb1.Text = "";
            tb2.Text = "";
            tbRes.Text = "";
            tbExpression.Text = "";
            tbExpression.Focus();
        }

        /// <summary>
        /// double.TryParse sets Memory to 0 when parsing fails, so saving an empty result or "ERR"
        /// stores 0.
        /// </summary>
        private void bSave1_Click(object sender, EventArgs e)
        {
            double.TryParse(tbRes.Text, out Memory);
            UpdateGUI();
        }

        /// <summary>
        /// Overwrites x with the current Memory text.
        /// </summary>
        private void bLoad1_Click(object sender, EventArgs e)
        {
            tb1.Text = Memory.ToString();
        }

        /// <summary>
        /// Same as bSave1_Click but reads the y field, with the same fallback to 0.
        /// </summary>
        private void bSave2_Click(object sender, EventArgs e)
        {
            double.TryParse(tb2.Text, out Memory);
            UpdateGUI();
        }

        private void bLoad2_Click(object sender, EventArgs e)
        {
            tb2.Text = Memory.ToString();
        }

        /// <summary>
        /// Each hover handler puts a localized tip from RES.Get into the status bar. Most controls
        /// share bAdd_MouseLeave to restore the default text.
        /// </summary>
        private void bAdd_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertPlus");
        }

        /// <summary>
        /// InitializeComponent wires this one handler to MouseLeave on most hover-capable controls.
        /// </summary>
        private void bAdd_MouseLeave(object sender, EventArgs e)
        {
            sAbout.Text = Copyright;
        }

        private void bSub_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertMinus");
        }

        private void bMulty_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertMulty");
        }

        private void bDivide_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertDiv");
        }

        /// <summary>
        /// SelectedField must be set before the menu opens, because the item handlers read it to
        /// choose the target field. The menu opens at the button's top-left corner.
        /// </summary>
        private void bMenu1_Click(object sender, EventArgs e)
        {
            SelectedField = 1;
            this.Menu1.Show(this.bMenu1, new Point(0, 0));
        }

        private void bMenu2_Click(object sender, EventArgs e)
        {
            SelectedField = 2;
            this.Menu1.Show(this.bMenu2, new Point(0, 0));
        }

        /// <summary>
        /// Inserts π as current-culture text at the caret, or replaces the whole x or y text,
        /// depending on SelectedField.
        /// </summary>
        private void miPi1_Click(object sender, EventArgs e)
        {
            switch (SelectedField)
            {
                case 0:
                    InsertString(Math.PI.ToString());
                    break;
                case 1:
                    tb1.Text = Math.PI.ToString();
                    break;
                case 2:
                    tb2.Text = Math.PI.ToString();
                    break;
            }
        }

        /// <summary>
        /// Works like miPi1_Click with Math.E.
        /// </summary>
        private void miE1_Click(object sender, EventArgs e)
        {
            switch (SelectedField)
            {
                case 0:
                    InsertString(Math.E.ToString());
                    break;
                case 1:
                    tb1.Text = Math.E.ToString();
                    break;
                case 2:
                    tb2.Text = Math.E.ToString();
                    break;
            }
        }

        /// <summary>
        /// Writes 3e8 as current-culture text into x or y; only fields 1 and 2 are handled.
        /// </summary>
        private void miC1_Click(object sender, EventArgs e)
        {
            switch (SelectedField)
            {
                case 1:
                    tb1.Text = (3e8).ToString();
                    break;
                case 2:
                    tb2.Text = (3e8).ToString();
                    break;
            }
        }

        private void bSqr_Click(object sender, EventArgs e)
        {
            InsertExpression(Operation.SQR);
        }

        private void bRoot_Click(object sender, EventArgs e)
        {
            InsertExpression(Operation.SQRT);
        }

        private void bLn_Click(object sender, EventArgs e)
        {
            InsertExpression(Operation.LN);
        }

        /// <summary>
        /// Formula.UseDegrees is static, so the change applies to every later evaluation through
        /// Formula.
        /// </summary>
        private void rDeg_Click(object sender, EventArgs e)
        {
            CalculatorCoreModule.Formula.UseDegrees = true;
        }

        private void rRad_Click(object sender, EventArgs e)
        {
            CalculatorCoreModule.Formula.UseDegrees = false;
        }

        /// <summary>
        /// The arc flag is checked before hyp. cbArc_Click and cbHyp_Click clear each other's flag,
        /// so at most one is set through this form and the plain function is used when neither is.
        /// </summary>
        private void bSin_Click(object sender, EventArgs e)
        {
            if (CalculatorCoreModule.Calculator.ArcFunction)
                InsertExpression(Operation.ASIN);
            else
                if (CalculatorCoreModule.Calculator.HypFunction)
                    InsertExpression(Operation.SH);
                else
                    InsertExpression(Operation.SIN);
        }

        /// <summary>
        /// The last else binds to the inner if, so this makes the same three-way choice as
        /// bSin_Click.
        /// </summary>
        private void bCos_Click(object sender, EventArgs e)
        {
            if (CalculatorCoreModule.Calculator.ArcFunction)
                InsertExpression(Operation.ACOS);
            else
                if (CalculatorCoreModule.Calculator.HypFunction)
                    InsertExpression(Operation.CH);
            else
                InsertExpression(Operation.COS);
        }

        private void bTan_Click(object sender, EventArgs e)
        {
            if (CalculatorCoreModule.Calculator.ArcFunction)
                InsertExpression(Operation.ATAN);
            else
                if (CalculatorCoreModule.Calculator.HypFunction)
                    InsertExpression(Operation.TH);
            else
                InsertExpression(Operation.TAN);
        }

        private void bLog_Click(object sender, EventArgs e)
        {
            InsertExpression(Operation.LOG);
        }

        /// <summary>
        /// Uses both fields: x is the base and y the exponent.
        /// </summary>
        private void bPower_Click(object sender, EventArgs e)
        {
            InsertExpression(Operation.POWER);
        }

        private void bSqr_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertSquare");
        }

        private void bRoot_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertSqrt");
        }

        private void bSin_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertSin");
        }

        private void bCos_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertCos");
        }

        private void bTan_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertTan");
        }

        private void bLn_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertLN");
        }

        private void bLog_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertLog");
        }

        private void bPower_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertPower");
        }

        private void bExp_Click(object sender, EventArgs e)
        {
            InsertExpression(Operation.EXP);
        }

        private void bExp_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertExp");
        }

        private void rRad_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shown modally with this form as owner, so the calculator waits until it closes.
        /// </summary>
        private void bStat_Click(object sender, EventArgs e)
        {
            CalculatorGUI.Stat stat = new CalculatorGUI.Stat();
            stat.ShowDialog(this);
        }

        private void bStat_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_StatWindow");
        }

        /// <summary>
        /// Converts the shown result, not the expression, into mantissa and exponent through
        /// Calculator.ToStandardFormat and writes them as "rEp". It returns without a change when
        /// tbRes does not parse, such as when it is empty or "ERR".
        /// </summary>
        private void bStdf_Click(object sender, EventArgs e)
        {//инж. вид
            double num1;
            if (!double.TryParse(tbRes.Text, out num1))
                return;
            double r;
            double p;
            Calculator.ToStandardFormat(num1, out r, out p);
            tbRes.Text = r.ToString() + "E" + p.ToString();
            tbExpression.Focus();
        }

        private void bStdf_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_ToSciFormat");
        }

        /// <summary>
        /// Opened non-modally, so several instances can be open alongside the calculator.
        /// </summary>
        private void bApprox_Click(object sender, EventArgs e)
        {
            CalculatorGUI.ApproxForm approx = new CalculatorGUI.ApproxForm();
            approx.Show();
        }

        /// <summary>
        /// This is the AcceptButton and the miCountExpression handler, so Enter and the menu run it
        /// too. An empty expression does nothing. The text is parsed, then evaluated with 0.0 for
        /// both further arguments. Only successful results are added to History; any exception from
        /// parsing or evaluation shows "ERR" and a message box.
        /// </summary>
        private void bCountExpression_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbExpression.Text == "")
                    return;
                tbRes.Text = "";
                double result = Formula.CountFunction(Formula.ParseString(tbExpression.Text), 0.0, 0.0);
                tbRes.Text = result.ToString();
                tbExpression.Focus();

                History.obj.AddRecord(tbExpression.Text, result, "");//прибавили в лист
            }
            catch (Exception ex)
            {
                tbRes.Text = "ERR";
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        /// <summary>
        /// Each digit button inserts its character at the caret through InsertSymbol.
        /// </summary>
        private void bInsert1_Click(object sender, EventArgs e)
        {
            InsertSymbol('1');
        }

        private void bInsert2_Click(object sender, EventArgs e)
        {
            InsertSymbol('2');
        }

        private void bInsert3_Click(object sender, EventArgs e)
        {
            InsertSymbol('3');
        }

        private void bInsert4_Click(object sender, EventArgs e)
        {
            InsertSymbol('4');
        }

        private void bInsert5_Click(object sender, EventArgs e)
        {
            InsertSymbol('5');
        }

        private void bInsert7_Click(object sender, EventArgs e)
        {
            InsertSymbol('7');
        }

        private void bInsert6_Click(object sender, EventArgs e)
        {
            InsertSymbol('6');
        }

        private void bInsert9_Click(object sender, EventArgs e)
        {
            InsertSymbol('9');
        }

        private void bInsert8_Click(object sender, EventArgs e)
        {
            InsertSymbol('8');
        }

        private void bInsert0_Click(object sender, EventArgs e)
        {
            InsertSymbol('0');
        }

        /// <summary>
        /// Inserts a comma into the expression.
        /// </summary>
        private void bInsertComma_Click(object sender, EventArgs e)
        {
            InsertSymbol(',');
        }

        private void bInsertComma_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertDecimalSeparator");
        }

        /// <summary>
        /// Inserts Memory as current-culture text at the caret, ignoring SelectedField.
        /// </summary>
        private void bFromMemory_Click(object sender, EventArgs e)
        {
            InsertString(Memory.ToString());
        }

        /// <summary>
        /// Inserts the two letters p and i, not the π glyph shown on the button; each call moves
        /// the caret, so they land in order.
        /// </summary>
        private void bInsertPi_Click(object sender, EventArgs e)
        {
            InsertSymbol('p');
            InsertSymbol('i');
        }

        private void bInsertPi_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertPi");
        }

        private void bInsertSymbE_Click(object sender, EventArgs e)
        {
            InsertSymbol('e');
        }

        private void bInsertSymbE_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertE");
        }

        private void bLinShow_Click(object sender, EventArgs e)
        {
            LinForm f = new LinForm();
            f.Show();
        }

        /// <summary>
        /// Uses tb1 as mantissa and tb2 as exponent; see the STDF template.
        /// </summary>
        private void bInsertStdf_Click(object sender, EventArgs e)
        {
            //инж. вид
            InsertExpression(Operation.STDF);
        }

        private void bIntrpShow_Click(object sender, EventArgs e)
        {
            InterpForm f = new InterpForm();
            f.Show();
        }

        /// <summary>
        /// Shows a fixed about text in a plain message box, not owned by this form.
        /// </summary>
        private void bAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Инженерный калькулятор 2.2\n\nРазработчик: SyvoRia\nЛицензия: MIT\nСайт: http://author-blog.example/\nРепозиторий: https://repo.example/project/author/calculator", "О программе");
        }

        private void bInsertStdf_MouseHover(object sender, EventArgs e)
        {
            //инж. вид
            sAbout.Text = RES.Get("Tooltips_InsertSci");
        }

        /// <summary>
        /// Application.Exit raises FormClosing for this form, so the workplace is still saved on
        /// this path.
        /// </summary>
        private void miExit_Click(object sender, EventArgs e)
        {
            //выход из приложения
            Application.Exit();
        }

        private void miIntegral_Click(object sender, EventArgs e)
        {
            IntegralForm f = new IntegralForm();
            f.Show();
        }

        private void miEqSystem_Click(object sender, EventArgs e)
        {
            EqSystemForm f = new EqSystemForm();
            f.Show();
        }

        private void miODU_Click(object sender, EventArgs e)
        {
            OduForm f = new OduForm();
            f.Show();
        }

        /// <summary>
        /// Opens a web page through the shell's default handler.
        /// </summary>
        private void miHomepage_Click(object sender, EventArgs e)
        {
            ShellExecute(0, "open", "http://author-blog.example/2016/11/v2.html", "", "", 1);
        }

        /// <summary>
        /// Builds the help path from the executable's directory, so it does not depend on the
        /// current working directory.
        /// </summary>
        private void miHelp_Click(object sender, EventArgs e)
        {
            Directory.GetCurrentDirectory();
            ShellExecute(0, "open", AppDirectory() + "help\\index.htm", "", "", 1);
        }

        private void miOnlineHelp_Click(object sender, EventArgs e)
        {
            ShellExecute(0, "open", "http://author-blog.example/p/blog-page_26.html", "", "", 1);
        }

        private void miSourceRepo_Click(object sender, EventArgs e)
        {
            ShellExecute(0, "open", "https://repo.example/project/author/calculator", "", "", 1);
        }

        private void miLicense_Click(object sender, EventArgs e)
        {
            // Opens license.txt from the executable's directory with its associated program.
            ShellExecute(0, "open", AppDirectory() + "license.txt", "", "", 1);
        }

        /// <summary>
        /// Toggles arc mode and forces hyp off, unchecking cbHyp to match. The clicked box checks
        /// itself, so box and flag stay in step as long as both start false, as the constructor
        /// ensures.
        /// </summary>
        private void cbArc_Click(object sender, EventArgs e)
        {
            CalculatorCoreModule.Calculator.ArcFunction = !CalculatorCoreModule.Calculator.ArcFunction;
            CalculatorCoreModule.Calculator.HypFunction = false;
            cbHyp.Checked = false;
        }

        /// <summary>
        /// The mirror of cbArc_Click: toggles hyp, forces arc off and unchecks cbArc.
        /// </summary>
        private void cbHyp_Click(object sender, EventArgs e)
        {
            CalculatorCoreModule.Calculator.HypFunction = !CalculatorCoreModule.Calculator.HypFunction;
            CalculatorCoreModule.Calculator.ArcFunction = false;
            cbArc.Checked = false;
        }

        private void miUserFunctions_Click(object sender, EventArgs e)
        {
            UserFuncForm f = new UserFuncForm();
            f.Show();
        }

        private void cbArc_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_SwitchToArc");
        }

        private void cbHyp_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_SwitchToHyp");
        }

        private void bInsertAbs_Click(object sender, EventArgs e)
        {
            InsertExpression(Operation.ABS);
        }

        private void bInsertAbs_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertAbs");

        }

        /// <summary>
        /// Inserts the same degree, minute and second characters as the Alt+D, Alt+M and Alt+S
        /// shortcuts in tbExpression_KeyDown.
        /// </summary>
        private void bInsertDegree_Click(object sender, EventArgs e)
        {
            InsertSymbol('°');
        }

        private void bInsertMinute_Click(object sender, EventArgs e)
        {
            InsertSymbol('′');
        }

        private void bInsertSecond_Click(object sender, EventArgs e)
        {
            InsertSymbol('″');
        }

        private void bInsertDegree_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertDeg");
        }

        private void bInsertMinute_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertMin");
        }

        private void bInsertSecond_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertSec");
        }
        /// <summary>
        /// With Alt held, the listed letters insert symbols or templates. Every Alt key press is
        /// then marked handled and its KeyPress suppressed, including unlisted letters, so none of
        /// them types into the box. Without Alt the key passes through unchanged.
        /// </summary>
        private void tbExpression_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.D: InsertSymbol('°'); break;
                    case Keys.M: InsertSymbol('′'); break;
                    case Keys.S: InsertSymbol('″'); break;
                    case Keys.P:
                        InsertSymbol('p'); InsertSymbol('i');
                        break;
                    case Keys.L: InsertExpression(Operation.LN); break;
                    case Keys.R: InsertExpression(Operation.SQRT); break;
                    case Keys.Q: InsertExpression(Operation.SQR); break;
                    case Keys.E: InsertExpression(Operation.EXP); break;
                }
                e.Handled = true; e.SuppressKeyPress = true;
            }
            else e.Handled = false;
        }

        private void miDiagram_Click(object sender, EventArgs e)
        {
            DiagramForm df = new DiagramForm();
            df.ShowDialog(this);
        }

        /// <summary>
        /// Shown non-modally but owned by this form, so it stays above the calculator and closes
        /// with it.
        /// </summary>
        private void miGraphForm_Click(object sender, EventArgs e)
        {
            Graph_form gf = new Graph_form();
            gf.Show(this);
        }

        /// <summary>
        /// The management dialogs below are modal, so core collections are not edited from two
        /// places at once through this form.
        /// </summary>
        private void miConstants_Click(object sender, EventArgs e)
        {
            ConstantsForm f = new ConstantsForm();
            f.ShowDialog(this);
        }

        private void miUnits_Click(object sender, EventArgs e)
        {
            UnitsForm f = new UnitsForm();
            f.ShowDialog(this);
        }

        private void miUnitCategories_Click(object sender, EventArgs e)
        {
            UnitCatsForm f = new UnitCatsForm();
            f.ShowDialog(this);
        }

        /// <summary>
        /// The true argument opens ConstantsForm in picking mode; an empty InsertionText means
        /// nothing was chosen. The expression gets the text at the caret, while x or y has its
        /// whole text replaced.
        /// </summary>
        private void miInsertConstant_Click(object sender, EventArgs e)
        {
            ConstantsForm f = new ConstantsForm(true);
            f.ShowDialog(this);
            if (f.InsertionText == "")
                return;
            switch (SelectedField)
            {
                case 0:
                    InsertString(f.InsertionText);
                    break;
                case 1:
                    tb1.Text = f.InsertionText;
                    break;
                case 2:
                    tb2.Text = f.InsertionText;
                    break;
            }
        }

        /// <summary>
        /// Same routing as the constants, using the Memory value.
        /// </summary>
        private void miInsertFromMemory_Click(object sender, EventArgs e)
        {
            switch (SelectedField)
            {
                case 0:
                    InsertString(Memory.ToString());
                    break;
                case 1:
                    tb1.Text = Memory.ToString();
                    break;
                case 2:
                    tb2.Text = Memory.ToString();
                    break;
            }
        }

        /// <summary>
        /// Field 0 sends the menu's choice into the expression at the caret.
        /// </summary>
        private void bMenu0_Click(object sender, EventArgs e)
        {
            SelectedField = 0;
            this.Menu1.Show(this.bMenu0, new Point(0, 0));
        }

        private void bMenu1_MouseHover(object sender, EventArgs e)
        {
            sAbout.Text = RES.Get("Tooltips_InsertValueMenu");
        }

        /// <summary>
        /// Writes the workplace to the file the constructor loaded. Any exception is ignored, so a
        /// failed save never stops the window from closing.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CalculatorCoreModule.Calculator.SaveWorkplace(AppDirectory() + "workplace.dat");
            }
            catch (Exception )
            {
                ;
            }
        }

        /// <summary>
        /// Cancelling the save dialog does nothing. A failure builds its message from a resource
        /// format with the chosen file name and the failing method (ex.TargetSite), and puts the
        /// exception source in the title.
        /// </summary>
        private void miSaveWorkplace_Click(object sender, EventArgs e)
        {//сохранить рабочее окружение

            try
            {
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return;
                Calculator.SaveWorkplace(sfd.FileName);

            }
            catch (Exception ex)
            {
                var message =
                    string.Format(RES.Get("Errors_FileSaveFailedFmt"), sfd.FileName,
                        ex.TargetSite);

                MessageBox.Show(this, message + Environment.NewLine + ex.Message,
                    RES.Get("Errors_ErrorInModule") + " " + ex.Source);

            }
        }

        /// <summary>
        /// LoadWorkplace signals failure through its bool result, not an exception, here. Unlike
        /// startup, a failed load shows an error and does not fall back to the initial workplace.
        /// </summary>
        private void miLoadWorkplace_Click(object sender, EventArgs e)
        {//загрузить рабочее окружение

            //Загрузка рабочего окружения (загрузка данных из файла)

            if (ofn.ShowDialog(this) != DialogResult.OK)
                return;

            Boolean b = Calculator.LoadWorkplace(ofn.FileName);

            if (b == false)//ошибка
                RES.ErrorMsg(this, "Errors_WorkplaceLoadFailed");
        }

        private void miProtocol_Click(object sender, EventArgs e)
        {
            HistoryForm f = new HistoryForm();
            f.Show();
        }

        /// <summary>
        /// Opens the list calculator empty; miOpenTextFile_Click opens it with a file.
        /// </summary>
        private void miCountList_Click(object sender, EventArgs e)
        {
            CalculateListForm f = new CalculateListForm();
            f.Show();
        }

        /// <summary>
        /// For the expression, InsertCustomFunction wraps x, or the selection, and y as arguments.
        /// For x or y, the field is replaced by an empty call "name( )".
        /// </summary>
        private void miInsertUserFunction_Click(object sender, EventArgs e)
        {
            UserFuncForm f = new UserFuncForm(true);
            f.ShowDialog(this);
            if (f.InsertionText == "")
                return;
            switch (SelectedField)
            {
                case 0:
                    InsertCustomFunction(f.InsertionText);
                    break;
                case 1:
                    tb1.Text = f.InsertionText + "( )";
                    break;
                case 2:
                    tb2.Text = f.InsertionText + "( )";
                    break;
            }
        }

        /// <summary>
        /// A space is put before the unit name. In x or y the name is appended to the existing text
        /// rather than replacing it, e.g. tb1 "5" and unit "m" give "5 m".
        /// </summary>
        private void miInsertUnit_Click(object sender, EventArgs e)
        {
            UnitsForm f = new UnitsForm(true);
            f.ShowDialog(this);
            if (f.InsertionText == "")
                return;
            f.InsertionText = " " + f.InsertionText;
            switch (SelectedField)
            {
                case 0:
                    InsertString(f.InsertionText);
                    break;
                case 1:
                    tb1.Text += f.InsertionText;
                    break;
                case 2:
                    tb2.Text += f.InsertionText;
                    break;
            }
        }

        /// <summary>
        /// Only a confirmed dialog opens CalculateListForm, which gets the chosen file's path.
        /// </summary>
        private void miOpenTextFile_Click(object sender, EventArgs e)
        {//открываем файл со списком выражений
            if (openTextFile.ShowDialog(this) == DialogResult.OK)
            {
                CalculateListForm f = new CalculateListForm(openTextFile.FileName);
                f.Show();
            }
        }

        /// <summary>
        /// Clearing y first makes InsertCustomFunction emit a one-argument call, " erf(x)";
        /// whatever the user had in y is lost.
        /// </summary>
        private void bInsertErf_Click(object sender, EventArgs e)
        {
            tb2.Text = "";
            InsertCustomFunction("erf");
        }

        /// <summary>
        /// Same as bInsertErf_Click with erfc.
        /// </summary>
        private void bInsertErfc_Click(object sender, EventArgs e)
        {
            tb2.Text = "";
            InsertCustomFunction("erfc");
        }

        /// <summary>
        /// Confirmation comes first, and No leaves everything unchanged. The four core collections
        /// are cleared before LoadInitialWorkplace, so the defaults go into empty collections. The
        /// result is written to workplace.dat only when the form closes.
        /// </summary>
        private void miRestore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                        (RES.Get("Messages_Reset1") + "\n" + RES.Get("Messages_Reset2")),
                        RES.Get("Messages_Warning"), MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                return;

            // Сброс пользовательских функций
            CalculatorCoreModule.Calculator.UserFunctions.Clear();
            // Сброс констант
            CalculatorCoreModule.Calculator.Constants.Clear();
            // Сброс категорий
            CalculatorCoreModule.Calculator.UnitCats.Clear();
            // Сброс единиц измерения
            CalculatorCoreModule.Calculator.Units.Clear();
            Calculator.LoadInitialWorkplace();
        }

        /// <summary>
        /// SelectionEnabled false opens FuncsForm only for managing functions. A form shown with
        /// ShowDialog is not disposed on close, so it is disposed explicitly.
        /// </summary>
        private void miProgrammableFunc_Click(object sender, EventArgs e)
        {
            var funcForm = new FuncsForm();
            funcForm.SelectionEnabled = false;
            funcForm.ShowDialog(this);
            funcForm.Dispose();
        }

        /// <summary>
        /// SelectedFunc is read only when IsSelected is true and before Dispose. The routing by
        /// SelectedField matches miInsertUserFunction_Click.
        /// </summary>
        private void miInsertProgrammableFunc_Click(object sender, EventArgs e)
        {
            var funcForm = new FuncsForm();
            funcForm.SelectionEnabled = true;
            funcForm.ShowDialog(this);

            if (funcForm.IsSelected)
            {
                switch (SelectedField)
                {
                    case 0:
                        InsertCustomFunction(funcForm.SelectedFunc);
                        break;
                    case 1:
                        tb1.Text = funcForm.SelectedFunc + "( )";
                        break;
                    case 2:
                        tb2.Text = funcForm.SelectedFunc + "( )";
                        break;
                }
            }
            funcForm.Dispose();
        }

        /// <summary>
        /// Holds non-control components such as Menu1 so that Dispose releases them with the form.
        /// </summary>
        private IContainer components;
        private Label label1;
        private Label label2;
        /// <summary>
        /// The x argument: InsertExpression and InsertCustomFunction use it as the first operand,
        /// falling back to the expression's selection when it is empty.
        /// </summary>
        private TextBox tb1;
        /// <summary>
        /// The y argument, used only by templates that take a second operand.
        /// </summary>
        private TextBox tb2;
        private Button bAdd;
        private Button bSub;
        private Button bMulty;
        private Button bDivide;
        private Button bReset;
        private Button bSave1;
        private StatusStrip StatusStrip1;
        private ToolStripStatusLabel sbLabel1;
        private ToolStripStatusLabel sMemory;
        private ToolStripStatusLabel sAbout;
        private Button bMenu1;
        /// <summary>
        /// One context menu shared by bMenu0, bMenu1 and bMenu2; SelectedField tells its handlers
        /// which field opened it.
        /// </summary>
        private ContextMenuStrip Menu1;
        private ToolStripMenuItem miPi1;
        private ToolStripMenuItem miE1;
        private Button bMenu2;
        private Button bSqr;
        private Button bRoot;
        private Button bLn;
        private RadioButton rDeg;
        private RadioButton rRad;
        private GroupBox groupBox1;
        private Button bSin;
        private Button bCos;
        private Button bTan;
        private Button bLog;
        private Button bPower;
        private Button bExp;
        private Button bStat;
        private ToolStripMenuItem miInsertMenu;
        private Button bStdf;
        /// <summary>
        /// Multiline, with HideSelection off, so the selection stays visible and usable while a
        /// button has focus; that lets the insert handlers wrap selected text.
        /// </summary>
        private TextBox tbExpression;
        private Label labelCalculateExpression;
        /// <summary>
        /// Read-only, so it changes only through evaluation, bStdf_Click and bReset_Click.
        /// </summary>
        private TextBox tbRes;
        private Label labelResult;
        private Button bCountExpression;
        private Label labelInsertExpression;
        private Label labelInsertChar;
        private Panel pInsertSymbol;
        private Button bInsert1;
        private Button bInsert2;
        private Button bInsert3;
        private Button bInsert4;
        private Button bInsert5;
        private Button bInsert7;
        private Button bInsert6;
        private Button bInsert9;
        private Button bInsert8;
        private Button bInsert0;
        private Button bInsertComma;
        private Panel pInsertExpr;
        private Button bInsertPi;
        private Button bInsertSymbE;
        private Button bInsertStdf;
        private Button bAbout;
        private ToolStripMenuItem miWorkplace;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem miExit;
        private ToolStripMenuItem miCalculations;
        private ToolStripMenuItem miStat;
        private ToolStripMenuItem miInterp;
        private ToolStripMenuItem miApprox;
        private ToolStripMenuItem miLinSistem;
        private ToolStripMenuItem miIntegral;
        private ToolStripMenuItem miEqSystem;
        private ToolStripMenuItem miODU;
        private ToolStripMenuItem miHelpMenu;
        private ToolStripMenuItem miHelp;
        private ToolStripMenuItem miHomepage;
        private ToolStripMenuItem miOnlineHelp;
        private ToolStripMenuItem miAbout;
        private CheckBox cbArc;
        private CheckBox cbHyp;
        private Button bInsertAbs;
        private Button bInsertSecond;
        private Button bInsertMinute;
        private Button bInsertDegree;
        private ToolStripMenuItem miDiagram;
        private ToolStripMenuItem miGraphForm;
        private ToolStripMenuItem miConstants;
        private ToolStripMenuItem miSourceRepo;
        private ToolStripMenuItem miUserFunc;
        private ToolStripMenuItem miUnits;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem miUnitCategories;
        private ToolStripMenuItem miInsertConstant;
        private ToolStripMenuItem miInsertFromMemory;
        private ToolStripSeparator toolStripSeparator5;
        private Button bMenu0;
        private ToolStripMenuItem miSaveWorkplace;
        private ToolStripMenuItem miLoadWorkplace;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem miCountExpression;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Open and save dialogs for workplace .dat files, used by the load and save menu items.
        /// </summary>
        private OpenFileDialog ofn;
        private SaveFileDialog sfd;
        private ToolStripMenuItem miProtocol;
        private ToolStripMenuItem miCountList;
        private ToolStripMenuItem miInsertUserFunction;
        private ToolStripMenuItem miInsertUnit;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem miOpenTextFile;
        private OpenFileDialog openTextFile;
        private Button bInsertErfc;
        private Button bInsertErf;
        private ToolStripMenuItem miRestore;
        private ToolStripMenuItem miProgrammableFunc;
        private ToolStripMenuItem miInsertProgrammableFunc;
        private ToolStripMenuItem miLicense;

        /// <summary>
        /// Releases the components container, including Menu1, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its layout and wires its events, with layout suspended until
        /// the end. It makes bCountExpression the AcceptButton and bReset the CancelButton, and
        /// points the MouseLeave of most hover-capable controls at bAdd_MouseLeave. It must run
        /// before any code touches the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.label1 = new Label();
            this.label2 = new Label();
            this.tb1 = new TextBox();
            this.tb2 = new TextBox();
            this.bReset = new Button();
            this.bSave1 = new Button();
            this.sAbout = new ToolStripStatusLabel();
            this.sbLabel1 = new ToolStripStatusLabel();
            this.sMemory = new ToolStripStatusLabel();
            this.Menu1 = new ContextMenuStrip(this.components);
            this.miInsertMenu = new ToolStripMenuItem();
            this.miInsertFromMemory = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.miPi1 = new ToolStripMenuItem();
            this.miE1 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.miInsertConstant = new ToolStripMenuItem();
            this.miInsertUserFunction = new ToolStripMenuItem();
            this.miInsertUnit = new ToolStripMenuItem();
            this.miInsertProgrammableFunc = new ToolStripMenuItem();
            this.bLn = new Button();
            this.rDeg = new RadioButton();
            this.rRad = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.bSin = new Button();
            this.bCos = new Button();
            this.bTan = new Button();
            this.bLog = new Button();
            this.bStat = new Button();
            this.bStdf = new Button();
            this.StatusStrip1 = new StatusStrip();
            this.tbExpression = new TextBox();
            this.labelCalculateExpression = new Label();
            this.tbRes = new TextBox();
            this.labelResult = new Label();
            this.bCountExpression = new Button();
            this.labelInsertExpression = new Label();
            this.labelInsertChar = new Label();
            this.pInsertSymbol = new Panel();
            this.bInsertSecond = new Button();
            this.bInsertMinute = new Button();
            this.bInsertDegree = new Button();
            this.bInsertComma = new Button();
            this.bInsert0 = new Button();
            this.bInsert9 = new Button();
            this.bInsertSymbE = new Button();
            this.bInsert8 = new Button();
            this.bInsert7 = new Button();
            this.bInsert6 = new Button();
            this.bInsert5 = new Button();
            this.bInsertPi = new Button();
            this.bInsert4 = new Button();
            this.bInsert3 = new Button();
            this.bInsert2 = new Button();
            this.bInsert1 = new Button();
            this.bAdd = new Button();
            this.bSub = new Button();
            this.bMulty = new Button();
            this.bDivide = new Button();
            this.pInsertExpr = new Panel();
            this.bInsertAbs = new Button();
            this.bSqr = new Button();
            this.bInsertErfc = new Button();
            this.bInsertErf = new Button();
            this.bInsertStdf = new Button();
            this.bPower = new Button();
            this.bRoot = new Button();
            this.bExp = new Button();
            this.bMenu1 = new Button();
            this.bMenu2 = new Button();
            this.bAbout = new Button();
            this.miWorkplace = new ToolStripMenuItem();
            this.miSaveWorkplace = new ToolStripMenuItem();
            this.miLoadWorkplace = new ToolStripMenuItem();
            this.miRestore = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.miConstants = new ToolStripMenuItem();
            this.miUserFunc = new ToolStripMenuItem();
            this.miUnits = new ToolStripMenuItem();
            this.miUnitCategories = new ToolStripMenuItem();
            this.miProgrammableFunc = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.miExit = new ToolStripMenuItem();
            this.miCalculations = new ToolStripMenuItem();
            this.miCountExpression = new ToolStripMenuItem();
            this.miCountList = new ToolStripMenuItem();
            this.miOpenTextFile = new ToolStripMenuItem();
            this.miProtocol = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.miStat = new ToolStripMenuItem();
            this.miDiagram = new ToolStripMenuItem();
            this.miIntegral = new ToolStripMenuItem();
            this.miInterp = new ToolStripMenuItem();
            this.miApprox = new ToolStripMenuItem();
            this.miLinSistem = new ToolStripMenuItem();
            this.miEqSystem = new ToolStripMenuItem();
            this.miODU = new ToolStripMenuItem();
            this.miGraphForm = new ToolStripMenuItem();
            this.miHelpMenu = new ToolStripMenuItem();
            this.miHelp = new ToolStripMenuItem();
            this.miHomepage = new ToolStripMenuItem();
            this.miOnlineHelp = new ToolStripMenuItem();
            this.miSourceRepo = new ToolStripMenuItem();
            this.miLicense = new ToolStripMenuItem();
            this.miAbout = new ToolStripMenuItem();
            this.cbArc = new CheckBox();
            this.cbHyp = new CheckBox();
            this.menuStrip1 = new MenuStrip();
            this.bMenu0 = new Button();
            this.ofn = new OpenFileDialog();
            this.sfd = new SaveFileDialog();
            this.openTextFile = new OpenFileDialog();
            this.Menu1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.pInsertSymbol.SuspendLayout();
            this.pInsertExpr.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 130);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "x";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(17, 171);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "y";
            // 
            // tb1
            // 
            this.tb1.Location = new Point(43, 128);
            this.tb1.Margin = new Padding(4);
            this.tb1.Name = "tb1";
            this.tb1.Size = new Size(109, 22);
            this.tb1.TabIndex = 2;
            // 
            // tb2
            // 
            this.tb2.Location = new Point(43, 167);
            this.tb2.Margin = new Padding(4);
            this.tb2.Name = "tb2";
            this.tb2.Size = new Size(107, 22);
            this.tb2.TabIndex = 3;
            // 
            // bReset
            // 
            this.bReset.DialogResult = DialogResult.Cancel;
            this.bReset.Location = new Point(11, 282);
            this.bReset.Margin = new Padding(4);
            this.bReset.Name = "bReset";
            this.bReset.Size = new Size(123, 27);
            this.bReset.TabIndex = 8;
            this.bReset.Text = "Сброс (ESC)";
            this.bReset.UseVisualStyleBackColor = true;
            this.bReset.Click += new EventHandler(this.bReset_Click);
            // 
            // bSave1
            // 
            this.bSave1.Location = new Point(240, 250);
            this.bSave1.Margin = new Padding(4);
            this.bSave1.Name = "bSave1";
            this.bSave1.Size = new Size(110, 27);
            this.bSave1.TabIndex = 9;
            this.bSave1.Text = ">в память";
            this.bSave1.UseVisualStyleBackColor = true;
            this.bSave1.Click += new EventHandler(this.bSave1_Click);
            // 
            // sAbout
            // 
            this.sAbout.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.sAbout.Name = "sAbout";
            this.sAbout.Size = new Size(715, 24);
            this.sAbout.Spring = true;
            this.sAbout.Text = "(c) SyvoRia Inc.";
            this.sAbout.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sbLabel1
            // 
            this.sbLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.sbLabel1.Name = "sbLabel1";
            this.sbLabel1.Size = new Size(80, 24);
            this.sbLabel1.Text = "В памяти:";
            // 
            // sMemory
            // 
            this.sMemory.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.sMemory.Name = "sMemory";
            this.sMemory.Size = new Size(32, 24);
            this.sMemory.Text = "0.0";
            // 
            // Menu1
            // 
            this.Menu1.ImageScalingSize = new Size(20, 20);
            this.Menu1.Items.AddRange(new ToolStripItem[] {
            this.miInsertMenu,
            this.miInsertFromMemory,
            this.toolStripSeparator5,
            this.miPi1,
            this.miE1,
            this.toolStripSeparator4,
            this.miInsertConstant,
            this.miInsertUserFunction,
            this.miInsertUnit,
            this.miInsertProgrammableFunc});
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new Size(276, 208);
            // 
            // miInsertMenu
            // 
            this.miInsertMenu.Enabled = false;
            this.miInsertMenu.Name = "miInsertMenu";
            this.miInsertMenu.Size = new Size(275, 24);
            this.miInsertMenu.Text = "==Вставить==";
            // 
            // miInsertFromMemory
            // 
            this.miInsertFromMemory.Name = "miInsertFromMemory";
            this.miInsertFromMemory.Size = new Size(275, 24);
            this.miInsertFromMemory.Text = "Значение из памяти";
            this.miInsertFromMemory.Click += new EventHandler(this.miInsertFromMemory_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(272, 6);
            // 
            // miPi1
            // 
            this.miPi1.Name = "miPi1";
            this.miPi1.Size = new Size(275, 24);
            this.miPi1.Text = "Pi";
            this.miPi1.Click += new EventHandler(this.miPi1_Click);
            // 
            // miE1
            // 
            this.miE1.Name = "miE1";
            this.miE1.Size = new Size(275, 24);
            this.miE1.Text = "e ";
            this.miE1.Click += new EventHandler(this.miE1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(272, 6);
            // 
            // miInsertConstant
            // 
            this.miInsertConstant.Name = "miInsertConstant";
            this.miInsertConstant.Size = new Size(275, 24);
            this.miInsertConstant.Text = "Константа";
            this.miInsertConstant.Click += new EventHandler(this.miInsertConstant_Click);
            // 
            // miInsertUserFunction
            // 
            this.miInsertUserFunction.Name = "miInsertUserFunction";
            this.miInsertUserFunction.Size = new Size(275, 24);
            this.miInsertUserFunction.Text = "Пользовательская функция";
            this.miInsertUserFunction.Click += new EventHandler(this.miInsertUserFunction_Click);
            // 
            // miInsertUnit
            // 
            this.miInsertUnit.Name = "miInsertUnit";
            this.miInsertUnit.Size = new Size(275, 24);
            this.miInsertUnit.Text = "Единица измерения";
            this.miInsertUnit.Click += new EventHandler(this.miInsertUnit_Click);
            // 
            // miInsertProgrammableFunc
            // 
            this.miInsertProgrammableFunc.Name = "miInsertProgrammableFunc";
            this.miInsertProgrammableFunc.Size = new Size(275, 24);
            this.miInsertProgrammableFunc.Text = "Программируемая функция";
            this.miInsertProgrammableFunc.Click += new EventHandler(this.miInsertProgrammableFunc_Click);
            // 
            // bLn
            // 
            this.bLn.BackColor = Color.White;
            this.bLn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bLn.ForeColor = Color.FromArgb(0, 0, 192);
            this.bLn.Location = new Point(209, 31);
            this.bLn.Margin = new Padding(4);
            this.bLn.Name = "bLn";
            this.bLn.Size = new Size(44, 39);
            this.bLn.TabIndex = 19;
            this.bLn.Text = "LN";
            this.bLn.TextAlign = ContentAlignment.TopLeft;
            this.bLn.UseVisualStyleBackColor = false;
            this.bLn.Click += new EventHandler(this.bLn_Click);
            this.bLn.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bLn.MouseHover += new EventHandler(this.bLn_MouseHover);
            // 
            // rDeg
            // 
            this.rDeg.AutoSize = true;
            this.rDeg.Checked = true;
            this.rDeg.Location = new Point(12, 22);
            this.rDeg.Margin = new Padding(4);
            this.rDeg.Name = "rDeg";
            this.rDeg.Size = new Size(58, 21);
            this.rDeg.TabIndex = 21;
            this.rDeg.TabStop = true;
            this.rDeg.Text = "град";
            this.rDeg.UseVisualStyleBackColor = true;
            this.rDeg.Click += new EventHandler(this.rDeg_Click);
            // 
            // rRad
            // 
            this.rRad.AutoSize = true;
            this.rRad.Location = new Point(13, 48);
            this.rRad.Margin = new Padding(4);
            this.rRad.Name = "rRad";
            this.rRad.Size = new Size(53, 21);
            this.rRad.TabIndex = 22;
            this.rRad.Text = "рад";
            this.rRad.UseVisualStyleBackColor = true;
            this.rRad.CheckedChanged += new EventHandler(this.rRad_CheckedChanged);
            this.rRad.Click += new EventHandler(this.rRad_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rRad);
            this.groupBox1.Controls.Add(this.rDeg);
            this.groupBox1.Location = new Point(712, 194);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(108, 82);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Мера углов";
            // 
            // bSin
            // 
            this.bSin.BackColor = Color.White;
            this.bSin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bSin.ForeColor = Color.FromArgb(0, 0, 192);
            this.bSin.Location = new Point(11, 69);
            this.bSin.Margin = new Padding(4);
            this.bSin.Name = "bSin";
            this.bSin.Size = new Size(44, 39);
            this.bSin.TabIndex = 24;
            this.bSin.Text = "sin";
            this.bSin.TextAlign = ContentAlignment.TopLeft;
            this.bSin.UseVisualStyleBackColor = false;
            this.bSin.Click += new EventHandler(this.bSin_Click);
            this.bSin.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bSin.MouseHover += new EventHandler(this.bSin_MouseHover);
            // 
            // bCos
            // 
            this.bCos.BackColor = Color.White;
            this.bCos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bCos.ForeColor = Color.Blue;
            this.bCos.Location = new Point(53, 69);
            this.bCos.Margin = new Padding(4);
            this.bCos.Name = "bCos";
            this.bCos.Size = new Size(47, 39);
            this.bCos.TabIndex = 25;
            this.bCos.Text = "cos";
            this.bCos.TextAlign = ContentAlignment.TopLeft;
            this.bCos.UseVisualStyleBackColor = false;
            this.bCos.Click += new EventHandler(this.bCos_Click);
            this.bCos.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bCos.MouseHover += new EventHandler(this.bCos_MouseHover);
            // 
            // bTan
            // 
            this.bTan.BackColor = Color.White;
            this.bTan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bTan.ForeColor = Color.Blue;
            this.bTan.Location = new Point(97, 69);
            this.bTan.Margin = new Padding(4);
            this.bTan.Name = "bTan";
            this.bTan.Size = new Size(44, 39);
            this.bTan.TabIndex = 26;
            this.bTan.Text = "tan";
            this.bTan.TextAlign = ContentAlignment.TopLeft;
            this.bTan.UseVisualStyleBackColor = false;
            this.bTan.Click += new EventHandler(this.bTan_Click);
            this.bTan.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bTan.MouseHover += new EventHandler(this.bTan_MouseHover);
            // 
            // bLog
            // 
            this.bLog.BackColor = Color.White;
            this.bLog.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bLog.ForeColor = Color.FromArgb(0, 0, 192);
            this.bLog.Location = new Point(252, 31);
            this.bLog.Margin = new Padding(4);
            this.bLog.Name = "bLog";
            this.bLog.Size = new Size(53, 39);
            this.bLog.TabIndex = 27;
            this.bLog.Text = "LOG";
            this.bLog.TextAlign = ContentAlignment.TopLeft;
            this.bLog.UseVisualStyleBackColor = false;
            this.bLog.Click += new EventHandler(this.bLog_Click);
            this.bLog.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bLog.MouseHover += new EventHandler(this.bLog_MouseHover);
            // 
            // bStat
            // 
            this.bStat.Location = new Point(723, 369);
            this.bStat.Margin = new Padding(4);
            this.bStat.Name = "bStat";
            this.bStat.Size = new Size(99, 33);
            this.bStat.TabIndex = 30;
            this.bStat.Text = "СТАТ";
            this.bStat.UseVisualStyleBackColor = true;
            this.bStat.Click += new EventHandler(this.bStat_Click);
            this.bStat.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bStat.MouseHover += new EventHandler(this.bStat_MouseHover);
            // 
            // bStdf
            // 
            this.bStdf.Location = new Point(11, 311);
            this.bStdf.Margin = new Padding(4);
            this.bStdf.Name = "bStdf";
            this.bStdf.Size = new Size(123, 27);
            this.bStdf.TabIndex = 31;
            this.bStdf.Text = "Ст. вид";
            this.bStdf.UseVisualStyleBackColor = true;
            this.bStdf.Click += new EventHandler(this.bStdf_Click);
            this.bStdf.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bStdf.MouseHover += new EventHandler(this.bStdf_MouseHover);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.ImageScalingSize = new Size(20, 20);
            this.StatusStrip1.Items.AddRange(new ToolStripItem[] {
            this.sAbout,
            this.sbLabel1,
            this.sMemory});
            this.StatusStrip1.Location = new Point(0, 414);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Padding = new Padding(1, 0, 19, 0);
            this.StatusStrip1.Size = new Size(847, 30);
            this.StatusStrip1.SizingGrip = false;
            this.StatusStrip1.TabIndex = 13;
            this.StatusStrip1.Text = "statusStrip1";
            // 
            // tbExpression
            // 
            this.tbExpression.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.tbExpression.HideSelection = false;
            this.tbExpression.Location = new Point(11, 53);
            this.tbExpression.Margin = new Padding(4);
            this.tbExpression.Multiline = true;
            this.tbExpression.Name = "tbExpression";
            this.tbExpression.Size = new Size(283, 128);
            this.tbExpression.TabIndex = 33;
            this.tbExpression.KeyDown += new KeyEventHandler(this.tbExpression_KeyDown);
            // 
            // labelCalculateExpression
            // 
            this.labelCalculateExpression.AutoSize = true;
            this.labelCalculateExpression.Location = new Point(9, 30);
            this.labelCalculateExpression.Margin = new Padding(4, 0, 4, 0);
            this.labelCalculateExpression.Name = "labelCalculateExpression";
            this.labelCalculateExpression.Size = new Size(162, 17);
            this.labelCalculateExpression.TabIndex = 34;
            this.labelCalculateExpression.Text = "Вычислить выражение:";
            // 
            // tbRes
            // 
            this.tbRes.Location = new Point(11, 252);
            this.tbRes.Margin = new Padding(4);
            this.tbRes.Name = "tbRes";
            this.tbRes.ReadOnly = true;
            this.tbRes.Size = new Size(220, 22);
            this.tbRes.TabIndex = 35;
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new Point(11, 233);
            this.labelResult.Margin = new Padding(4, 0, 4, 0);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new Size(76, 17);
            this.labelResult.TabIndex = 36;
            this.labelResult.Text = "Результат";
            // 
            // bCountExpression
            // 
            this.bCountExpression.Location = new Point(13, 194);
            this.bCountExpression.Margin = new Padding(4);
            this.bCountExpression.Name = "bCountExpression";
            this.bCountExpression.Size = new Size(123, 32);
            this.bCountExpression.TabIndex = 37;
            this.bCountExpression.Text = "ВЫЧИСЛИТЬ";
            this.bCountExpression.UseVisualStyleBackColor = true;
            this.bCountExpression.Click += new EventHandler(this.bCountExpression_Click);
            // 
            // labelInsertExpression
            // 
            this.labelInsertExpression.AutoSize = true;
            this.labelInsertExpression.Location = new Point(5, 7);
            this.labelInsertExpression.Margin = new Padding(4, 0, 4, 0);
            this.labelInsertExpression.Name = "labelInsertExpression";
            this.labelInsertExpression.Size = new Size(139, 17);
            this.labelInsertExpression.TabIndex = 38;
            this.labelInsertExpression.Text = "Вставка выражения";
            // 
            // labelInsertChar
            // 
            this.labelInsertChar.AutoSize = true;
            this.labelInsertChar.Location = new Point(12, 0);
            this.labelInsertChar.Margin = new Padding(4, 0, 4, 0);
            this.labelInsertChar.Name = "labelInsertChar";
            this.labelInsertChar.Size = new Size(103, 17);
            this.labelInsertChar.TabIndex = 40;
            this.labelInsertChar.Text = "Вставка знака";
            // 
            // pInsertSymbol
            // 
            this.pInsertSymbol.BorderStyle = BorderStyle.FixedSingle;
            this.pInsertSymbol.Controls.Add(this.bInsertSecond);
            this.pInsertSymbol.Controls.Add(this.bInsertMinute);
            this.pInsertSymbol.Controls.Add(this.bInsertDegree);
            this.pInsertSymbol.Controls.Add(this.bInsertComma);
            this.pInsertSymbol.Controls.Add(this.bInsert0);
            this.pInsertSymbol.Controls.Add(this.bInsert9);
            this.pInsertSymbol.Controls.Add(this.bInsertSymbE);
            this.pInsertSymbol.Controls.Add(this.bInsert8);
            this.pInsertSymbol.Controls.Add(this.bInsert7);
            this.pInsertSymbol.Controls.Add(this.bInsert6);
            this.pInsertSymbol.Controls.Add(this.bInsert5);
            this.pInsertSymbol.Controls.Add(this.bInsertPi);
            this.pInsertSymbol.Controls.Add(this.bInsert4);
            this.pInsertSymbol.Controls.Add(this.bInsert3);
            this.pInsertSymbol.Controls.Add(this.bInsert2);
            this.pInsertSymbol.Controls.Add(this.bInsert1);
            this.pInsertSymbol.Controls.Add(this.labelInsertChar);
            this.pInsertSymbol.Controls.Add(this.bAdd);
            this.pInsertSymbol.Controls.Add(this.bSub);
            this.pInsertSymbol.Controls.Add(this.bMulty);
            this.pInsertSymbol.Controls.Add(this.bDivide);
            this.pInsertSymbol.Location = new Point(363, 33);
            this.pInsertSymbol.Margin = new Padding(4);
            this.pInsertSymbol.Name = "pInsertSymbol";
            this.pInsertSymbol.Size = new Size(457, 156);
            this.pInsertSymbol.TabIndex = 41;
            // 
            // bInsertSecond
            // 
            this.bInsertSecond.BackColor = Color.White;
            this.bInsertSecond.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertSecond.ForeColor = Color.Blue;
            this.bInsertSecond.Location = new Point(279, 102);
            this.bInsertSecond.Margin = new Padding(4);
            this.bInsertSecond.Name = "bInsertSecond";
            this.bInsertSecond.Size = new Size(41, 31);
            this.bInsertSecond.TabIndex = 54;
            this.bInsertSecond.Text = "''";
            this.bInsertSecond.UseVisualStyleBackColor = false;
            this.bInsertSecond.Click += new EventHandler(this.bInsertSecond_Click);
            this.bInsertSecond.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertSecond.MouseHover += new EventHandler(this.bInsertSecond_MouseHover);
            // 
            // bInsertMinute
            // 
            this.bInsertMinute.BackColor = Color.White;
            this.bInsertMinute.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertMinute.ForeColor = Color.Blue;
            this.bInsertMinute.Location = new Point(279, 65);
            this.bInsertMinute.Margin = new Padding(4);
            this.bInsertMinute.Name = "bInsertMinute";
            this.bInsertMinute.Size = new Size(40, 30);
            this.bInsertMinute.TabIndex = 53;
            this.bInsertMinute.Text = "'";
            this.bInsertMinute.UseVisualStyleBackColor = false;
            this.bInsertMinute.Click += new EventHandler(this.bInsertMinute_Click);
            this.bInsertMinute.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertMinute.MouseHover += new EventHandler(this.bInsertMinute_MouseHover);
            // 
            // bInsertDegree
            // 
            this.bInsertDegree.BackColor = Color.White;
            this.bInsertDegree.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertDegree.ForeColor = Color.Blue;
            this.bInsertDegree.Location = new Point(277, 30);
            this.bInsertDegree.Margin = new Padding(4);
            this.bInsertDegree.Name = "bInsertDegree";
            this.bInsertDegree.Size = new Size(43, 30);
            this.bInsertDegree.TabIndex = 52;
            this.bInsertDegree.Text = "°";
            this.bInsertDegree.UseVisualStyleBackColor = false;
            this.bInsertDegree.Click += new EventHandler(this.bInsertDegree_Click);
            this.bInsertDegree.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertDegree.MouseHover += new EventHandler(this.bInsertDegree_MouseHover);
            // 
            // bInsertComma
            // 
            this.bInsertComma.BackColor = Color.White;
            this.bInsertComma.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertComma.ForeColor = Color.DarkBlue;
            this.bInsertComma.Location = new Point(183, 108);
            this.bInsertComma.Margin = new Padding(4);
            this.bInsertComma.Name = "bInsertComma";
            this.bInsertComma.Size = new Size(43, 39);
            this.bInsertComma.TabIndex = 51;
            this.bInsertComma.Text = ",";
            this.bInsertComma.UseVisualStyleBackColor = false;
            this.bInsertComma.Click += new EventHandler(this.bInsertComma_Click);
            this.bInsertComma.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertComma.MouseHover += new EventHandler(this.bInsertComma_MouseHover);
            // 
            // bInsert0
            // 
            this.bInsert0.BackColor = Color.White;
            this.bInsert0.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert0.ForeColor = Color.DarkBlue;
            this.bInsert0.Location = new Point(140, 108);
            this.bInsert0.Margin = new Padding(4);
            this.bInsert0.Name = "bInsert0";
            this.bInsert0.Size = new Size(43, 39);
            this.bInsert0.TabIndex = 50;
            this.bInsert0.Text = "0";
            this.bInsert0.UseVisualStyleBackColor = false;
            this.bInsert0.Click += new EventHandler(this.bInsert0_Click);
            // 
            // bInsert9
            // 
            this.bInsert9.BackColor = Color.White;
            this.bInsert9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert9.ForeColor = Color.DarkBlue;
            this.bInsert9.Location = new Point(97, 30);
            this.bInsert9.Margin = new Padding(4);
            this.bInsert9.Name = "bInsert9";
            this.bInsert9.Size = new Size(43, 39);
            this.bInsert9.TabIndex = 49;
            this.bInsert9.Text = "9";
            this.bInsert9.UseVisualStyleBackColor = false;
            this.bInsert9.Click += new EventHandler(this.bInsert9_Click);
            // 
            // bInsertSymbE
            // 
            this.bInsertSymbE.BackColor = Color.White;
            this.bInsertSymbE.Cursor = Cursors.Default;
            this.bInsertSymbE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertSymbE.ForeColor = Color.Blue;
            this.bInsertSymbE.Location = new Point(327, 65);
            this.bInsertSymbE.Margin = new Padding(4);
            this.bInsertSymbE.Name = "bInsertSymbE";
            this.bInsertSymbE.Size = new Size(44, 30);
            this.bInsertSymbE.TabIndex = 45;
            this.bInsertSymbE.Text = "e";
            this.bInsertSymbE.UseVisualStyleBackColor = false;
            this.bInsertSymbE.Click += new EventHandler(this.bInsertSymbE_Click);
            this.bInsertSymbE.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertSymbE.MouseHover += new EventHandler(this.bInsertSymbE_MouseHover);
            // 
            // bInsert8
            // 
            this.bInsert8.BackColor = Color.White;
            this.bInsert8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert8.ForeColor = Color.DarkBlue;
            this.bInsert8.Location = new Point(55, 30);
            this.bInsert8.Margin = new Padding(4);
            this.bInsert8.Name = "bInsert8";
            this.bInsert8.Size = new Size(43, 39);
            this.bInsert8.TabIndex = 48;
            this.bInsert8.Text = "8";
            this.bInsert8.UseVisualStyleBackColor = false;
            this.bInsert8.Click += new EventHandler(this.bInsert8_Click);
            // 
            // bInsert7
            // 
            this.bInsert7.BackColor = Color.White;
            this.bInsert7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert7.ForeColor = Color.DarkBlue;
            this.bInsert7.Location = new Point(12, 30);
            this.bInsert7.Margin = new Padding(4);
            this.bInsert7.Name = "bInsert7";
            this.bInsert7.Size = new Size(43, 39);
            this.bInsert7.TabIndex = 47;
            this.bInsert7.Text = "7";
            this.bInsert7.UseVisualStyleBackColor = false;
            this.bInsert7.Click += new EventHandler(this.bInsert7_Click);
            // 
            // bInsert6
            // 
            this.bInsert6.BackColor = Color.White;
            this.bInsert6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert6.ForeColor = Color.DarkBlue;
            this.bInsert6.Location = new Point(97, 69);
            this.bInsert6.Margin = new Padding(4);
            this.bInsert6.Name = "bInsert6";
            this.bInsert6.Size = new Size(43, 39);
            this.bInsert6.TabIndex = 46;
            this.bInsert6.Text = "6";
            this.bInsert6.UseVisualStyleBackColor = false;
            this.bInsert6.Click += new EventHandler(this.bInsert6_Click);
            // 
            // bInsert5
            // 
            this.bInsert5.BackColor = Color.White;
            this.bInsert5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert5.ForeColor = Color.DarkBlue;
            this.bInsert5.Location = new Point(55, 69);
            this.bInsert5.Margin = new Padding(4);
            this.bInsert5.Name = "bInsert5";
            this.bInsert5.Size = new Size(43, 39);
            this.bInsert5.TabIndex = 45;
            this.bInsert5.Text = "5";
            this.bInsert5.UseVisualStyleBackColor = false;
            this.bInsert5.Click += new EventHandler(this.bInsert5_Click);
            // 
            // bInsertPi
            // 
            this.bInsertPi.BackColor = Color.White;
            this.bInsertPi.Cursor = Cursors.Default;
            this.bInsertPi.Font = new Font("Lucida Sans Unicode", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertPi.ForeColor = Color.Blue;
            this.bInsertPi.ImageAlign = ContentAlignment.TopCenter;
            this.bInsertPi.Location = new Point(328, 28);
            this.bInsertPi.Margin = new Padding(4);
            this.bInsertPi.Name = "bInsertPi";
            this.bInsertPi.Size = new Size(43, 31);
            this.bInsertPi.TabIndex = 44;
            this.bInsertPi.Text = "π";
            this.bInsertPi.UseVisualStyleBackColor = false;
            this.bInsertPi.Click += new EventHandler(this.bInsertPi_Click);
            this.bInsertPi.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertPi.MouseHover += new EventHandler(this.bInsertPi_MouseHover);
            // 
            // bInsert4
            // 
            this.bInsert4.BackColor = Color.White;
            this.bInsert4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert4.ForeColor = Color.DarkBlue;
            this.bInsert4.Location = new Point(12, 69);
            this.bInsert4.Margin = new Padding(4);
            this.bInsert4.Name = "bInsert4";
            this.bInsert4.Size = new Size(43, 39);
            this.bInsert4.TabIndex = 44;
            this.bInsert4.Text = "4";
            this.bInsert4.UseVisualStyleBackColor = false;
            this.bInsert4.Click += new EventHandler(this.bInsert4_Click);
            // 
            // bInsert3
            // 
            this.bInsert3.BackColor = Color.White;
            this.bInsert3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert3.ForeColor = Color.DarkBlue;
            this.bInsert3.Location = new Point(97, 108);
            this.bInsert3.Margin = new Padding(4);
            this.bInsert3.Name = "bInsert3";
            this.bInsert3.Size = new Size(43, 39);
            this.bInsert3.TabIndex = 43;
            this.bInsert3.Text = "3";
            this.bInsert3.UseVisualStyleBackColor = false;
            this.bInsert3.Click += new EventHandler(this.bInsert3_Click);
            // 
            // bInsert2
            // 
            this.bInsert2.BackColor = Color.White;
            this.bInsert2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert2.ForeColor = Color.DarkBlue;
            this.bInsert2.Location = new Point(55, 108);
            this.bInsert2.Margin = new Padding(4);
            this.bInsert2.Name = "bInsert2";
            this.bInsert2.Size = new Size(43, 39);
            this.bInsert2.TabIndex = 42;
            this.bInsert2.Text = "2";
            this.bInsert2.UseVisualStyleBackColor = false;
            this.bInsert2.Click += new EventHandler(this.bInsert2_Click);
            // 
            // bInsert1
            // 
            this.bInsert1.BackColor = Color.White;
            this.bInsert1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsert1.ForeColor = Color.DarkBlue;
            this.bInsert1.Location = new Point(12, 108);
            this.bInsert1.Margin = new Padding(4);
            this.bInsert1.Name = "bInsert1";
            this.bInsert1.Size = new Size(43, 39);
            this.bInsert1.TabIndex = 41;
            this.bInsert1.Text = "1";
            this.bInsert1.UseVisualStyleBackColor = false;
            this.bInsert1.Click += new EventHandler(this.bInsert1_Click);
            // 
            // bAdd
            // 
            this.bAdd.BackgroundImage = CalculatorGUI.Properties.Resources.Image1;
            this.bAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.bAdd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bAdd.ForeColor = Color.DarkBlue;
            this.bAdd.Location = new Point(140, 30);
            this.bAdd.Margin = new Padding(4);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new Size(43, 39);
            this.bAdd.TabIndex = 4;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new EventHandler(this.bAdd_Click);
            this.bAdd.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bAdd.MouseHover += new EventHandler(this.bAdd_MouseHover);
            // 
            // bSub
            // 
            this.bSub.BackgroundImage = CalculatorGUI.Properties.Resources.Image2;
            this.bSub.BackgroundImageLayout = ImageLayout.Stretch;
            this.bSub.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bSub.ForeColor = Color.DarkBlue;
            this.bSub.Location = new Point(183, 30);
            this.bSub.Margin = new Padding(4);
            this.bSub.Name = "bSub";
            this.bSub.Size = new Size(43, 39);
            this.bSub.TabIndex = 5;
            this.bSub.UseVisualStyleBackColor = true;
            this.bSub.Click += new EventHandler(this.bSub_Click);
            this.bSub.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bSub.MouseHover += new EventHandler(this.bSub_MouseHover);
            // 
            // bMulty
            // 
            this.bMulty.BackColor = Color.White;
            this.bMulty.BackgroundImageLayout = ImageLayout.Stretch;
            this.bMulty.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bMulty.ForeColor = Color.DarkBlue;
            this.bMulty.Location = new Point(140, 69);
            this.bMulty.Margin = new Padding(4);
            this.bMulty.Name = "bMulty";
            this.bMulty.Size = new Size(43, 39);
            this.bMulty.TabIndex = 6;
            this.bMulty.Text = "X";
            this.bMulty.UseVisualStyleBackColor = false;
            this.bMulty.ClientSizeChanged += new EventHandler(this.bMulty_ClientSizeChanged);
            this.bMulty.Click += new EventHandler(this.bMulty_Click);
            this.bMulty.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bMulty.MouseHover += new EventHandler(this.bMulty_MouseHover);
            // 
            // bDivide
            // 
            this.bDivide.BackgroundImage = CalculatorGUI.Properties.Resources.Image4;
            this.bDivide.BackgroundImageLayout = ImageLayout.Stretch;
            this.bDivide.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bDivide.ForeColor = Color.DarkBlue;
            this.bDivide.Location = new Point(183, 69);
            this.bDivide.Margin = new Padding(4);
            this.bDivide.Name = "bDivide";
            this.bDivide.Size = new Size(43, 39);
            this.bDivide.TabIndex = 7;
            this.bDivide.UseVisualStyleBackColor = true;
            this.bDivide.Click += new EventHandler(this.bDivide_Click);
            this.bDivide.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bDivide.MouseHover += new EventHandler(this.bDivide_MouseHover);
            // 
            // pInsertExpr
            // 
            this.pInsertExpr.BorderStyle = BorderStyle.FixedSingle;
            this.pInsertExpr.Controls.Add(this.bInsertAbs);
            this.pInsertExpr.Controls.Add(this.bSqr);
            this.pInsertExpr.Controls.Add(this.bInsertErfc);
            this.pInsertExpr.Controls.Add(this.bInsertErf);
            this.pInsertExpr.Controls.Add(this.bInsertStdf);
            this.pInsertExpr.Controls.Add(this.labelInsertExpression);
            this.pInsertExpr.Controls.Add(this.bPower);
            this.pInsertExpr.Controls.Add(this.bRoot);
            this.pInsertExpr.Controls.Add(this.bExp);
            this.pInsertExpr.Controls.Add(this.bLog);
            this.pInsertExpr.Controls.Add(this.bLn);
            this.pInsertExpr.Controls.Add(this.bSin);
            this.pInsertExpr.Controls.Add(this.bCos);
            this.pInsertExpr.Controls.Add(this.bTan);
            this.pInsertExpr.Controls.Add(this.tb1);
            this.pInsertExpr.Controls.Add(this.label1);
            this.pInsertExpr.Controls.Add(this.bMenu1);
            this.pInsertExpr.Controls.Add(this.bMenu2);
            this.pInsertExpr.Controls.Add(this.label2);
            this.pInsertExpr.Controls.Add(this.tb2);
            this.pInsertExpr.Location = new Point(363, 192);
            this.pInsertExpr.Margin = new Padding(4);
            this.pInsertExpr.Name = "pInsertExpr";
            this.pInsertExpr.Size = new Size(341, 210);
            this.pInsertExpr.TabIndex = 42;
            // 
            // bInsertAbs
            // 
            this.bInsertAbs.BackColor = Color.White;
            this.bInsertAbs.BackgroundImageLayout = ImageLayout.Stretch;
            this.bInsertAbs.Font = new Font("Times New Roman", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertAbs.ForeColor = Color.DarkBlue;
            this.bInsertAbs.Location = new Point(139, 69);
            this.bInsertAbs.Margin = new Padding(4);
            this.bInsertAbs.Name = "bInsertAbs";
            this.bInsertAbs.Size = new Size(44, 39);
            this.bInsertAbs.TabIndex = 40;
            this.bInsertAbs.Text = "|x|";
            this.bInsertAbs.TextAlign = ContentAlignment.TopCenter;
            this.bInsertAbs.UseVisualStyleBackColor = false;
            this.bInsertAbs.Click += new EventHandler(this.bInsertAbs_Click);
            this.bInsertAbs.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertAbs.MouseHover += new EventHandler(this.bInsertAbs_MouseHover);
            // 
            // bSqr
            // 
            this.bSqr.BackgroundImage = CalculatorGUI.Properties.Resources.imgSqr;
            this.bSqr.BackgroundImageLayout = ImageLayout.Stretch;
            this.bSqr.Location = new Point(11, 30);
            this.bSqr.Margin = new Padding(4);
            this.bSqr.Name = "bSqr";
            this.bSqr.Size = new Size(44, 39);
            this.bSqr.TabIndex = 17;
            this.bSqr.TextAlign = ContentAlignment.TopLeft;
            this.bSqr.UseVisualStyleBackColor = true;
            this.bSqr.Click += new EventHandler(this.bSqr_Click);
            this.bSqr.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bSqr.MouseHover += new EventHandler(this.bSqr_MouseHover);
            // 
            // bInsertErfc
            // 
            this.bInsertErfc.BackColor = Color.White;
            this.bInsertErfc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertErfc.ForeColor = Color.DarkBlue;
            this.bInsertErfc.Location = new Point(209, 150);
            this.bInsertErfc.Margin = new Padding(4);
            this.bInsertErfc.Name = "bInsertErfc";
            this.bInsertErfc.Size = new Size(96, 37);
            this.bInsertErfc.TabIndex = 39;
            this.bInsertErfc.Text = "ERFC(x)";
            this.bInsertErfc.UseVisualStyleBackColor = false;
            this.bInsertErfc.Click += new EventHandler(this.bInsertErfc_Click);
            this.bInsertErfc.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            // 
            // bInsertErf
            // 
            this.bInsertErf.BackColor = Color.White;
            this.bInsertErf.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bInsertErf.ForeColor = Color.DarkBlue;
            this.bInsertErf.Location = new Point(209, 114);
            this.bInsertErf.Margin = new Padding(4);
            this.bInsertErf.Name = "bInsertErf";
            this.bInsertErf.Size = new Size(96, 37);
            this.bInsertErf.TabIndex = 39;
            this.bInsertErf.Text = "ERF(x)";
            this.bInsertErf.UseVisualStyleBackColor = false;
            this.bInsertErf.Click += new EventHandler(this.bInsertErf_Click);
            this.bInsertErf.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            // 
            // bInsertStdf
            // 
            this.bInsertStdf.BackgroundImage = CalculatorGUI.Properties.Resources.imgStdf1;
            this.bInsertStdf.BackgroundImageLayout = ImageLayout.Stretch;
            this.bInsertStdf.Location = new Point(209, 70);
            this.bInsertStdf.Margin = new Padding(4);
            this.bInsertStdf.Name = "bInsertStdf";
            this.bInsertStdf.Size = new Size(96, 39);
            this.bInsertStdf.TabIndex = 39;
            this.bInsertStdf.UseVisualStyleBackColor = true;
            this.bInsertStdf.Click += new EventHandler(this.bInsertStdf_Click);
            this.bInsertStdf.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bInsertStdf.MouseHover += new EventHandler(this.bInsertStdf_MouseHover);
            // 
            // bPower
            // 
            this.bPower.BackgroundImage = CalculatorGUI.Properties.Resources.imgPow;
            this.bPower.BackgroundImageLayout = ImageLayout.Stretch;
            this.bPower.Location = new Point(97, 30);
            this.bPower.Margin = new Padding(4);
            this.bPower.Name = "bPower";
            this.bPower.Size = new Size(44, 39);
            this.bPower.TabIndex = 28;
            this.bPower.TextAlign = ContentAlignment.TopLeft;
            this.bPower.UseVisualStyleBackColor = true;
            this.bPower.Click += new EventHandler(this.bPower_Click);
            this.bPower.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bPower.MouseHover += new EventHandler(this.bPower_MouseHover);
            // 
            // bRoot
            // 
            this.bRoot.BackgroundImage = CalculatorGUI.Properties.Resources.imgRoot;
            this.bRoot.BackgroundImageLayout = ImageLayout.Stretch;
            this.bRoot.Location = new Point(53, 30);
            this.bRoot.Margin = new Padding(4);
            this.bRoot.Name = "bRoot";
            this.bRoot.Size = new Size(47, 39);
            this.bRoot.TabIndex = 18;
            this.bRoot.TextAlign = ContentAlignment.TopLeft;
            this.bRoot.UseVisualStyleBackColor = true;
            this.bRoot.Click += new EventHandler(this.bRoot_Click);
            this.bRoot.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bRoot.MouseHover += new EventHandler(this.bRoot_MouseHover);
            // 
            // bExp
            // 
            this.bExp.BackgroundImage = CalculatorGUI.Properties.Resources.imgExp;
            this.bExp.BackgroundImageLayout = ImageLayout.Stretch;
            this.bExp.Location = new Point(139, 30);
            this.bExp.Margin = new Padding(4);
            this.bExp.Name = "bExp";
            this.bExp.Size = new Size(44, 39);
            this.bExp.TabIndex = 29;
            this.bExp.TextAlign = ContentAlignment.TopLeft;
            this.bExp.UseVisualStyleBackColor = true;
            this.bExp.Click += new EventHandler(this.bExp_Click);
            this.bExp.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bExp.MouseHover += new EventHandler(this.bExp_MouseHover);
            // 
            // bMenu1
            // 
            this.bMenu1.BackgroundImage = CalculatorGUI.Properties.Resources.imgArrowDown;
            this.bMenu1.BackgroundImageLayout = ImageLayout.Stretch;
            this.bMenu1.Location = new Point(160, 128);
            this.bMenu1.Margin = new Padding(4);
            this.bMenu1.Name = "bMenu1";
            this.bMenu1.Size = new Size(29, 22);
            this.bMenu1.TabIndex = 14;
            this.bMenu1.UseVisualStyleBackColor = true;
            this.bMenu1.Click += new EventHandler(this.bMenu1_Click);
            this.bMenu1.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bMenu1.MouseHover += new EventHandler(this.bMenu1_MouseHover);
            // 
            // bMenu2
            // 
            this.bMenu2.BackgroundImage = CalculatorGUI.Properties.Resources.imgArrowDown;
            this.bMenu2.BackgroundImageLayout = ImageLayout.Stretch;
            this.bMenu2.Location = new Point(160, 167);
            this.bMenu2.Margin = new Padding(4);
            this.bMenu2.Name = "bMenu2";
            this.bMenu2.Size = new Size(29, 23);
            this.bMenu2.TabIndex = 16;
            this.bMenu2.UseVisualStyleBackColor = true;
            this.bMenu2.Click += new EventHandler(this.bMenu2_Click);
            this.bMenu2.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bMenu2.MouseHover += new EventHandler(this.bMenu1_MouseHover);
            // 
            // bAbout
            // 
            this.bAbout.Location = new Point(11, 364);
            this.bAbout.Margin = new Padding(4);
            this.bAbout.Name = "bAbout";
            this.bAbout.Size = new Size(123, 32);
            this.bAbout.TabIndex = 48;
            this.bAbout.Text = "О программе";
            this.bAbout.UseVisualStyleBackColor = true;
            this.bAbout.Click += new EventHandler(this.bAbout_Click);
            // 
            // miWorkplace
            // 
            this.miWorkplace.DropDownItems.AddRange(new ToolStripItem[] {
            this.miSaveWorkplace,
            this.miLoadWorkplace,
            this.miRestore,
            this.toolStripSeparator2,
            this.miConstants,
            this.miUserFunc,
            this.miUnits,
            this.miUnitCategories,
            this.miProgrammableFunc,
            this.toolStripSeparator1,
            this.miExit});
            this.miWorkplace.Name = "miWorkplace";
            this.miWorkplace.Size = new Size(126, 24);
            this.miWorkplace.Text = "Рабочее место";
            // 
            // miSaveWorkplace
            // 
            this.miSaveWorkplace.Name = "miSaveWorkplace";
            this.miSaveWorkplace.Size = new Size(303, 26);
            this.miSaveWorkplace.Text = "Сохранить в файл..";
            this.miSaveWorkplace.Click += new EventHandler(this.miSaveWorkplace_Click);
            // 
            // miLoadWorkplace
            // 
            this.miLoadWorkplace.Name = "miLoadWorkplace";
            this.miLoadWorkplace.Size = new Size(303, 26);
            this.miLoadWorkplace.Text = "Загрузить из файла..";
            this.miLoadWorkplace.Click += new EventHandler(this.miLoadWorkplace_Click);
            // 
            // miRestore
            // 
            this.miRestore.Name = "miRestore";
            this.miRestore.Size = new Size(303, 26);
            this.miRestore.Text = "Сброс";
            this.miRestore.Click += new EventHandler(this.miRestore_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(300, 6);
            // 
            // miConstants
            // 
            this.miConstants.Name = "miConstants";
            this.miConstants.Size = new Size(303, 26);
            this.miConstants.Text = "Константы";
            this.miConstants.Click += new EventHandler(this.miConstants_Click);
            // 
            // miUserFunc
            // 
            this.miUserFunc.Name = "miUserFunc";
            this.miUserFunc.Size = new Size(303, 26);
            this.miUserFunc.Text = "Пользовательские функции";
            this.miUserFunc.Click += new EventHandler(this.miUserFunctions_Click);
            // 
            // miUnits
            // 
            this.miUnits.Name = "miUnits";
            this.miUnits.Size = new Size(303, 26);
            this.miUnits.Text = "Единицы измерения";
            this.miUnits.Click += new EventHandler(this.miUnits_Click);
            // 
            // miUnitCategories
            // 
            this.miUnitCategories.Name = "miUnitCategories";
            this.miUnitCategories.Size = new Size(303, 26);
            this.miUnitCategories.Text = "Категории единиц измерения";
            this.miUnitCategories.Click += new EventHandler(this.miUnitCategories_Click);
            // 
            // miProgrammableFunc
            // 
            this.miProgrammableFunc.Name = "miProgrammableFunc";
            this.miProgrammableFunc.Size = new Size(303, 26);
            this.miProgrammableFunc.Text = "Программируемые функции";
            this.miProgrammableFunc.Click += new EventHandler(this.miProgrammableFunc_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(300, 6);
            // 
            // miExit
            // 
            this.miExit.Name = "miExit";
            this.miExit.Size = new Size(303, 26);
            this.miExit.Text = "Выход";
            this.miExit.Click += new EventHandler(this.miExit_Click);
            // 
            // miCalculations
            // 
            this.miCalculations.DropDownItems.AddRange(new ToolStripItem[] {
            this.miCountExpression,
            this.miCountList,
            this.miOpenTextFile,
            this.miProtocol,
            this.toolStripSeparator3,
            this.miStat,
            this.miDiagram,
            this.miIntegral,
            this.miInterp,
            this.miApprox,
            this.miLinSistem,
            this.miEqSystem,
            this.miODU,
            this.miGraphForm});
            this.miCalculations.Name = "miCalculations";
            this.miCalculations.Size = new Size(109, 24);
            this.miCalculations.Text = "Вычисления";
            // 
            // miCountExpression
            // 
            this.miCountExpression.Name = "miCountExpression";
            this.miCountExpression.Size = new Size(334, 26);
            this.miCountExpression.Text = "Вычислить выражение (ENTER)";
            this.miCountExpression.Click += new EventHandler(this.bCountExpression_Click);
            // 
            // miCountList
            // 
            this.miCountList.Name = "miCountList";
            this.miCountList.Size = new Size(334, 26);
            this.miCountList.Text = "Вычислить список выражений..";
            this.miCountList.Click += new EventHandler(this.miCountList_Click);
            // 
            // miOpenTextFile
            // 
            this.miOpenTextFile.Name = "miOpenTextFile";
            this.miOpenTextFile.ShortcutKeys = Keys.Control | Keys.O;
            this.miOpenTextFile.Size = new Size(334, 26);
            this.miOpenTextFile.Text = "Вычислить текстовый файл";
            this.miOpenTextFile.Click += new EventHandler(this.miOpenTextFile_Click);
            // 
            // miProtocol
            // 
            this.miProtocol.Name = "miProtocol";
            this.miProtocol.Size = new Size(334, 26);
            this.miProtocol.Text = "Протокол вычислений";
            this.miProtocol.Click += new EventHandler(this.miProtocol_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(331, 6);
            // 
            // miStat
            // 
            this.miStat.Name = "miStat";
            this.miStat.ShortcutKeys = Keys.Control | Keys.S;
            this.miStat.Size = new Size(334, 26);
            this.miStat.Text = "Статистика";
            this.miStat.Click += new EventHandler(this.bStat_Click);
            // 
            // miDiagram
            // 
            this.miDiagram.Name = "miDiagram";
            this.miDiagram.ShortcutKeys = Keys.Control | Keys.D;
            this.miDiagram.Size = new Size(334, 26);
            this.miDiagram.Text = "График функции";
            this.miDiagram.Click += new EventHandler(this.miDiagram_Click);
            // 
            // miIntegral
            // 
            this.miIntegral.Name = "miIntegral";
            this.miIntegral.Size = new Size(334, 26);
            this.miIntegral.Text = "Интегралы";
            this.miIntegral.Click += new EventHandler(this.miIntegral_Click);
            // 
            // miInterp
            // 
            this.miInterp.Name = "miInterp";
            this.miInterp.ShortcutKeys = Keys.Control | Keys.I;
            this.miInterp.Size = new Size(334, 26);
            this.miInterp.Text = "Интерполяция";
            this.miInterp.Click += new EventHandler(this.bIntrpShow_Click);
            // 
            // miApprox
            // 
            this.miApprox.Name = "miApprox";
            this.miApprox.Size = new Size(334, 26);
            this.miApprox.Text = "Аппроксимация";
            this.miApprox.Click += new EventHandler(this.bApprox_Click);
            // 
            // miLinSistem
            // 
            this.miLinSistem.Name = "miLinSistem";
            this.miLinSistem.ShortcutKeys = Keys.Control | Keys.L;
            this.miLinSistem.Size = new Size(334, 26);
            this.miLinSistem.Text = "Линейные системы";
            this.miLinSistem.Click += new EventHandler(this.bLinShow_Click);
            // 
            // miEqSystem
            // 
            this.miEqSystem.Name = "miEqSystem";
            this.miEqSystem.Size = new Size(334, 26);
            this.miEqSystem.Text = "Нелинейные системы";
            this.miEqSystem.Click += new EventHandler(this.miEqSystem_Click);
            // 
            // miODU
            // 
            this.miODU.Name = "miODU";
            this.miODU.Size = new Size(334, 26);
            this.miODU.Text = "Дифференциальные уравнения";
            this.miODU.Click += new EventHandler(this.miODU_Click);
            // 
            // miGraphForm
            // 
            this.miGraphForm.Name = "miGraphForm";
            this.miGraphForm.Size = new Size(334, 26);
            this.miGraphForm.Text = "Расчеты на графах";
            this.miGraphForm.Click += new EventHandler(this.miGraphForm_Click);
            // 
            // miHelpMenu
            // 
            this.miHelpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.miHelp,
            this.miHomepage,
            this.miOnlineHelp,
            this.miSourceRepo,
            this.miLicense,
            this.miAbout});
            this.miHelpMenu.Name = "miHelpMenu";
            this.miHelpMenu.Size = new Size(81, 24);
            this.miHelpMenu.Text = "Справка";
            // 
            // miHelp
            // 
            this.miHelp.Name = "miHelp";
            this.miHelp.ShortcutKeys = Keys.F1;
            this.miHelp.Size = new Size(295, 26);
            this.miHelp.Text = "Справка";
            this.miHelp.Click += new EventHandler(this.miHelp_Click);
            // 
            // miHomepage
            // 
            this.miHomepage.Name = "miHomepage";
            this.miHomepage.Size = new Size(295, 26);
            this.miHomepage.Text = "Домашняя страница";
            this.miHomepage.Click += new EventHandler(this.miHomepage_Click);
            // 
            // miOnlineHelp
            // 
            this.miOnlineHelp.Name = "miOnlineHelp";
            this.miOnlineHelp.ShortcutKeys = Keys.Control | Keys.F1;
            this.miOnlineHelp.Size = new Size(295, 26);
            this.miOnlineHelp.Text = "Справка в интернете";
            this.miOnlineHelp.Click += new EventHandler(this.miOnlineHelp_Click);
            // 
            // miSourceRepo
            // 
            this.miSourceRepo.Name = "miSourceRepo";
            this.miSourceRepo.Size = new Size(295, 26);
            this.miSourceRepo.Text = "Исходный код";
            this.miSourceRepo.Click += new EventHandler(this.miSourceRepo_Click);
            // 
            // miLicense
            // 
            this.miLicense.Name = "miLicense";
            this.miLicense.Size = new Size(295, 26);
            this.miLicense.Text = "Лицензия";
            this.miLicense.Click += new EventHandler(this.miLicense_Click);
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            this.miAbout.ShortcutKeys = Keys.F12;
            this.miAbout.Size = new Size(295, 26);
            this.miAbout.Text = "О программе";
            this.miAbout.Click += new EventHandler(this.bAbout_Click);
            // 
            // cbArc
            // 
            this.cbArc.AutoSize = true;
            this.cbArc.Location = new Point(723, 290);
            this.cbArc.Margin = new Padding(4);
            this.cbArc.Name = "cbArc";
            this.cbArc.Size = new Size(70, 21);
            this.cbArc.TabIndex = 50;
            this.cbArc.Text = "arc[...]";
            this.cbArc.UseVisualStyleBackColor = true;
            this.cbArc.Click += new EventHandler(this.cbArc_Click);
            this.cbArc.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.cbArc.MouseHover += new EventHandler(this.cbArc_MouseHover);
            // 
            // cbHyp
            // 
            this.cbHyp.AutoSize = true;
            this.cbHyp.Location = new Point(723, 318);
            this.cbHyp.Margin = new Padding(4);
            this.cbHyp.Name = "cbHyp";
            this.cbHyp.Size = new Size(53, 21);
            this.cbHyp.TabIndex = 51;
            this.cbHyp.Text = "hyp";
            this.cbHyp.UseVisualStyleBackColor = true;
            this.cbHyp.Click += new EventHandler(this.cbHyp_Click);
            this.cbHyp.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.cbHyp.MouseHover += new EventHandler(this.cbHyp_MouseHover);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new Size(20, 20);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.miWorkplace,
            this.miCalculations,
            this.miHelpMenu});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new Size(847, 28);
            this.menuStrip1.TabIndex = 49;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // bMenu0
            // 
            this.bMenu0.BackgroundImage = CalculatorGUI.Properties.Resources.imgArrowDown;
            this.bMenu0.BackgroundImageLayout = ImageLayout.Stretch;
            this.bMenu0.Location = new Point(303, 53);
            this.bMenu0.Margin = new Padding(4);
            this.bMenu0.Name = "bMenu0";
            this.bMenu0.Size = new Size(29, 22);
            this.bMenu0.TabIndex = 14;
            this.bMenu0.UseVisualStyleBackColor = true;
            this.bMenu0.Click += new EventHandler(this.bMenu0_Click);
            this.bMenu0.MouseLeave += new EventHandler(this.bAdd_MouseLeave);
            this.bMenu0.MouseHover += new EventHandler(this.bMenu1_MouseHover);
            // 
            // ofn
            // 
            this.ofn.AddExtension = false;
            this.ofn.DefaultExt = "dat";
            this.ofn.Filter = "*.DAT файлы|*.DAT|Все файлы|*.*";
            this.ofn.RestoreDirectory = true;
            this.ofn.Title = "Загрузить файл рабочего места";
            // 
            // sfd
            // 
            this.sfd.DefaultExt = "dat";
            this.sfd.Filter = "*.DAT файлы|*.DAT|Все файлы|*.*";
            this.sfd.RestoreDirectory = true;
            this.sfd.Title = "Сохранить рабочее место в файл..";
            // 
            // openTextFile
            // 
            this.openTextFile.AddExtension = false;
            this.openTextFile.DefaultExt = "txt";
            this.openTextFile.Filter = "Текстовые файлы|*.txt|Все файлы|*.*";
            this.openTextFile.RestoreDirectory = true;
            this.openTextFile.Title = "Открыть текстовый файл";
            // 
            // Form1
            // 
            this.AcceptButton = this.bCountExpression;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.CancelButton = this.bReset;
            this.ClientSize = new Size(847, 444);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.cbArc);
            this.Controls.Add(this.cbHyp);
            this.Controls.Add(this.bAbout);
            this.Controls.Add(this.labelCalculateExpression);
            this.Controls.Add(this.pInsertExpr);
            this.Controls.Add(this.pInsertSymbol);
            this.Controls.Add(this.bCountExpression);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.tbExpression);
            this.Controls.Add(this.tbRes);
            this.Controls.Add(this.bReset);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bStdf);
            this.Controls.Add(this.bMenu0);
            this.Controls.Add(this.bStat);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.bSave1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Инженерный калькулятор";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.Menu1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.pInsertSymbol.ResumeLayout(false);
            this.pInsertSymbol.PerformLayout();
            this.pInsertExpr.ResumeLayout(false);
            this.pInsertExpr.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
