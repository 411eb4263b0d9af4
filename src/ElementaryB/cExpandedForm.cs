using System.Collections.Generic;
using System.Globalization;

namespace ElementaryB
{
    /// <summary>
    /// A number in expanded form: 4523.25 = 4000 + 500 + 20 + 3 + 0.2 + 0.05, with each digit's place value.
    /// </summary>
    public class cExpandedForm
    {
        // iQuestionId above 0 numbers the question in the heading.
        public string ExpandTheNumber(double dNumber, int iQuestionId)
        {
            if (double.IsNaN(dNumber) || dNumber < 0 || dNumber > 1e15)
            {
                return "<h3 id=\"Error\">Invalid Input: give a number from 0 to 1000000000000000</h3>";
            }
            decimal dValue = (decimal)dNumber;
            string sHtml = "<h3>" + (iQuestionId > 0 ? "Question " + iQuestionId + ": " : "") + "Expanded form of " + dValue.ToString(CultureInfo.InvariantCulture)
                + "</h3><table border=\"1\"><tr><td>Digit</td><td>Place value</td><td>Value</td></tr>";
            foreach (decimal[] dPlace in Places(dValue))
            {
                sHtml += "<tr><td>" + dPlace[0] + "</td><td>" + dPlace[1] + "</td><td>" + dPlace[0] * dPlace[1] + "</td></tr>";
            }
            return sHtml + "</table><h3>" + dValue.ToString(CultureInfo.InvariantCulture) + " = " + Expand(dValue) + "</h3>";
        }

        // The bare expanded form (a worksheet's answer); a 0 digit adds nothing.
        internal static string Expand(decimal dValue)
        {
            List<string> lTerms = new List<string>();
            foreach (decimal[] dPlace in Places(dValue))
            {
                if (dPlace[0] != 0)
                {
                    lTerms.Add((dPlace[0] * dPlace[1]).ToString(CultureInfo.InvariantCulture));
                }
            }
            return lTerms.Count == 0 ? "0" : string.Join(" + ", lTerms);
        }

        // Each digit with its place value (1000, 100, 10, 1, 0.1, ...), left to right.
        private static List<decimal[]> Places(decimal dValue)
        {
            string sDigits = dValue.ToString(CultureInfo.InvariantCulture);
            int iPoint = sDigits.IndexOf('.') < 0 ? sDigits.Length : sDigits.IndexOf('.');
            sDigits = sDigits.Replace(".", "");
            List<decimal[]> lPlaces = new List<decimal[]>();
            for (int i = 0; i < sDigits.Length; i++)
            {
                decimal dPlace = 1;
                for (int k = i + 1; k < iPoint; k++)
                {
                    dPlace *= 10;
                }
                for (int k = iPoint; k <= i; k++)
                {
                    dPlace /= 10;
                }
                lPlaces.Add(new decimal[] { sDigits[i] - '0', dPlace });
            }
            return lPlaces;
        }
    }
}
