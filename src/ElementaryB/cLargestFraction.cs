/*
 * Finds the largest and smallest of several fractions. Each fraction is read as a numerator and
 * denominator pair. All of them are rewritten over the LCM of the denominators, and the numerators
 * are compared.
 */
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using MathAlgoLibrary;

namespace ElementaryB
{
    /// <summary>
    /// The largest and smallest of fractions "1/2,3/4,5/6", brought over the LCM of their denominators.
    /// </summary>
    public class cLargestFraction
    {
        public string CFindLargestFraction(string sFractions, bool bTesting)
        {
            string[] sParts = (sFractions ?? "").Split(',');
            List<BigInteger[]> lFractions = sParts.Select(cSolveFractions.ReadFraction).ToList();
            // Needs at least two fractions. A null entry marks a part that could not be read.
            if (lFractions.Count < 2 || lFractions.Contains(null))
            {
                return CommonClass.sInvalid;
            }
            // Builds the running LCM as a × d / gcd(a, d). For 1/2, 3/4 and 5/6 this gives 12, and
            // the numerators become 6, 9 and 10, so the largest is 5/6 and the smallest is 1/2.
            BigInteger iLcm = lFractions.Aggregate(BigInteger.One, (a, f) => a * f[1] / BigInteger.GreatestCommonDivisor(a, f[1]));
            List<BigInteger> lTops = lFractions.Select(f => f[0] * (iLcm / f[1])).ToList();
            // On a tie, IndexOf names the first fraction with that value.
            string sAnswer = lTops.Max() == lTops.Min() ? "All the fractions are equal"
                : "Largest " + sParts[lTops.IndexOf(lTops.Max())].Trim() + " Smallest " + sParts[lTops.IndexOf(lTops.Min())].Trim();
            return bTesting ? sAnswer : "<h3>Over the LCM " + iLcm + "</h3>"
                + string.Join("<br/>", sParts.Select((sPart, i) => sPart + " = " + lTops[i] + "/" + iLcm)) + "<h3>" + sAnswer + "</h3>";
        }
    }
}
