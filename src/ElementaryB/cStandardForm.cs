using System.Globalization;

namespace ElementaryB
{
    /// <summary>
    /// A number in standard form a × 10^n with 1 &lt;= a &lt; 10: 45230000 = 4.523 × 10^7. bTesting gives the
    /// bare answer, else the worked HTML.
    /// </summary>
    public static class cStandardForm
    {
        public static string StandardNumber(string sNumber, bool bTesting)
        {
            decimal dValue, dMantissa;
            if (!decimal.TryParse((sNumber ?? "").Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dValue) || dValue == 0)
            {
                return "<h3 id=\"Error\">Invalid Input: give a number above 0, e.g. 45230000 or 0.0045</h3>";
            }
            int iPower = 0;
            for (dMantissa = dValue; dMantissa >= 10; iPower++)
            {
                dMantissa /= 10;
            }
            for (; dMantissa < 1; iPower--)
            {
                dMantissa *= 10;
            }
            string sMantissa = dMantissa.ToString("0.############################", CultureInfo.InvariantCulture);
            return bTesting ? sMantissa + " × 10^" + iPower : "<h3>Standard form of " + dValue + "</h3>Move the decimal point " + System.Math.Abs(iPower)
                + " places to the " + (iPower < 0 ? "right (so the power is negative)" : "left") + " to get a number from 1 to less than 10: "
                + sMantissa + "<h3>" + dValue + " = " + sMantissa + " × 10<sup>" + iPower + "</sup></h3>";
        }
    }
}
