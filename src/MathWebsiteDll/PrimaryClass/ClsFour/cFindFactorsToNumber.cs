using System.Collections.Generic;
using System.Text;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// All the factors of a number, found by the pairs that multiply to it or by dividing it in turn.
    /// </summary>
    public class cFindFactorsToNumber
    {
        // bTesting true gives the bare factors, "1,2,3,6".
        public string FindFactorForNumberMultiply(string sNumber, bool bTesting)
        {
            int n;
            if (!int.TryParse((sNumber ?? "").Trim(), out n) || n < 1)
            {
                return "<h3 id=\"Error\">Invalid Input: give a whole number above 0</h3>";
            }
            string sAnswer = "<h3>Factors of " + n + " by multiplication</h3>";
            foreach (int i in Pairs(n))
            {
                sAnswer += i + " &times; " + n / i + " = " + n + "<br/>";
            }
            return bTesting ? Factors(n) : sAnswer + "<h3>Factors of " + n + ": " + Factors(n) + "</h3>";
        }

        public string FindFactorForNumberDivision(string sNumber)
        {
            int n;
            if (!int.TryParse((sNumber ?? "").Trim(), out n) || n < 1)
            {
                return "<h3 id=\"Error\">Invalid Input: give a whole number above 0</h3>";
            }
            StringBuilder sAnswer = new StringBuilder("<h3>Factors of " + n + " by division</h3><table border=\"1\"><tr><th>Divide by</th><th>Quotient</th><th>Remainder</th><th>Factors</th></tr>");
            for (int i = 1; (long)i * i <= n; i++)
            {
                sAnswer.Append("<tr><td>" + i + "</td><td>" + n / i + "</td><td>" + n % i + "</td><td>" + (n % i == 0 ? i + (i == n / i ? "" : ", " + n / i) : "none") + "</td></tr>");
            }
            return sAnswer + "</table>Dividing stops where the divisor passes the quotient.<h3>Factors of " + n + ": " + Factors(n) + "</h3>";
        }

        // The factors i up to the square root of n; each pairs with n / i.
        private static List<int> Pairs(int n)
        {
            List<int> lPairs = new List<int>();
            for (int i = 1; (long)i * i <= n; i++)
            {
                if (n % i == 0)
                {
                    lPairs.Add(i);
                }
            }
            return lPairs;
        }

        internal static string Factors(int n)
        {
            List<int> lSmall = Pairs(n), lFactors = new List<int>(lSmall);
            for (int i = lSmall.Count - 1; i >= 0; i--)
            {
                if (lSmall[i] != n / lSmall[i])
                {
                    lFactors.Add(n / lSmall[i]);
                }
            }
            return string.Join(",", lFactors);
        }
    }
}
