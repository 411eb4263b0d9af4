/*
 * Writes a non-negative number as the sum of its digits' place values, together with a digit
 * table. ExpandTheNumber checks the value and turns it into a decimal string. Expand walks that
 * string, giving each digit a place value from its distance to the point.
 */
using System;
using System.Globalization;

namespace ElementaryB
{
    /// <summary>
    /// Expanded form with place values: 4523.25 = 4000 + 500 + 20 + 3 + 0.2 + 0.05.
    /// </summary>
    public class cExpandedForm
    {
        public string ExpandTheNumber(double dNumber, int iQuestionId)
        {
            // Rejects NaN, negatives and anything above 1e15.
            if (double.IsNaN(dNumber) || dNumber < 0 || dNumber > 1e15)
            {
                return MathAlgoLibrary.CommonClass.sInvalid;
            }
            return Expand(((decimal)dNumber).ToString(CultureInfo.InvariantCulture), false);
        }

        // A 0 digit adds no term; bTesting gives the bare terms.
        internal static string Expand(string sNumber, bool bTesting)
        {
            // Appending "." puts a whole number's point just past its end. For "4523.25" the point
            // is at index 4, so the first digit's place is 10^3.
            int iPoint = (sNumber + ".").IndexOf('.');
            string sDigits = sNumber.Replace(".", ""), sTerms = "";
            string sTable = "<table border=\"1\"><tr><td>Digit</td><td>Place value</td><td>Value</td></tr>";
            for (int i = 0; i < sDigits.Length; i++)
            {
                decimal dPlace = (decimal)Math.Pow(10, iPoint - 1 - i), dValue = (sDigits[i] - '0') * dPlace;
                sTable += "<tr><td>" + sDigits[i] + "</td><td>" + dPlace + "</td><td>" + dValue + "</td></tr>";
                sTerms += dValue == 0 ? "" : " + " + dValue.ToString(CultureInfo.InvariantCulture);
            }
            // Drops the leading " + ". A number whose digits are all 0 gives "0".
            sTerms = sTerms == "" ? "0" : sTerms.Substring(3);
            return bTesting ? sTerms : "<h3>" + sNumber + "</h3>" + sTable + "</table><h3>" + sNumber + " = " + sTerms + "</h3>";
        }
    }
}
