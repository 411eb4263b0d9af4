/*
 * Splits the expression into signed terms and matches each as a constant, a power of x or a
 * function from a fixed table. Each term adds a table row with its rule and derivative, and the
 * derivatives are joined into the answer. One unmatched term makes the whole result invalid.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using MathAlgoLibrary;

namespace Differentiation
{
    /// <summary>
    /// Differentiates a sum of terms in x term by term, showing the rule used on each term.
    /// </summary>
    public class cDifferentiation
    {
        private static readonly string[] sFunctions = { "sin(x)", "cos(x)", "tan(x)", "e^x", "exp(x)", "ln(x)" };
        private static readonly string[] sDerivatives = { "cos(x)", "-sin(x)", "sec^2(x)", "e^x", "e^x", "1/x" };

        public string Solver(string sExpression)
        {
            string sSteps = "<table border=\"1\"><tr><th>Term</th><th>Rule</th><th>Derivative</th></tr>";
            string sResult = "";
            // Spaces and * are dropped, then the text splits before each + or - that does not
            // follow ^ or (, so 3x^2-x^-1 gives 3x^2 and -x^-1.
            foreach (string sTerm in Regex.Split(Regex.Replace(sExpression ?? "", @"\s|\*", ""), @"(?<=[^\^(])(?=[+-])"))
            {
                Match m = Regex.Match(sTerm, @"^([+-]?)(\d*\.?\d+)?(x\^\(?(-?\d*\.?\d+)\)?|x|(sin|cos|tan|exp|ln)\(x\)|e\^x)?$");
                if (!m.Success || m.Groups[2].Value + m.Groups[3].Value == "")
                {
                    return CommonClass.sInvalid;
                }
                double c = (m.Groups[1].Value == "-" ? -1 : 1) * (m.Groups[2].Value == "" ? 1 : double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
                string sF = m.Groups[3].Value, sRule = "d/dx(c) = 0", sDerivative = "0";
                int i = Array.IndexOf(sFunctions, sF);
                if (i >= 0)
                {
                    sRule = "d/dx " + sF + " = " + sDerivatives[i];
                    // A leading minus in the table moves into the coefficient: 3cos(x) gives
                    // Term(-3, sin(x)), that is -3sin(x).
                    sDerivative = Term(sDerivatives[i][0] == '-' ? -c : c, sDerivatives[i].TrimStart('-'));
                }
                else if (sF != "")
                {
                    double n = sF == "x" ? 1 : double.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture);
                    sRule = "d/dx(x^n) = n x^(n-1)";
                    // Power rule: 3x^2 gives Term(6, x) = 6x; for plain x, n is 1 and the
                    // derivative is the bare coefficient.
                    sDerivative = Term(c * n, n == 2 ? "x" : n == 1 ? "" : "x^" + (n - 1));
                }
                sRule += c != 1 && sF != "" ? ", times " + c : "";
                sResult += sDerivative == "0" ? "" : " + " + sDerivative;
                sSteps += "<tr><td>" + sTerm + "</td><td>" + sRule + "</td><td>" + sDerivative + "</td></tr>";
            }
            // Substring(3) drops the first " + ", and "+ -" turns into "- ", so 6x + -sin(x) reads
            // 6x - sin(x).
            return sSteps + "</table><h3>d/dx = " + (sResult == "" ? "0" : sResult.Substring(3).Replace("+ -", "- ")) + "</h3>";
        }

        // c times the function, a 1 left out.
        private static string Term(double c, string sFunction)
        {
            return c == 0 ? "0" : sFunction == "1/x" ? c + "/x" : sFunction == "" || c != 1 && c != -1 ? c + sFunction : (c < 0 ? "-" : "") + sFunction;
        }
    }
}
