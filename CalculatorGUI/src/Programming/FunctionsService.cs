/*
 * Keeps the single shared in-memory list of programmable functions and mirrors each add, update
 * and remove into one file per function under DataDirectory. It compiles source with the engine
 * chosen by the language code. DataDirectory must be set before LoadFunctions or any change, since
 * every save and delete builds its path from it. LoadFunctions rebuilds the list from the
 * directory and registers each compiled function. GetTemplate supplies starter code for each
 * language.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalculatorCoreModule.Programming;

namespace CalculatorGUI.Programming {
    public class FunctionsService {

        const string TemplateCs = "using System;\r\n\r\nclass CalcFunction\r\n{\r\n    public static double Eval(double x, double y)\r\n    {\r\n        return x+y;\r\n    }\r\n}";
        const string TemplateVb = "Imports System\r\n\r\nPublic Module CalcFunction\r\n    Function Eval(x As Double, y As Double) As Double\r\n        Return x+y\r\n    End Function\r\nEnd Module";
        List<FunctionData> _funcs = new List<FunctionData>();
        CSharpEngine _csEngine = new CSharpEngine();
        VisualBasicEngine _vbEngine = new VisualBasicEngine();
        JavaScriptEngine _jsEngine = new JavaScriptEngine();

        /// <summary>
        /// Single shared instance; the private constructor blocks any other.
        /// </summary>
        public static readonly FunctionsService Instance = new FunctionsService();

        public string DataDirectory { get; set; }

        private FunctionsService() {
        }

        public FunctionData[] GetFunctions() {
            // Copies the list so callers cannot reorder it, but the elements are the same objects.
            return _funcs.ToArray();
        }

        public FunctionData GetFunction(int index) {
            return _funcs[index];
        }

        public int FindFunction(string name) {
            for (int i = 0; i < _funcs.Count; i++) {
                // Case-sensitive comparison returning the first match; -1 means absent.
                if (_funcs[i].Name == name)
                    return i;
            }
            return -1;
        }

        public void AddFunction(FunctionData f) {
            _funcs.Add(f);
            f.SaveTo(DataDirectory);
        }

        public void UpdateFunction(int index, FunctionData f) {
            // The index must already exist, or List throws before anything is saved.
            _funcs[index] = f;
            f.SaveTo(DataDirectory);
        }

        public void RemoveFunction(int index) {
            FunctionData fd = _funcs[index];
            _funcs.RemoveAt(index);
            // The file path is built the same way as on save, from DataDirectory plus GetFileName.
            File.Delete(Path.Combine(DataDirectory, fd.GetFileName()));
        }

        public Function CompileFunction(FunctionData fd) {
            switch (fd.Language) {
            case "cs":
                return _csEngine.CreateFunction(fd.Name, fd.Code);
            case "vb":
                return _vbEngine.CreateFunction(fd.Name, fd.Code);
            case "js":
                return _jsEngine.CreateFunction(fd.Name, fd.Code);
            default:
                // An unknown or null language code throws, and LoadFunctions lets this escape.
                throw new ApplicationException("Unknown language: " + fd.Language);
            }
        }

        public string GetTemplate(string lang) {
            switch (lang) {
            case "cs":
                return TemplateCs;
            case "vb":
                return TemplateVb;
            case "js":
                // Only a body is needed here because the JavaScript engine wraps the code in a
                // function and declares x and y as variables.
                return "return x+y;";
            default:
                return String.Empty;
            }
        }

        public void LoadFunctions() {
            // A missing directory leaves the current list untouched rather than clearing it.
            if (!Directory.Exists(DataDirectory))
                return;
            string[] files = Directory.GetFiles(DataDirectory);
            _funcs.Clear();
            for (int i = 0; i < files.Length; i++) {
                FunctionData fd = FunctionData.LoadFrom(files[i]);
                _funcs.Add(fd);
                // The entry is added before compiling, so a compile error leaves it listed but
                // unregistered and stops the loop, skipping the remaining files.
                Function.Register(CompileFunction(fd));
            }
        }
    }
}
