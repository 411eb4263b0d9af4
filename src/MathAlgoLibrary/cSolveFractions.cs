using System.Collections.Generic;
using System.Globalization;
using System.Numerics;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Works out an expression of fractions ("1/2+3/4*2/3") with + - × ÷ and brackets, step by step, in lowest
    /// terms. A fraction is a/b or a whole number; × may be written * or x, ÷ may be written : or /.
    /// The fraction helpers here serve the other fraction pages too.
    /// </summary>
    public static class cSolveFractions
    {
        // True: Solver gives the bare answer (a worksheet's key), false the worked HTML.
        public static bool IsTesting = false;

        private const string ZeroDivision = "<h3 id=\"Error\">Invalid Input: division by a zero fraction</h3>";

        public static string Solver(string sExpression, bool bShowSteps)
        {
            return Solve(sExpression, bShowSteps, IsTesting);
        }

        internal static string Solve(string sExpression, bool bShowSteps, bool bTesting)
        {
            string sText = (sExpression ?? "").Replace(" ", "");
            int i = 0;
            List<string> lSteps = new List<string>();
            BigInteger[] dValue = sText.Length > 200 ? null : Sum(sText, ref i, lSteps);
            if (dValue == null || i < sText.Length)
            {
                return lSteps.Contains(ZeroDivision) ? ZeroDivision : "<h3 id=\"Error\">Invalid Input: write fractions such as 3/4 with + - * : and brackets</h3>";
            }
            if (bTesting)
            {
                return Show(dValue);
            }
            string sHtml = "<h3>Solve " + sText + "</h3>";
            for (int iStep = 0; bShowSteps && iStep < lSteps.Count; iStep++)
            {
                sHtml += "Step " + (iStep + 1) + ": " + lSteps[iStep] + "<br/>";
            }
            return sHtml + "<h3>Answer = " + Show(dValue) + "</h3>";
        }

        // "a/b" or "a" in digits (no sign, no mixed number), as {top, bottom}; null if unreadable or b is 0.
        internal static BigInteger[] ReadFraction(string sText)
        {
            string[] sParts = sText.Trim().Split('/');
            BigInteger iTop, iBottom = 1;
            if (sParts.Length > 2 || !BigInteger.TryParse(sParts[0], NumberStyles.None, CultureInfo.InvariantCulture, out iTop)
                || (sParts.Length == 2 && !BigInteger.TryParse(sParts[1], NumberStyles.None, CultureInfo.InvariantCulture, out iBottom)) || iBottom.IsZero)
            {
                return null;
            }
            return new[] { iTop, iBottom };
        }

        // In lowest terms, the sign on top; "3/4", or "2" for a whole number.
        internal static string Show(BigInteger[] dFraction)
        {
            BigInteger iHcf = BigInteger.GreatestCommonDivisor(dFraction[0], dFraction[1]) * dFraction[1].Sign;
            BigInteger iBottom = dFraction[1] / iHcf;
            return dFraction[0] / iHcf + (iBottom.IsOne ? "" : "/" + iBottom);
        }

        // a op b for op in + - × ÷; null when dividing by zero.
        internal static BigInteger[] Apply(BigInteger[] a, char cOp, BigInteger[] b)
        {
            switch (cOp)
            {
                case '+': return new[] { a[0] * b[1] + b[0] * a[1], a[1] * b[1] };
                case '-': return new[] { a[0] * b[1] - b[0] * a[1], a[1] * b[1] };
                case '×': return new[] { a[0] * b[0], a[1] * b[1] };
                default: return b[0].IsZero ? null : new[] { a[0] * b[1], a[1] * b[0] };
            }
        }

        private static BigInteger[] Sum(string s, ref int i, List<string> lSteps)
        {
            BigInteger[] dLeft = Product(s, ref i, lSteps);
            while (dLeft != null && i < s.Length && (s[i] == '+' || s[i] == '-'))
            {
                char cOp = s[i++];
                dLeft = Step(dLeft, cOp, Product(s, ref i, lSteps), lSteps);
            }
            return dLeft;
        }

        private static BigInteger[] Product(string s, ref int i, List<string> lSteps)
        {
            BigInteger[] dLeft = Term(s, ref i, lSteps);
            while (dLeft != null && i < s.Length && "*×x/:÷".IndexOf(s[i]) >= 0)
            {
                char cOp = "*×x".IndexOf(s[i++]) >= 0 ? '×' : '÷';
                dLeft = Step(dLeft, cOp, Term(s, ref i, lSteps), lSteps);
            }
            return dLeft;
        }

        // A bracket or a fraction a/b (the / between two numbers is the fraction's bar).
        private static BigInteger[] Term(string s, ref int i, List<string> lSteps)
        {
            if (i < s.Length && s[i] == '(')
            {
                i++;
                BigInteger[] dValue = Sum(s, ref i, lSteps);
                return dValue != null && i < s.Length && s[i++] == ')' ? dValue : null;
            }
            int iStart = i;
            while (i < s.Length && char.IsDigit(s[i]))
            {
                i++;
            }
            if (i + 1 < s.Length && i > iStart && s[i] == '/' && char.IsDigit(s[i + 1]))
            {
                for (i++; i < s.Length && char.IsDigit(s[i]); i++)
                {
                }
            }
            return ReadFraction(s.Substring(iStart, i - iStart));
        }

        private static BigInteger[] Step(BigInteger[] a, char cOp, BigInteger[] b, List<string> lSteps)
        {
            BigInteger[] dResult = b == null ? null : Apply(a, cOp, b);
            lSteps.Add(dResult == null ? (b == null ? "" : ZeroDivision) : Show(a) + " " + cOp + " " + Show(b) + " = " + Show(dResult));
            return dResult;
        }
    }
}
