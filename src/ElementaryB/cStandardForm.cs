using System.Globalization;

namespace ElementaryB
{
    /// <summary>
    /// A number in standard form a × 10^n with 1 &lt;= a &lt; 10: 45230000 = 4.523 × 10^7.
    /// </summary>
    public static class cStandardForm
    {
        // bTesting gives the bare answer ("4.523 × 10^7"), else the worked HTML.
        public static string StandardNumber(string sNumber, bool bTesting)
        {
            decimal dValue;
            if (!decimal.TryParse(sNumber, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out dValue) || dValue == 0)
            {
                return "<h3 id=\"Error\">Invalid Input: give a number above 0, e.g. 45230000 or 0.0045</h3>";
            }
            decimal dMantissa = dValue;
            int iPower = 0;
            for (; dMantissa >= 10; iPower++)
            {
                dMantissa /= 10;
            }
            for (; dMantissa < 1; iPower--)
            {
                dMantissa *= 10;
            }
            string sMantissa = dMantissa.ToString("0.############################", CultureInfo.InvariantCulture);
            if (bTesting)
            {
                return sMantissa + " × 10^" + iPower;
            }
            return "<h3>Standard form of " + dValue.ToString(CultureInfo.InvariantCulture) + "</h3>"
                + "Move the decimal point " + System.Math.Abs(iPower) + " places " + (iPower < 0 ? "to the right" : "to the left")
                + " to get a number from 1 to less than 10: " + sMantissa + "<br/>"
                + "The power of 10 is the number of places, " + (iPower < 0 ? "negative as the point moved right" : "positive as the point moved left") + "<br/>"
                + "<h3>" + dValue.ToString(CultureInfo.InvariantCulture) + " = " + sMantissa + " × 10<sup>" + iPower + "</sup></h3>";
        }
    }
}
