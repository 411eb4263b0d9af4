/*
 * Reads the expression by recursive descent over three precedence levels and logs each operation
 * as it is done. Every value is kept as an exact BigInteger numerator and denominator. Solve adds
 * a length limit and a check that all the text was used, and Show writes each value in lowest
 * terms.
 */
using System.Collections.Generic;
using System.Numerics;
using System.Text.RegularExpressions;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Works out fractions ("1/2+3/4*2/3") with + - × ÷ (or * x : /) and brackets, step by step.
    /// </summary>
    public static class cSolveFractions
    {
        public static bool IsTesting = false;

        public static string Solver(string sExpression, bool bShowSteps)
        {
            return Solve(sExpression, IsTesting);
        }

        internal static string Solve(string sExpression, bool bTesting)
        {
            string sText = (sExpression ?? "").Replace(" ", "");
            int i = 0;
            List<string> lSteps = new List<string>();
            // Text over 200 characters is refused. If i stops short of the end, there is trailing
            // text such as "1/2)" that was never read.
            BigInteger[] dValue = sText.Length > 200 ? null : Read(sText, ref i, 0, lSteps);
            if (dValue == null || i < sText.Length)
            {
                return CommonClass.sInvalid;
            }
            return bTesting ? Show(dValue) : "<h3>" + sText + "</h3>" + string.Join("<br/>", lSteps) + "<h3>Answer = " + Show(dValue) + "</h3>";
        }

        // "a/b" or "a" as {a, b}; null if unreadable or b is 0.
        internal static BigInteger[] ReadFraction(string sText)
        {
            Match mFraction = Regex.Match(sText.Trim(), "^([0-9]+)(/([0-9]+))?$");
            BigInteger iBottom = mFraction.Groups[3].Success ? BigInteger.Parse(mFraction.Groups[3].Value) : 1;
            return mFraction.Success && !iBottom.IsZero ? new[] { BigInteger.Parse(mFraction.Groups[1].Value), iBottom } : null;
        }

        // In lowest terms, sign on top: "3/4", "2".
        internal static string Show(BigInteger[] dFraction)
        {
            // The hcf takes the denominator's sign, so {6, -8} becomes -3/4, and {4, 2} shows as
            // "2" because the bottom equals the hcf.
            BigInteger iHcf = BigInteger.GreatestCommonDivisor(dFraction[0], dFraction[1]) * dFraction[1].Sign;
            return dFraction[0] / iHcf + (dFraction[1] == iHcf ? "" : "/" + dFraction[1] / iHcf);
        }

        // iLevel 0 adds and subtracts, 1 multiplies and divides, 2 reads a bracket or a fraction.
        private static BigInteger[] Read(string s, ref int i, int iLevel, List<string> lSteps)
        {
            if (iLevel == 2 && i < s.Length && s[i] == '(')
            {
                i++;
                BigInteger[] dValue = Read(s, ref i, 0, lSteps);
                return dValue != null && i < s.Length && s[i++] == ')' ? dValue : null;
            }
            if (iLevel == 2)
            {
                // The literal takes the '/' greedily, so "1/2/3" reads 1/2 here and the second '/'
                // becomes a division one level up.
                Match mFraction = Regex.Match(s.Substring(i), "^[0-9]+(/[0-9]+)?");
                i += mFraction.Length;
                return ReadFraction(mFraction.Value);
            }
            BigInteger[] dLeft = Read(s, ref i, iLevel + 1, lSteps);
            while (dLeft != null && i < s.Length && (iLevel == 0 ? "+-" : "*×x/:÷").IndexOf(s[i]) >= 0)
            {
                // *, × and x all become ×, and /, : and ÷ become ÷.
                char cOp = iLevel == 0 ? s[i] : "*×x".IndexOf(s[i]) >= 0 ? '×' : '÷';
                i++;
                BigInteger[] a = dLeft, b = Read(s, ref i, iLevel + 1, lSteps);
                // A missing right operand or a zero divisor makes the whole expression invalid.
                if (b == null || cOp == '÷' && b[0].IsZero)
                {
                    return null;
                }
                // Results are not reduced until shown: 1/2 + 3/4 gives {10, 8}, which is written
                // 5/4.
                dLeft = iLevel == 0 ? new[] { a[0] * b[1] + (cOp == '-' ? -b[0] : b[0]) * a[1], a[1] * b[1] }
                    : cOp == '×' ? new[] { a[0] * b[0], a[1] * b[1] } : new[] { a[0] * b[1], a[1] * b[0] };
                lSteps.Add(Show(a) + " " + cOp + " " + Show(b) + " = " + Show(dLeft));
            }
            return dLeft;
        }
    }
}
