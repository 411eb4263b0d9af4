/*
 * Brackets a root of f(x) = 0 and narrows the interval by halving it or by the secant cut, adding
 * a table row for each step. The static helpers Expression, F, Number, R and Row are shared by the
 * other root-finding pages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using MathAlgoLibrary;

namespace NumericalAnalysis.RootOfEquation
{
    // Bisection (with bFalsePosition, false position) on f(x) = 0 in [a, b], to 0.000001; false position
    // stops once f changes sign within the shown root's last place.
    public class clsBisectionMethod
    {
        internal const string Invalid = "<h3 id=\"Error\">Invalid Input: the equation or a number</h3>";

        public string Solver(string sEquation, string sFirstV, string sSecondV, bool bFalsePosition = false)
        {
            string sF = Expression(sEquation), sTable = "<table border=\"1\">" + Row("n", "a", "b", "x", "f(x)");
            // Uses & rather than && so that both numbers are parsed and assigned. A failed parse
            // leaves the product NaN.
            double a, b, c = double.NaN, dProduct = Number(sFirstV, out a) & Number(sSecondV, out b) ? F(sF, a) * F(sF, b) : double.NaN;
            // The negated test rejects a NaN product as well as a positive one.
            if (!(dProduct <= 0))
            {
                return double.IsNaN(dProduct) ? Invalid : "<h3 id=\"Error\">f(a) and f(b) have the same sign</h3>";
            }
            for (int n = 1; n <= 100; n++)
            {
                double dFa = F(sF, a), dFb = F(sF, b), dOld = c;
                c = bFalsePosition ? (a * dFb - b * dFa) / (dFb - dFa) : (a + b) / 2;
                double dFc = F(sF, c);
                sTable += Row(n, R(a), R(b), R(c), R(dFc));
                // On the first pass dOld is NaN, so bisection never stops there.
                if (bFalsePosition ? F(sF, R(c) - 5e-7) * F(sF, R(c) + 5e-7) <= 0 : Math.Abs(c - dOld) < 1e-6)
                {
                    break;
                }
                // If f(a) and f(c) share a sign, the root lies in [c, b]; otherwise it lies in [a,
                // c].
                a = dFa * dFc > 0 ? c : a;
                b = dFa * dFc > 0 ? b : c;
            }
            return sTable + "</table><h3>Root x = " + R(c) + "</h3>";
        }

        // "f = g" as f-(g); "= 0" dropped.
        internal static string Expression(string sEquation) => Regex.Replace(Regex.Replace(sEquation ?? "", @"=\s*0\s*$", ""), "=(.*)", "-($1)");

        internal static double F(string sF, double x) => cSolvePostFix.Value(sF, new Dictionary<string, double> { { "x", x } });

        internal static bool Number(string s, out double d) => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);

        internal static double R(double d) => Math.Round(d, 6);

        internal static string Row(params object[] oCells) => "<tr><td>" + string.Join("</td><td>", oCells) + "</td></tr>";
    }
}
