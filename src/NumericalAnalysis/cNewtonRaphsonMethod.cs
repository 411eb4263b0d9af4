/*
 * Applies Newton's iteration, reading f' as text from the differentiation solver's HTML. Each step
 * gets a table row until |f / f'| falls below the accuracy or 100 steps have passed.
 */
using System;
using System.Text.RegularExpressions;
using Differentiation;
using static NumericalAnalysis.RootOfEquation.clsBisectionMethod;

namespace NumericalAnalysis
{
    // Newton-Raphson on f(x) = 0; sArguments "x0, e": start value, then accuracy (0.000001 if none).
    public static class cNewtonRaphsonMethod
    {
        public static string Solve(string sExpression, string sArguments)
        {
            string sF = Expression(sExpression), sD = Regex.Match(new cDifferentiation().Solver(sF), "d/dx = (.*)</h3>").Groups[1].Value;
            string[] sArgs = (sArguments + "").Split(',');
            double x, e = 1e-6, dStep = 1e300;
            if (!Number(sArgs[0], out x) || sArgs.Length > 1 && !Number(sArgs[1], out e) || double.IsNaN(F(sF, x)))
            {
                return Invalid;
            }
            string sTable = "<h3>f'(x) = " + (sD == "" ? "numerical" : sD) + "</h3><table border=\"1\">" + Row("n", "x", "f(x)", "f'(x)", "next x");
            for (int n = 1; n <= 100 && dStep >= e; n++)
            {
                double dF = F(sF, x), dD = F(sD, x);
                // When the derivative text evaluates to NaN, a central difference with step 1e-6
                // is used instead.
                dD = double.IsNaN(dD) ? (F(sF, x + 1e-6) - F(sF, x - 1e-6)) / 2e-6 : dD;
                if (dD == 0)
                {
                    return sTable + "</table><h3>f'(" + R(x) + ") = 0: no next x</h3>";
                }
                // Arguments are evaluated left to right, so the x column shows the value before x
                // -= dF / dD and the last column shows the value after.
                sTable += Row(n, R(x), R(dF), R(dD), R(x -= dF / dD));
                dStep = Math.Abs(dF / dD);
            }
            return sTable + "</table><h3>Root x = " + R(x) + "</h3>";
        }
    }
}
