/*
 * Runs schoolbook long division one dividend digit at a time, adding a table row per step, and
 * returns the heading, the table and the quotient.
 */
using System.Text;

namespace Elementary
{
    // Long division, step by step: with a remainder, or on to at most four decimal places.
    public class Division_
    {
        // The last three are not read.
        public string GenerateMatrix(string sDivisor, string sDividened, bool bWithRemainder, int iNotUsed, string sNotUsed, bool bTesting)
        {
            long lDivisor, lDividend;
            // The divisor is capped at 10^17 so that a remainder times 10 plus a digit stays
            // within a long.
            if (!long.TryParse((sDivisor ?? "").Trim(), out lDivisor) || !long.TryParse((sDividened ?? "").Trim(), out lDividend)
                || lDivisor < 1 || lDivisor > (long)1e17 || lDividend < 0)
            {
                return "<h3 id=\"Error\">Invalid Input: whole numbers, the divisor from 1</h3>";
            }
            string sDigits = lDividend.ToString(), sQuotient = "";
            StringBuilder sSteps = new StringBuilder("<table border=\"1\"><tr><th>Number</th><th>Divide</th><th>Multiply</th><th>Subtract</th></tr>");
            long lRemainder = 0;
            for (int i = 0, iDecimals = 0; ; i++)
            {
                // Past the last digit, the loop stops in remainder mode, when the division is
                // exact, or at four decimals; otherwise it brings down a 0 and writes the point
                // once, before the first decimal digit.
                if (i >= sDigits.Length)
                {
                    if (bWithRemainder || lRemainder == 0 || iDecimals == 4)
                    {
                        break;
                    }
                    sQuotient += iDecimals++ == 0 ? "." : "";
                }
                long lNumber = lRemainder * 10 + (i < sDigits.Length ? sDigits[i] - '0' : 0);
                long lDigit = lNumber / lDivisor;
                lRemainder = lNumber - lDigit * lDivisor;
                // Leading zero digits are skipped, but never at the last dividend digit, so 3 ÷ 5
                // still shows 0 and then .6; for 125 ÷ 5 the skipped 1 carries on as the
                // remainder.
                if (sQuotient.Length == 0 && lDigit == 0 && i < sDigits.Length - 1)
                {
                    continue;
                }
                sQuotient += lDigit;
                sSteps.Append("<tr><td>" + lNumber + "</td><td>" + lNumber + " &divide; " + lDivisor + " = " + lDigit + "</td><td>" + lDigit + " &times; " + lDivisor
                    + " = " + lDigit * lDivisor + "</td><td>" + lNumber + " - " + lDigit * lDivisor + " = " + lRemainder + "</td></tr>");
            }
            // Without a remainder, the quotient is marked ≈ when digits were cut off: 7 ÷ 3 gives
            // ≈ 2.3333.
            return "<h3>" + lDividend + " &divide; " + lDivisor + "</h3>" + sSteps + "</table><h3>Quotient " + (lRemainder == 0 || bWithRemainder ? "= " : "&asymp; ") + sQuotient
                + (bWithRemainder ? ", Remainder = " + lRemainder : "") + "</h3>";
        }
    }
}
