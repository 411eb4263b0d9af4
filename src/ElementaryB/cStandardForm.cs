/*
 * Rewrites a positive number as a mantissa from 1 up to 10 times a power of 10. Counting how often
 * it divides or multiplies by 10 gives the power.
 */
using System.Globalization;

namespace ElementaryB
{
    /// <summary>
    /// Standard form a × 10^n, 1 &lt;= a &lt; 10: 45230000 = 4.523 × 10^7. bTesting gives the bare answer.
    /// </summary>
    public static class cStandardForm
    {
        public static string StandardNumber(string sNumber, bool bTesting)
        {
            decimal dValue, dMantissa;
            // Parses with invariant culture. Zero and negatives are rejected, which also keeps the
            // multiply loop from never ending.
            if (!decimal.TryParse(sNumber, NumberStyles.Number, CultureInfo.InvariantCulture, out dValue) || dValue <= 0)
            {
                return MathAlgoLibrary.CommonClass.sInvalid;
            }
            int iPower = 0;
            // 45230000 is divided 7 times to reach 4.523, so iPower is 7. 0.0045 is multiplied 3
            // times to reach 4.5, so iPower is -3.
            for (dMantissa = dValue; dMantissa >= 10; iPower++)
            {
                dMantissa /= 10;
            }
            for (; dMantissa < 1; iPower--)
            {
                dMantissa *= 10;
            }
            string sMantissa = dMantissa.ToString("G29", CultureInfo.InvariantCulture);
            return bTesting ? sMantissa + " × 10^" + iPower : "<h3>" + dValue + "</h3>Move the point " + System.Math.Abs(iPower)
                + " places " + (iPower < 0 ? "right" : "left") + " to get " + sMantissa + "<h3>" + dValue + " = " + sMantissa + " × 10<sup>" + iPower + "</sup></h3>";
        }
    }
}
