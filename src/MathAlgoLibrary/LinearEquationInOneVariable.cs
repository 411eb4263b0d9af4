using System;
using System.Collections.Generic;
using System.Web;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Solves a linear equation in one letter, such as "3x + 5 = 2x - 7", step by step; GetTestString()
    /// gives the working (iShowSteps 1) or the bare value (iShowSteps 0). sVariable "" takes the equation's one letter.
    /// </summary>
    public class LinearEquationInOneVariable
    {
        private string My_Result = "";

        public void Solver(string sEquation, int iShowSteps, string sVariable)
        {
            string[] sSides = (sEquation ?? "").Split('=');
            List<string> sNames = cSolvePostFix.Names(sEquation);
            sVariable = sVariable == "" && sNames.Count == 1 ? sNames[0] : sVariable;
            double[] dLeft = sSides.Length == 2 && sVariable != "" ? cSolvePostFix.Linear(sSides[0], sVariable) : null;
            double[] dRight = dLeft != null ? cSolvePostFix.Linear(sSides[1], sVariable) : null;
            if (dRight == null)
            {
                My_Result = "<h3 id=\"Error\">Invalid Input: write a linear equation in one letter, like 3x + 5 = 2x - 7</h3>";
                return;
            }
            double dA = dLeft[1] - dRight[1], dB = dRight[0] - dLeft[0], dX = Math.Round(dB / dA, 10);
            string sAnswer = dA != 0 ? "<h3>" + sVariable + " = " + dX + "</h3>" : dB == 0 ? "<h3>Every " + sVariable + " is a solution</h3>" : "<h3>No solution</h3>";
            My_Result = iShowSteps == 0 ? "" + dX : "<h3>Solve " + HttpUtility.HtmlEncode(sEquation) + "</h3>"
                + "Collect the " + sVariable + " terms on the left and the numbers on the right:<br/>"
                + dLeft[1] + sVariable + " - " + Bracket(dRight[1]) + sVariable + " = " + dRight[0] + " - " + Bracket(dLeft[0]) + "<br/>"
                + dA + sVariable + " = " + dB + "<br/>" + (dA != 0 ? "Divide both sides by " + dA + ":<br/>" : "") + sAnswer;
        }

        public string GetTestString()
        {
            return My_Result;
        }

        internal static string Bracket(double d)
        {
            return d < 0 ? "(" + d + ")" : "" + d;
        }
    }
}
