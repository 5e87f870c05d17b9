// Stand-in for System.Windows.Forms.WebBrowser, compiled into the program off Windows only:
// Mono's WebBrowser has no script engine, so JsEvalEngine's page script runs in Jint instead.
// Only the members that JsEvalEngine uses are here.
using System.Text.RegularExpressions;

namespace CalculatorGUI.Programming
{
    class WebBrowser
    {
        readonly Jint.Engine engine = new Jint.Engine();

        public bool ScriptErrorsSuppressed { get; set; }

        /// <summary>
        /// Runs the page's script blocks, as a browser does when it loads the page.
        /// </summary>
        public string DocumentText
        {
            set
            {
                foreach (Match m in Regex.Matches(value, "<script[^>]*>(.*?)</script>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    engine.Execute(m.Groups[1].Value);
            }
        }

        public WebBrowser Document
        {
            get { return this; }
        }

        public object InvokeScript(string name, object[] args)
        {
            return engine.Invoke(name, args).ToObject();
        }
    }
}
