/*
 * Runs JavaScript functions inside a hidden WebBrowser whose page defines an execute helper that
 * passes its text to eval. Each JsFunction forwards evaluation to the engine that created it. Eval
 * builds a wrapper function that declares one var per argument, appends the user code, calls the
 * wrapper through InvokeScript, and converts the returned object to double.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Text;
using CalculatorCoreModule.Programming;

namespace CalculatorGUI.Programming {

    class JavaScriptEngine : EvaluationEngine {

        WebBrowser wb;
        CultureInfo jsCulture;

        public JavaScriptEngine()
            : base() {
            // A copy of the current culture with '.' and '-' makes numbers print and parse as
            // JavaScript literals; in a comma-decimal culture, 2.5 would otherwise become "2,5".
            jsCulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
            jsCulture.NumberFormat.NegativeSign = "-";
            jsCulture.NumberFormat.NumberDecimalSeparator = ".";
            wb = new WebBrowser();
            // Suppresses the browser's script error dialogs.
            wb.ScriptErrorsSuppressed = true;
            string script = "function execute(script){return eval(script);}";
            wb.DocumentText = "<html><head><script type=\"text/javascript\">" + script + "</script></head><body>Hello World</body></html>";
        }

        public override Function CreateFunction(string name, string code) {
            return new JsFunction(name, code, this);
        }

        internal EvaluationResult Eval(JsFunction func, IEnumerable<Argument> args) {
            StringBuilder sb = new StringBuilder();
            sb.Append("function Calculator_ProgrammableFunction(){");
            foreach (Argument a in args) {
                sb.Append("var ");
                sb.Append(a.Name);
                sb.Append('=');
                // For x=1.5 and y=-2, this writes "var x=1.5;var y=-2;".
                sb.Append(a.Value.ToString(jsCulture));
                sb.Append(';');
            }
            sb.AppendLine();
            sb.AppendLine(func.Code);
            // With the template body this gives "function Calculator_ProgrammableFunction(){var
            // x=1;var y=2;", a new line, "return x+y;", then the call. eval yields the call's
            // value, here 3.
            sb.Append("};Calculator_ProgrammableFunction();");
            object r = wb.Document.InvokeScript("execute", new Object[] { sb.ToString() });
            if (r == null)
                throw new ApplicationException("Функция вернула значение null");
            // Uses the same culture as the arguments, so a returned "." decimal string also
            // parses.
            return new EvaluationResult(Convert.ToDouble(r, jsCulture));
        }

    }

    /// <summary>
    /// Holds a name, code and owning engine; all evaluation is delegated to that engine.
    /// </summary>
    class JsFunction : Function {

        string _name;
        string _code;
        JavaScriptEngine _engine;

        internal JsFunction(string name, string code, JavaScriptEngine engine) {
            _name = name;
            _code = code;
            _engine = engine;
        }

        public override string Name {
            get { return _name; }
        }

        public override string Code {
            get { return _code; }
        }

        public override string Language {
            get { return "js"; }
        }

        public override EvaluationResult Eval(IEnumerable<Argument> args) {
            return _engine.Eval(this, args);
        }
    }
}
