using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// All the factors of a number, by the pairs that multiply to it or by dividing it in turn, in both
    /// up to its square root, where a divisor passes its quotient.
    /// </summary>
    public class cFindFactorsToNumber
    {
        // bTesting true gives the bare factors, "1,2,3,6".
        public string FindFactorForNumberMultiply(string sNumber, bool bTesting)
        {
            return Solve(sNumber, bTesting ? 2 : 0);
        }

        public string FindFactorForNumberDivision(string sNumber)
        {
            return Solve(sNumber, 1);
        }

        // iMethod 0 multiplication, 1 division, 2 the bare factors.
        private static string Solve(string sNumber, int iMethod)
        {
            int n;
            if (!int.TryParse((sNumber ?? "").Trim(), out n) || n < 1)
            {
                return "<h3 id=\"Error\">Invalid Input: give a whole number above 0</h3>";
            }
            StringBuilder sAnswer = new StringBuilder("<h3>Factors of " + n + " by " + (iMethod == 0 ? "multiplication</h3>" : "division</h3><table border=\"1\"><tr><th>Divide by</th><th>Quotient</th><th>Remainder</th></tr>"));
            for (int i = 1; (long)i * i <= n; i++)
            {
                if (iMethod == 1)
                {
                    sAnswer.Append("<tr><td>" + i + "</td><td>" + n / i + "</td><td>" + n % i + "</td></tr>");
                }
                else if (n % i == 0)
                {
                    sAnswer.Append(i + " &times; " + n / i + " = " + n + "<br/>");
                }
            }
            return iMethod == 2 ? Factors(n) : sAnswer + (iMethod == 1 ? "</table>Where the remainder is 0, the divisor and the quotient are factors." : "") + "<h3>Factors of " + n + ": " + Factors(n) + "</h3>";
        }

        internal static string Factors(int n)
        {
            List<int> lSmall = new List<int>(), lLarge = new List<int>();
            for (int i = 1; (long)i * i <= n; i++)
            {
                if (n % i == 0)
                {
                    lSmall.Add(i);
                    lLarge.Insert(0, n / i);
                }
            }
            return string.Join(",", lSmall.Concat(lLarge).Distinct());
        }
    }
}
