/*
 * Defines how expressions are evaluated. A concrete engine turns source code into a Function. Eval
 * wraps the expression in a function named "f" and runs it with named double arguments. The result
 * is either a value or an error flag with a message.
 */
using System.Collections.Generic;
using CalculatorCoreModule.Common;

namespace CalculatorCoreModule.Programming {
  public abstract class EvaluationEngine {
    public abstract Function CreateFunction(string name, string code);

    public EvaluationResult Eval(string expr, IEnumerable<Argument> args) {
      return CreateFunction("f", expr).Eval(args);
    }
  }

  public class Argument {
    public Argument(string name, double val) {
      this.Name = name;
      this.Value = val;
    }

    public string Name { get; set; }

    public double Value { get; set; }

    /// <summary>
    /// The names are fixed as lowercase "x" and "y" for two-variable expressions.
    /// </summary>
    public static Argument[] FromXY(double x, double y) {
      return new Argument[] {
        new Argument("x", x),
        new Argument("y", y),
      };
    }
  }

  public class EvaluationResult {
    /// <summary>
    /// This leaves IsError false, Value 0 and ErrorMessage null until the properties are set.
    /// </summary>
    public EvaluationResult() {
    }

    public EvaluationResult(double val) {
      this.IsError = false;
      this.Value = val;
    }

    public double Value { get; set; }

    public bool IsError { get; set; }

    public string ErrorMessage { get; set; }

  }
}
