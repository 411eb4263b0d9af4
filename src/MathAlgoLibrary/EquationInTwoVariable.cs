/*
 * Turns each of two equations into a x + b y = c, solves them by Cramer's rule and wraps that
 * answer in the working of the chosen method. The two letters are sorted, so x below is whichever
 * name comes first. The determinants settle the parallel and infinitely-many cases before any
 * method runs.
 */
using System;
using System.Collections.Generic;
using static MathAlgoLibrary.LinearEquationInOneVariable;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Solves two linear equations in two letters by the method iSolverType picks: 1 = substitution,
    /// 2 = elimination, 3 = cross-multiplication; says when there is no single solution.
    /// </summary>
    public class EquationInTwoVariable
    {
        public string Solver(string sEquationA, string sEquationB, int iSolverType, bool IsTesting)
        {
            List<string> sNames = cSolvePostFix.Names(sEquationA + "+" + sEquationB);
            // Linear gives { constant, x coefficient, y coefficient } of left minus right, or null
            // when the equation is not linear in the two letters.
            double[] dA = sNames.Count == 2 ? cSolvePostFix.Linear(cSolvePostFix.Difference(sEquationA), sNames[0], sNames[1]) : null;
            double[] dB = dA != null ? cSolvePostFix.Linear(cSolvePostFix.Difference(sEquationB), sNames[0], sNames[1]) : null;
            if (dB == null || iSolverType < 1 || iSolverType > 3)
            {
                return CommonClass.sInvalid;
            }
            // Each equation as a x + b y = c.
            double a1 = dA[1], b1 = dA[2], c1 = -dA[0], a2 = dB[1], b2 = dB[2], c2 = -dB[0];
            // 2x + 3y = 12 and x - y = 1 give D = -5, Dx = -15 and Dy = -10, so x = 3 and y = 2. D
            // is rounded so that float residue counts as zero.
            double dD = Math.Round(a1 * b2 - a2 * b1, 10), dDx = c1 * b2 - c2 * b1, dDy = a1 * c2 - a2 * c1;
            string x = sNames[0], y = sNames[1], sSolution = "(1) " + Equation(a1, b1, c1, x, y) + "<br/>(2) " + Equation(a2, b2, c2, x, y) + "<br/>";
            if (dD == 0)
            {
                return sSolution + (Math.Round(dDx, 10) == 0 && Math.Round(dDy, 10) == 0 ? "<h3>Infinitely many solutions</h3>" : "<h3>No solution: the lines are parallel</h3>");
            }
            double dX = Math.Round(dDx / dD, 10), dY = Math.Round(dDy / dD, 10);
            if (iSolverType == 1)
            {
                // b1 and b2 cannot both be 0 here, since that makes D zero, so the equation picked
                // always has a y to solve for.
                bool bFirst = b1 != 0;
                // s sets the sign of the shown line: putting (1) into (2) gives -D x = -Dx, and
                // putting (2) into (1) gives D x = Dx.
                double af = bFirst ? a1 : a2, bf = bFirst ? b1 : b2, cf = bFirst ? c1 : c2, s = bFirst ? -1 : 1;
                sSolution += "From (" + (bFirst ? 1 : 2) + "): " + y + " = (" + cf + " - " + Bracket(af) + x + ") / " + Bracket(bf) + "<br/>Into the other, times " + Bracket(bf) + ": "
                    + s * dD + x + " = " + s * dDx + "<br/>" + x + " = " + dX + ", " + y + " = (" + cf + " - " + Bracket(af) + " &times; " + Bracket(dX) + ") / " + Bracket(bf) + "<br/>";
            }
            else if (iSolverType == 2)
            {
                // Scaling each equation by the other's y coefficient makes both y terms b1 b2, so
                // subtracting leaves D x = Dx.
                sSolution += "(1) &times; " + Bracket(b2) + ": " + Equation(a1 * b2, b1 * b2, c1 * b2, x, y) + "<br/>(2) &times; " + Bracket(b1) + ": " + Equation(a2 * b1, b1 * b2, c2 * b1, x, y)
                    + "<br/>Subtract: " + dD + x + " = " + dDx + "<br/>";
            }
            else
            {
                sSolution += x + " / (c1b2 - c2b1) = " + y + " / (a1c2 - a2c1) = 1 / (a1b2 - a2b1)<br/>" + x + " / " + Bracket(dDx) + " = " + y + " / " + Bracket(dDy) + " = 1 / " + Bracket(dD) + "<br/>";
            }
            return sSolution + "<h3>" + x + " = " + dX + ", " + y + " = " + dY + "</h3>";
        }

        private static string Equation(double a, double b, double c, string x, string y)
        {
            return a + x + (b < 0 ? " - " + -b : " + " + b) + y + " = " + c;
        }
    }
}
