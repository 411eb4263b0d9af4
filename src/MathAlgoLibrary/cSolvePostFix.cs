/*
 * Converts an infix formula to postfix in a shunting-yard pass, then runs the postfix on a stack,
 * looking letters up in the argument dictionary. The same evaluator backs Value. Linear uses it to
 * pull the constant and coefficients out of an expression by evaluating at chosen points, and
 * Names and Difference prepare the equation text that the solvers pass to Linear. A step table is
 * written only when a StringBuilder is given.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Evaluates a formula such as "a*(b+2)^2/c" with arguments "a=2,b=1,c=3" through its postfix form:
    /// iShowSteps 1 gives that form and the stack steps as HTML, 0 the bare value (NaN if unreadable).
    /// </summary>
    public class cSolvePostFix
    {
        // ~ is the minus sign.
        private static readonly Dictionary<string, Func<double, double>> dFunctions = new Dictionary<string, Func<double, double>>
        {
            { "sin", Math.Sin }, { "cos", Math.Cos }, { "tan", Math.Tan }, { "log", Math.Log10 }, { "ln", Math.Log }, { "sqrt", Math.Sqrt }, { "exp", Math.Exp }, { "~", d => -d }
        };

        public object SolvePostFixS(string sExpression, string sArguments, int iShowSteps)
        {
            Dictionary<string, double> dArgs = new Dictionary<string, double>();
            foreach (string sPair in (sArguments ?? "").Split(','))
            {
                string[] sParts = sPair.Split('=');
                // A pair without exactly one '=', or with an unreadable number, maps to NaN, which
                // Evaluate reports as having no value.
                dArgs[sParts[0].Trim()] = sParts.Length == 2 && double.TryParse(sParts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double dValue) ? dValue : double.NaN;
            }
            StringBuilder sSteps = new StringBuilder();
            double dResult = Evaluate(sExpression, dArgs, sSteps, out string sError);
            return iShowSteps == 0 ? (object)dResult
                : sError == null ? sSteps + "</table><h3>Result = " + dResult + "</h3>" : "<h3 id=\"Error\">Invalid Input: " + HttpUtility.HtmlEncode(sError) + "</h3>";
        }

        internal static double Value(string sExpression, Dictionary<string, double> dArgs) => Evaluate(sExpression, dArgs, null, out _);

        // "(left)-(right)", or null.
        internal static string Difference(string sEquation)
        {
            string[] sSides = (sEquation ?? "").Split('=');
            return sSides.Length == 2 ? "(" + sSides[0] + ")-(" + sSides[1] + ")" : null;
        }

        // The names that are no function, sorted.
        internal static List<string> Names(string sExpression)
        {
            return Regex.Matches(sExpression ?? "", "[A-Za-z]+").Cast<Match>().Select(m => m.Value).Where(s => !dFunctions.ContainsKey(s)).Distinct().OrderBy(s => s).ToList();
        }

        // { constant, coefficient of each name } if linear in the names, else null.
        internal static double[] Linear(string sExpression, params string[] sNames)
        {
            Func<Func<int, double>, double> f = g => Value(sExpression, Enumerable.Range(0, sNames.Length).ToDictionary(i => sNames[i], g));
            // f evaluates with each name mapped by g. All 0 gives the constant, 1 for one name
            // gives the constant plus its coefficient, and 1.5, 2.5, ... is a check point.
            double dConstant = f(i => 0), dAt = f(i => i + 1.5), dCheck = dConstant;
            double[] dCoefficients = new double[sNames.Length + 1];
            for (int i = 0; i < sNames.Length; i++)
            {
                dCoefficients[i + 1] = Math.Round(f(j => i == j ? 1 : 0) - dConstant, 10);
                dCheck += dCoefficients[i + 1] * (i + 1.5);
            }
            dCoefficients[0] = Math.Round(dConstant, 10);
            // Only a linear expression matches at the check point: x^2 gives 0 and 1, but then
            // 2.25 against a predicted 1.5, so the result is null. A NaN result also fails the
            // comparison.
            return Math.Abs(dAt - dCheck) <= 1e-9 * (1 + Math.Abs(dAt)) ? dCoefficients : null;
        }

        // ( 0, + - 1, * / 2, ~ ^ 3, functions 4.
        private static int Precedence(string sOp) => sOp.Length > 1 ? 4 : ("(+-*/~^".IndexOf(sOp[0]) + 1) / 2;

        private static double Evaluate(string sExpression, Dictionary<string, double> dArgs, StringBuilder sSteps, out string sError)
        {
            List<string> sPostfix = new List<string>();
            Stack<string> sOps = new Stack<string>();
            // bOperand is true after an operand, when a binary operator or ')' is expected. It is
            // false when an operand, '(', function or sign must come.
            bool bOperand = false;
            sError = null;
            // Inserts '*' for implied products, so "2x", "3(a+1)", "(a)(b)" and "(a)2" read as
            // 2*x, 3*(a+1), (a)*(b) and (a)*2. Tokens are numbers, letter runs or any single other
            // character.
            foreach (Match m in Regex.Matches(Regex.Replace(sExpression ?? "", @"(?<=[\d)]\s*)(?=[A-Za-z(])|(?<=\)\s*)(?=[\d.])", "*"), @"\d*\.?\d+|[A-Za-z]+|\S"))
            {
                string sToken = m.Value;
                if (!bOperand && (sToken == "(" || sToken == "-" || dFunctions.ContainsKey(sToken)))
                {
                    // A '-' where an operand is due is a sign and becomes ~.
                    sOps.Push(sToken == "-" ? "~" : sToken);
                }
                else if (!bOperand && (sToken.Length > 1 || char.IsLetterOrDigit(sToken[0])))
                {
                    sPostfix.Add(sToken);
                    bOperand = true;
                }
                else if (bOperand && sToken == ")" && sOps.Contains("("))
                {
                    while (sOps.Peek() != "(")
                    {
                        sPostfix.Add(sOps.Pop());
                    }
                    sOps.Pop();
                }
                else if (bOperand && "+-*/^".Contains(sToken))
                {
                    // Pops operators that bind at least as tightly. ^ raises the bar by one, so it
                    // is right-associative and leaves ~ waiting: "-2^2" becomes 2 2 ^ ~, which is
                    // -4. Functions, at 4, are popped by any operator, and '(', at 0, by none.
                    while (sOps.Count > 0 && Precedence(sOps.Peek()) >= Precedence(sToken) + (sToken == "^" ? 1 : 0))
                    {
                        sPostfix.Add(sOps.Pop());
                    }
                    sOps.Push(sToken);
                    bOperand = false;
                }
                else if (bOperand || sToken != "+")
                {
                    sError = "'" + sToken + "' is out of place";
                    return double.NaN;
                }
            }
            // A '(' left on the stack stops this loop and is caught below as not complete.
            while (sOps.Count > 0 && sOps.Peek() != "(")
            {
                sPostfix.Add(sOps.Pop());
            }
            if (!bOperand || sOps.Count > 0)
            {
                sError = "not complete";
                return double.NaN;
            }
            sSteps?.Append("<h3>Postfix: " + string.Join(" ", sPostfix) + "</h3><table border=\"1\"><tr><th>Token</th><th>Stack</th></tr>");
            Stack<double> dStack = new Stack<double>();
            foreach (string sToken in sPostfix)
            {
                double x, y;
                if (dFunctions.ContainsKey(sToken))
                {
                    x = dFunctions[sToken](dStack.Pop());
                }
                else if ("+-*/^".Contains(sToken))
                {
                    // y is popped first, so x - y, x / y and x ^ y keep the written order.
                    y = dStack.Pop();
                    x = dStack.Pop();
                    x = sToken == "+" ? x + y : sToken == "-" ? x - y : sToken == "*" ? x * y : sToken == "/" ? x / y : Math.Pow(x, y);
                }
                else if (!(char.IsLetter(sToken[0]) ? dArgs.TryGetValue(sToken, out x) && !double.IsNaN(x) : double.TryParse(sToken, NumberStyles.Float, CultureInfo.InvariantCulture, out x)))
                {
                    sError = "no value for " + sToken;
                    return double.NaN;
                }
                dStack.Push(x);
                // A Stack enumerates from the top, so Reverse lists it from bottom to top.
                sSteps?.Append("<tr><td>" + sToken + "</td><td>" + string.Join(" ", dStack.Reverse()) + "</td></tr>");
            }
            return dStack.Pop();
        }
    }
}
