/*
 * Validates the number, splits it into digit pairs counted from the decimal point, and finds one
 * root digit per pair, adding a table row each time.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Elementary
{
    // A square root by the long-division method, pair of digits by pair; to three decimal places
    // where it does not end.
    public class SquareRoot_
    {
        public string GenerateMatrix(string sNumber, bool bTesting)
        {
            Match mNumber = Regex.Match((sNumber ?? "").Trim(), @"^(\d{1,12})(?:\.(\d{1,6}))?$");
            if (!mNumber.Success)
            {
                return "<h3 id=\"Error\">Invalid Input: a number such as 625 or 2.25</h3>";
            }
            string sWhole = mNumber.Groups[1].Value.TrimStart('0'), sFraction = mNumber.Groups[2].Value;
            // An odd whole part gets a leading 0 and a zero whole part becomes 00, so 2.25 gives
            // the pairs 0225 and 625 gives 0625.
            sWhole = (sWhole.Length % 2 == 1 ? "0" : "") + (sWhole.Length == 0 ? "00" : sWhole);
            string sPairs = sWhole + sFraction + (sFraction.Length % 2 == 1 ? "0" : ""), sRoot = "";
            StringBuilder sSteps = new StringBuilder("<table border=\"1\"><tr><th>Pair</th><th>Number</th><th>Divisor &times; digit</th><th>Subtract</th></tr>");
            long lRoot = 0, lRemainder = 0;
            for (int i = 0; ; i++)
            {
                if (i * 2 >= sPairs.Length)
                {
                    // Beyond the given pairs, the loop stops when exact or after three decimal
                    // digits; otherwise it brings down 00.
                    if (lRemainder == 0 || i - sWhole.Length / 2 >= 3)
                    {
                        break;
                    }
                    sPairs += "00";
                }
                // sWhole.Length / 2 is the count of whole pairs, so the point comes just before
                // the first fraction digit.
                sRoot += i == sWhole.Length / 2 ? "." : "";
                long lNumber = lRemainder * 100 + int.Parse(sPairs.Substring(i * 2, 2));
                long lDigit = 9;
                // Finds the largest digit d with (20 × root + d) × d at most the number: for 625
                // the pair 06 gives d = 2, then 225 with root 2 gives 45 × 5 and no remainder.
                while ((20 * lRoot + lDigit) * lDigit > lNumber)
                {
                    lDigit--;
                }
                long lProduct = (20 * lRoot + lDigit) * lDigit;
                lRemainder = lNumber - lProduct;
                sSteps.Append("<tr><td>" + sPairs.Substring(i * 2, 2) + "</td><td>" + lNumber + "</td><td>" + (20 * lRoot + lDigit) + " &times; " + lDigit + " = " + lProduct
                    + "</td><td>" + lNumber + " - " + lProduct + " = " + lRemainder + "</td></tr>");
                lRoot = lRoot * 10 + lDigit;
                sRoot += lDigit;
            }
            return "<h3>Square root of " + sNumber.Trim() + "</h3>" + sSteps + "</table><h3>&radic;" + sNumber.Trim() + (lRemainder == 0 ? " = " : " &asymp; ") + sRoot + "</h3>";
        }
    }
}
