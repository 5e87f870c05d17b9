/*
 * Compiles Visual Basic source into an in-memory assembly with the CodeDOM VB provider,
 * referencing only mscorlib and System. The assembly is wrapped in a DotnetFunction tagged "vb". A
 * failed compile becomes an ApplicationException that lists every compiler message, including
 * warnings.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using Microsoft.VisualBasic;

using CalculatorCoreModule.Programming;

namespace CalculatorGUI.Programming {
    class VisualBasicEngine : EvaluationEngine {

        /// <summary>
        /// A single provider is reused for every compile by this engine.
        /// </summary>
        VBCodeProvider provider = new VBCodeProvider();

        public VisualBasicEngine()
            : base() {
        }

        public override Function CreateFunction(string name, string code) {
            CompilerParameters cp = new CompilerParameters(new string[] { "mscorlib.dll", "System.dll" });
            // The assembly is produced in memory, so CompiledAssembly is available directly.
            cp.GenerateInMemory = true;
            CompilerResults cr = provider.CompileAssemblyFromSource(cp, code);
            // Errors also holds warnings; only a real error rejects the code.
            if (cr.Errors.HasErrors) {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("VB compilation failed! Errors: ");
                foreach (var err in cr.Errors)
                    sb.AppendLine(err.ToString());
                throw new ApplicationException(sb.ToString());
            }
            return new DotnetFunction(name, code, cr.CompiledAssembly, "vb");
        }
    }
}
