/*
 * Solves a quadratic equation in one letter. Difference moves everything to one side. a is
 * recovered from three values of that expression, and Linear reads c and b from what is left once
 * a·x^2 is taken away. The discriminant then gives real or complex roots.
 */
using System;
using System.Collections.Generic;
using MathAlgoLibrary;
using static MathAlgoLibrary.LinearEquationInOneVariable;

namespace ElementaryB
{
    /// <summary>
    /// Solves a quadratic equation in one letter, such as "2x^2 - 5x + 3 = 0": a, b, c, the discriminant and
    /// the roots, real or complex, into Solution; testing gives the bare roots "r1,r2".
    /// </summary>
    public class cQuadratic
    {
        /// <summary>
        /// Either this field or the IsTesting argument makes Solution hold only the bare roots.
        /// </summary>
        public bool bForTesting;
        public bool bOnlyTestVariableValue;
        /// <summary>
        /// Holds sInvalid until a solve succeeds.
        /// </summary>
        public string Solution = "";

        public void SolveQuad(string sEquation, bool IsTesting)
        {
            string sF = cSolvePostFix.Difference(sEquation);
            List<string> sNames = cSolvePostFix.Names(sF);
            // Only an expression in exactly one letter gets a variable name.
            string x = sNames.Count == 1 ? sNames[0] : "";
            Func<double, double> f = t => cSolvePostFix.Value(sF, new Dictionary<string, double> { { x, t } });
            // For ax^2 + bx + c, f(1) + f(-1) = 2a + 2c, so half of it minus f(0) is a. With 2x^2
            // - 5x + 3: f(1) = 0, f(-1) = 10 and f(0) = 3, so a = 5 - 3 = 2. Rounding to 10 places
            // clears floating-point noise.
            double a = Math.Round((f(1) + f(-1)) / 2 - f(0), 10);
            // Takes away a·x^2 so that only a linear part is left. Index 0 holds c and index 1
            // holds b.
            double[] dCB = cSolvePostFix.Linear(sF + "-(" + a + ")*" + x + "^2", x);
            Solution = CommonClass.sInvalid;
            // a = 0, or a remainder that is not linear, leaves Solution as sInvalid.
            if (a == 0 || dCB == null)
            {
                return;
            }
            Func<double, double> R = d => Math.Round(d, 6);
            // dIm is sqrt(|D|) / |2a|. It is added to and taken from dRe for real roots, or used
            // as the imaginary part when D < 0. For a = 2, b = -5, c = 3: D = 1, dRe = 1.25 and
            // dIm = 0.25, so the roots are 1.5 and 1.
            double b = dCB[1], c = dCB[0], dD = b * b - 4 * a * c, dRe = -b / (2 * a), dIm = Math.Sqrt(Math.Abs(dD)) / Math.Abs(2 * a);
            string[] sRoots = dD < 0 ? new[] { R(dRe) + " + " + R(dIm) + "i", R(dRe) + " - " + R(dIm) + "i" } : new[] { "" + R(dRe + dIm), "" + R(dRe - dIm) };
            Solution = bForTesting || IsTesting ? string.Join(",", sRoots)
                : "a = " + a + ", b = " + b + ", c = " + c + "<br/>D = b^2 - 4ac = (" + b + ")^2 - 4 &times; " + Bracket(a) + " &times; " + Bracket(c) + " = " + dD + "<br/>"
                + (dD > 0 ? "D &gt; 0: two real roots" : dD == 0 ? "D = 0: two equal real roots" : "D &lt; 0: two complex roots")
                + "<br/>" + x + " = (-b &plusmn; &radic;D) / 2a = (" + -b + " &plusmn; &radic;" + dD + ") / " + 2 * a + "<h3>" + x + " = " + sRoots[0] + ", " + x + " = " + sRoots[1] + "</h3>";
        }
    }
}
