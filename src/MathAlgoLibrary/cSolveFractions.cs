using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text.RegularExpressions;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Works out fractions ("1/2+3/4*2/3") with + - × ÷ (also * x : /) and brackets, step by step, in lowest
    /// terms; its fraction helpers serve the other fraction pages. IsTesting gives the bare answer.
    /// </summary>
    public static class cSolveFractions
    {
        public static bool IsTesting = false;

        internal const string ZeroDivision = "<h3 id=\"Error\">Invalid Input: division by a zero fraction</h3>";

        public static string Solver(string sExpression, bool bShowSteps)
        {
            return Solve(sExpression, bShowSteps, IsTesting);
        }

        internal static string Solve(string sExpression, bool bShowSteps, bool bTesting)
        {
            string sText = (sExpression ?? "").Replace(" ", "");
            int i = 0;
            List<string> lSteps = new List<string>();
            BigInteger[] dValue = sText.Length > 200 ? null : Read(sText, ref i, 0, lSteps);
            if (dValue == null || i < sText.Length)
            {
                return lSteps.Contains(ZeroDivision) ? ZeroDivision : "<h3 id=\"Error\">Invalid Input: e.g. (1/2+3/4)*2/3</h3>";
            }
            string sHtml = "<h3>Solve " + sText + "</h3>";
            for (int iStep = 0; bShowSteps && iStep < lSteps.Count; iStep++)
            {
                sHtml += "Step " + (iStep + 1) + ": " + lSteps[iStep] + "<br/>";
            }
            return bTesting ? Show(dValue) : sHtml + "<h3>Answer = " + Show(dValue) + "</h3>";
        }

        // "a/b" or "a" in digits (no sign, no mixed number) as {a, b}; null if unreadable or b is 0.
        internal static BigInteger[] ReadFraction(string sText)
        {
            string[] sParts = sText.Trim().Split('/');
            BigInteger iTop = 0, iBottom = 1;
            bool bRead = sParts.Length < 3 && BigInteger.TryParse(sParts[0], NumberStyles.None, CultureInfo.InvariantCulture, out iTop)
                && (sParts.Length == 1 || BigInteger.TryParse(sParts[1], NumberStyles.None, CultureInfo.InvariantCulture, out iBottom));
            return bRead && !iBottom.IsZero ? new[] { iTop, iBottom } : null;
        }

        // In lowest terms with the sign on top: "3/4", or "2" for a whole number.
        internal static string Show(BigInteger[] dFraction)
        {
            BigInteger iHcf = BigInteger.GreatestCommonDivisor(dFraction[0], dFraction[1]) * dFraction[1].Sign;
            return dFraction[0] / iHcf + (dFraction[1] == iHcf ? "" : "/" + dFraction[1] / iHcf);
        }

        // a op b for op in + - × ÷; null when dividing by zero.
        internal static BigInteger[] Apply(BigInteger[] a, char cOp, BigInteger[] b)
        {
            int iSign = cOp == '-' ? -1 : 1;
            return cOp == '×' ? new[] { a[0] * b[0], a[1] * b[1] } : cOp == '÷' ? (b[0].IsZero ? null : new[] { a[0] * b[1], a[1] * b[0] })
                : new[] { a[0] * b[1] + iSign * b[0] * a[1], a[1] * b[1] };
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
                Match mFraction = Regex.Match(s.Substring(i), @"^\d+(/\d+)?");
                i += mFraction.Length;
                return mFraction.Success ? ReadFraction(mFraction.Value) : null;
            }
            BigInteger[] dLeft = Read(s, ref i, iLevel + 1, lSteps);
            while (dLeft != null && i < s.Length && (iLevel == 0 ? "+-" : "*×x/:÷").IndexOf(s[i]) >= 0)
            {
                char cOp = iLevel == 0 ? s[i] : "*×x".IndexOf(s[i]) >= 0 ? '×' : '÷';
                i++;
                BigInteger[] dRight = Read(s, ref i, iLevel + 1, lSteps), dResult = dRight == null ? null : Apply(dLeft, cOp, dRight);
                lSteps.Add(dRight == null ? "" : dResult == null ? ZeroDivision : Show(dLeft) + " " + cOp + " " + Show(dRight) + " = " + Show(dResult));
                dLeft = dResult;
            }
            return dLeft;
        }
    }
}
