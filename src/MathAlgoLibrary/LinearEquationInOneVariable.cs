/*
 * Turns each side of one equation into a constant plus a multiple of its letter, then moves the
 * letter terms left and the constants right. It writes the answer or the working into My_Result,
 * which GetTestString returns.
 */
using System;
using System.Collections.Generic;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Solves a linear equation in one letter, such as "3x + 5 = 2x - 7": GetTestString() gives the working
    /// (iShowSteps 1) or the bare value (0). sVariable "" takes the equation's one letter.
    /// </summary>
    public class LinearEquationInOneVariable
    {
        private string My_Result = "";

        public void Solver(string sEquation, int iShowSteps, string sVariable)
        {
            string[] sSides = (sEquation ?? "").Split('=');
            List<string> sNames = cSolvePostFix.Names(sEquation);
            // An empty letter is filled in only when the equation holds exactly one name.
            sVariable = sVariable == "" && sNames.Count == 1 ? sNames[0] : sVariable;
            double[] dLeft = sSides.Length == 2 && sVariable != "" ? cSolvePostFix.Linear(sSides[0], sVariable) : null;
            double[] dRight = dLeft != null ? cSolvePostFix.Linear(sSides[1], sVariable) : null;
            if (dRight == null)
            {
                My_Result = CommonClass.sInvalid;
                return;
            }
            // For "3x + 5 = 2x - 7", left is { 5, 3 } and right is { -7, 2 }, so dA = 1, dB = -12
            // and x = -12.
            double dA = dLeft[1] - dRight[1], dB = dRight[0] - dLeft[0], dX = Math.Round(dB / dA, 10);
            string sAnswer = dA != 0 ? "<h3>" + sVariable + " = " + dX + "</h3>" : dB == 0 ? "<h3>Every " + sVariable + " is a solution</h3>" : "<h3>No solution</h3>";
            My_Result = iShowSteps == 0 ? "" + dX : "Collect: " + dLeft[1] + sVariable + " - " + Bracket(dRight[1]) + sVariable + " = " + dRight[0] + " - " + Bracket(dLeft[0]) + "<br/>"
                + dA + sVariable + " = " + dB + "<br/>" + (dA != 0 ? "Divide by " + dA : "") + sAnswer;
        }

        public string GetTestString() => My_Result;

        /// <summary>
        /// Negative numbers are bracketed so that "- (-3)" reads right in the working.
        /// </summary>
        internal static string Bracket(double d) => d < 0 ? "(" + d + ")" : "" + d;
    }
}
