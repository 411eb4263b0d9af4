/*
 * Tokenises the expression, then on each round takes the innermost bracket pair, or the whole list
 * when none is left, and reduces one operation in it: a division if there is one, else a
 * multiplication, else the leftmost addition or subtraction. Each step is logged with the list
 * after it, and any failure, including division by zero, ends in one error message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// Works an expression such as 12+6/3*2-4 by the order of operations: innermost brackets first, then
    /// division, multiplication, and addition with subtraction from left to right; one step a line.
    /// </summary>
    public class cDmas
    {
        public string SolveExpression(string sExpression)
        {
            string sText = Regex.Replace(sExpression ?? "", @"\s", "");
            // A minus is part of a number only at the start or after an operator or "(": "3-2"
            // gives 3, -, 2, but "3*-2" gives 3, *, -2.
            List<string> lTokens = Regex.Matches(sText, @"(?<=^|[-+*/(])-?\d*\.?\d+|[-+*/()]").Cast<Match>().Select(m => m.Value).ToList();
            string sAnswer = "<h3>" + string.Join(" ", lTokens) + "</h3>";
            Func<string, decimal> Number = s => decimal.Parse(s, CultureInfo.InvariantCulture);
            Func<decimal, string> Shown = d => Math.Round(d, 6).ToString("0.######", CultureInfo.InvariantCulture);
            Func<IEnumerable<string>, string> Show = l => string.Join(" ", l.Select(s => s.Length > 1 ? Shown(Number(s)) : s));
            try
            {
                // Characters the pattern skipped, such as the x in "2x3", make the joined tokens
                // differ from the text.
                if (string.Concat(lTokens) != sText)
                {
                    throw new FormatException();
                }
                while (lTokens.Count > 1)
                {
                    // An opening bracket with no closing one gives a negative range below, which
                    // throws into the error path.
                    int iOpen = lTokens.LastIndexOf("("), iClose = iOpen < 0 ? lTokens.Count : lTokens.IndexOf(")", iOpen);
                    List<string> lPart = lTokens.GetRange(iOpen + 1, iClose - iOpen - 1);
                    if (lPart.Count == 1)
                    {
                        lTokens.RemoveAt(iClose);
                        lTokens.RemoveAt(iOpen);
                        sAnswer += "Brackets: " + Show(lTokens) + "<br/>";
                        continue;
                    }
                    int iOp = lPart.IndexOf("/");
                    iOp = iOp < 0 ? lPart.IndexOf("*") : iOp;
                    iOp = iOp < 0 ? lPart.FindIndex(s => s == "+" || s == "-") : iOp;
                    string sOp = lPart[iOp];
                    decimal dLeft = Number(lPart[iOp - 1]), dRight = Number(lPart[iOp + 1]);
                    decimal dValue = sOp == "/" ? dLeft / dRight : sOp == "*" ? dLeft * dRight : sOp == "+" ? dLeft + dRight : dLeft - dRight;
                    // lPart starts at iOpen + 1, so iOpen + iOp is the left operand: in ( 6 / 3 ),
                    // the three tokens from index 1 become ( 2 ).
                    lTokens.RemoveRange(iOpen + iOp, 3);
                    lTokens.Insert(iOpen + iOp, dValue.ToString(CultureInfo.InvariantCulture));
                    sAnswer += new[] { "Division", "Multiplication", "Addition", "Subtraction" }["/*+-".IndexOf(sOp[0])] + ": " + Show(lPart.GetRange(iOp - 1, 3))
                        + " = " + Shown(dValue) + " &rArr; " + Show(lTokens) + "<br/>";
                }
                return sAnswer + "<h3>Answer = " + Shown(Number(lTokens[0])) + "</h3>";
            }
            catch (Exception)
            {
                return "<h3 id=\"Error\">Invalid Input: use numbers, + - * / and brackets, and divide by no 0</h3>";
            }
        }
    }
}
