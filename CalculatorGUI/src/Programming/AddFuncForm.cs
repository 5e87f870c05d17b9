/*
 * Hosts a dialog for entering a named function in a chosen language, plus the .NET side that turns
 * C# source into callable functions. The form checks the name, language and code, and asks
 * FunctionsService to compile a FunctionData built from them. On success it keeps both the data
 * and the compiled Function and sets Confirmed for the caller to read after the form closes.
 * CSharpEngine compiles source in memory and wraps the assembly in DotnetFunction, which binds a
 * static Eval method to a two-argument delegate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CalculatorCoreModule.Programming;
using Microsoft.CSharp;
using System.Reflection;
using System.Linq.Expressions;

namespace CalculatorGUI.Programming
{
    public partial class AddFuncForm : Form
    {
        private FunctionData funcData;
        private Function funcCompiled;
        private ProgrammingLanguage[] langs;
        /// <summary>
        /// Gates cbLang_SelectedIndexChanged so that selection changes made while binding the list,
        /// or while the name is locked, never insert a template.
        /// </summary>
        private bool languageActive = false;

        public AddFuncForm()
        {
            InitializeComponent();

			langs = new ProgrammingLanguage[] {
				new ProgrammingLanguage("js", "JavaScript"),
				new ProgrammingLanguage("cs", "C#"),
                new ProgrammingLanguage("vb", "Visual Basic")
			};

			// Binding the data source selects an item and raises SelectedIndexChanged, which is
			// ignored because languageActive is still false; the index is then cleared so no
			// language starts selected.
			cbLang.DataSource = langs;
			cbLang.SelectedIndex = -1;
		    this.languageActive = true;
		}


	    public string ButtonText
	    {
		    get { return bAdd.Text; }
		    set { bAdd.Text = value; }
	    }

	    public bool IsNameEditable
	    {
		    get { return tbName.Enabled; }
		    // Locking the name also locks the language, stops template insertion and turns off the
		    // duplicate-name check in bAdd_Click.
		    set { tbName.Enabled = value; cbLang.Enabled = value; this.languageActive = value; }
	    }


		public FunctionData FuncData
		{
			get => funcData;
			set 
			{
				funcData = value;
				// The code is filled in before the language is picked, so the change handler sees
				// non-empty text and leaves it alone; if no language name matches, the previous
				// selection stays.
				if (value != null)
				{
					tbName.Text = value.Name;
					tbCode.Text = value.Code;
					tbCode.Select(0, 0);
					for(int i = 0; i < langs.Length; i++)
						if (langs[i].Name == value.Language)
							cbLang.SelectedIndex = i;
				}
			}
	    }

	    public Function FuncCompiled { get => funcCompiled; }

	    public bool Confirmed { get; set; }

		private void InsertTempl(ProgrammingLanguage selectedLang)
		{
			// A null or empty template leaves the current code untouched.
			var templ = FunctionsService.Instance.GetTemplate(selectedLang.Name);
			if (!string.IsNullOrEmpty(templ))
				this.tbCode.Text = templ;
		}


	    private void bCancel_Click(object sender, EventArgs e)
	    {
		    this.Confirmed = false;
		    Close();
	    }

	    private void bAdd_Click(object sender, EventArgs e)
	    {
		    var funcName = tbName.Text.Trim();
		    if (string.IsNullOrEmpty(funcName))
		    {
			    MessageBox.Show(this, "Введите имя функции", "Ошибка");
			    return;
		    }
		    if (!CalculatorCoreModule.USERFUNC.CheckName(funcName))
		    {
			    MessageBox.Show(this, "Некорректное имя. Имя функции должно состоять из букв и цифр и начинаться с буквы.", "Ошибка");
			    return;
		    }

		    var selectedLang = cbLang.SelectedItem as ProgrammingLanguage;
		    if (selectedLang is null)
		    {
			    MessageBox.Show(this, "Выберите язык программирования", "Ошибка");
			    return;
		    }

		    // Only an editable name is checked against existing functions: a name already used in
		    // another language is refused, and one in the same language needs a Yes before it is
		    // replaced.
		    if (this.IsNameEditable)
		    {
				// Проверяем, есть ли уже скрипт с таким именем
				var existingFunc = Function.Find(funcName);
			    if (existingFunc != null)
			    {
					// Если есть скрипт с таким именем, но на другом языке - запрещаем перезаписывать
					if (existingFunc.Language != selectedLang.Name)
				    {
						MessageBox.Show(this, "Функция с таким именем уже существует. Введите другое имя или удалите функцию.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
				    }

					// Просим подтверждения перезаписи
					if (MessageBox.Show(this, "Функция с таким именем уже существует. Заменить ее?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
						return;
				}
		    }

		    var code = tbCode.Text.Trim();
		    if (string.IsNullOrEmpty(code))
		    {
			    MessageBox.Show(this, "Введите код функции", "Ошибка");
			    return;
		    }

		    var data = new FunctionData();
		    data.Name = funcName;
		    data.Code = code;
		    data.Language = selectedLang.Name;

		    try
		    {
				// Compilation errors arrive as exceptions caught below, so the dialog stays open
				// with the message and the user can correct the code.
				var func = FunctionsService.Instance.CompileFunction(data);
				if (func is null)
				{
					MessageBox.Show(this, "FunctionsService.CompileFunction returned null", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// The backing field is set directly, bypassing the FuncData setter, so the
				// controls are not reloaded just before closing.
				funcData = data;
				funcCompiled = func;
				Confirmed = true;
				Close();
			}
		    catch (Exception ex)
		    {
				MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
	    }

	    private void bInsertTempl_Click(object sender, EventArgs e)
	    {
		    var selectedLang = cbLang.SelectedItem as ProgrammingLanguage;
		    if (selectedLang is null)
		    {
			    MessageBox.Show(this, "Выберите язык программирования для сброса к шаблону", "Ошибка");
			    return;
		    }
			this.InsertTempl(selectedLang);
	    }

	    private void cbLang_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    if (!this.languageActive) return;
		    var selectedLang = cbLang.SelectedItem as ProgrammingLanguage;
		    if (selectedLang is null)
			    return;
		    
			// A template is offered only when the code box is empty or whitespace, so switching
			// language never overwrites typed code.
			if (this.tbCode.Text.Trim().Length == 0)
				this.InsertTempl(selectedLang);

	    }
    }

	#region Реализации интерфейсов динамических функций для различных языков

	// --------------------------------
	// Реализация динамических функций для платформы .NET
	class DotnetFunction : Function
	{
		private string _name;
		private string _code;
		private System.Reflection.Assembly _ass;
		private Func<double, double, double> _deleg;
		private string _lang; // язык программирования

		internal DotnetFunction(string name, string code, System.Reflection.Assembly ass, string lang)
		{
			_name = name;
			_code = code;
			_ass = ass;
			this._lang = lang;

			// The compiled source must declare a type whose full name is exactly CalcFunction, so
			// a type placed inside a namespace is not found.
			var calc_type = _ass.GetType("CalcFunction");
			if (calc_type == null)
			{
				throw new ApplicationException("Programmable function should define 'CalcFunction' type");
			}
			var calc_meth = calc_type.GetMethod("Eval", BindingFlags.Public | BindingFlags.Static);
			if (calc_meth == null)
			{
				throw new ApplicationException("'CalcFunction' type should contain 'Eval' method");
			}
			// Delegate.CreateDelegate throws if Eval does not take two doubles and return a
			// double.
			_deleg = (Func<double, double, double>)Delegate.CreateDelegate(typeof(Func<double, double, double>), calc_meth);
		}

		public override string Name => _name;

		public override string Code => _code;

		public override string Language => this._lang;

		public override EvaluationResult Eval(IEnumerable<Argument> args)
		{
			// Missing arguments default to 0 and extra ones are ignored: arguments (3) call
			// Eval(3, 0), and (3, 4, 5) call Eval(3, 4).
			var arg_arr = args.ToArray();

			double x = 0, y = 0;
			if(arg_arr.Length >= 1) x = arg_arr[0].Value;
			if (arg_arr.Length >= 2) y = arg_arr[1].Value;

			return new EvaluationResult(this._deleg(x, y));
		}
	}

	// Реализация движка динамического вычисления функций на платформе языка .NET
	class CSharpEngine : EvaluationEngine
	{
		private CSharpCodeProvider provider = new CSharpCodeProvider();

		public CSharpEngine()
		{
		}

		public override Function CreateFunction(string name, string code)
		{
			// Only mscorlib and System are referenced, so the source can use types from no other
			// assemblies.
			var compilerParameters = new System.CodeDom.Compiler.CompilerParameters(new string[] { "mscorlib.dll", "System.dll" });
			compilerParameters.GenerateInMemory = true;
			var results = provider.CompileAssemblyFromSource(compilerParameters, code);

			// Errors also holds warnings; only a real error rejects the code.
			if (results.Errors.HasErrors)
			{
				var sb = new StringBuilder();
				sb.AppendLine("C# compilation failed! Errors: ");

				foreach (var error in results.Errors)
				{
					sb.AppendLine(error.ToString());
				}
				throw new ApplicationException(sb.ToString());
			}

			// The resulting function always reports its language as cs.
			return new DotnetFunction(name, code, results.CompiledAssembly, "cs");
		}
	}
#endregion
}
