using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// Works an expression such as 12+6/3*2-4 by the order of operations: brackets (innermost first), then
    /// division, multiplication, and addition with subtraction from left to right; one step a line.
    /// </summary>
    public class cDmas
    {
        public string SolveExpression(string sExpression)
        {
            string sText = Regex.Replace(sExpression ?? "", @"\s", "");
            List<string> lTokens = Regex.Matches(sText, @"(?<=^|[-+*/(])-?\d*\.?\d+|[-+*/()]").Cast<Match>().Select(m => m.Value).ToList();
            if (sText == "" || string.Concat(lTokens) != sText || !IsWellFormed(lTokens))
            {
                return "<h3 id=\"Error\">Invalid Input: use numbers, + - * / and brackets</h3>";
            }
            string sAnswer = "<h3>" + string.Join(" ", lTokens) + "</h3>";
            try
            {
                sAnswer = Solve(lTokens, sAnswer);
            }
            catch (OverflowException)
            {
                return sAnswer + "<h3 id=\"Error\">Invalid Input: the numbers grow too large</h3>";
            }
            return sAnswer + (lTokens.Count > 1 ? "" : "<h3>Answer = " + lTokens[0] + "</h3>");
        }

        // Does one operation a step on lTokens, innermost brackets first, and writes each step.
        private static string Solve(List<string> lTokens, string sAnswer)
        {
            string[] sNames = { "Division", "Multiplication", "Addition", "Subtraction" };
            while (lTokens.Count > 1)
            {
                int iOpen = lTokens.LastIndexOf("("), iClose = iOpen < 0 ? lTokens.Count : lTokens.IndexOf(")", iOpen);
                if (iClose - iOpen == 2)
                {
                    lTokens.RemoveAt(iClose);
                    lTokens.RemoveAt(iOpen);
                    sAnswer += "Brackets: " + string.Join(" ", lTokens) + "<br/>";
                    continue;
                }
                List<string> lPart = lTokens.GetRange(iOpen + 1, iClose - iOpen - 1);
                int iOp = lPart.IndexOf("/");
                iOp = iOp < 0 ? lPart.IndexOf("*") : iOp;
                iOp = iOp < 0 ? lPart.FindIndex(s => s == "+" || s == "-") : iOp;
                decimal dLeft = decimal.Parse(lPart[iOp - 1], CultureInfo.InvariantCulture), dRight = decimal.Parse(lPart[iOp + 1], CultureInfo.InvariantCulture), dValue;
                if (lPart[iOp] == "/" && dRight == 0)
                {
                    return sAnswer + "<h3 id=\"Error\">Invalid Input: division by zero</h3>";
                }
                dValue = lPart[iOp] == "/" ? dLeft / dRight : lPart[iOp] == "*" ? dLeft * dRight : lPart[iOp] == "+" ? dLeft + dRight : dLeft - dRight;
                string sStep = sNames["/*+-".IndexOf(lPart[iOp], StringComparison.Ordinal)] + ": " + lPart[iOp - 1] + " " + lPart[iOp] + " " + lPart[iOp + 1] + " = ";
                lTokens.RemoveRange(iOpen + iOp, 3);
                lTokens.Insert(iOpen + iOp, Math.Round(dValue, 6).ToString("0.######", CultureInfo.InvariantCulture));
                sAnswer += sStep + lTokens[iOpen + iOp] + " &rArr; " + string.Join(" ", lTokens) + "<br/>";
            }
            return sAnswer;
        }

        // Numbers and operators take turns, the brackets pair up.
        private static bool IsWellFormed(List<string> lTokens)
        {
            bool bNeedNumber = true;
            int iDepth = 0;
            foreach (string sToken in lTokens)
            {
                if (sToken == "(" && bNeedNumber)
                {
                    iDepth++;
                }
                else if (sToken == ")" && !bNeedNumber && iDepth > 0)
                {
                    iDepth--;
                }
                else if ("+-*/".Contains(sToken) == bNeedNumber || sToken == "(" || sToken == ")")
                {
                    return false;
                }
                else
                {
                    bNeedNumber = !bNeedNumber;
                }
            }
            return !bNeedNumber && iDepth == 0;
        }
    }
}
