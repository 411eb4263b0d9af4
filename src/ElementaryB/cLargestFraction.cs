using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using MathAlgoLibrary;

namespace ElementaryB
{
    /// <summary>
    /// The largest and smallest of fractions given as "1/2,3/4,5/6": each is brought to the LCM of the
    /// denominators, then the numerators are compared.
    /// </summary>
    public class cLargestFraction
    {
        public string CFindLargestFraction(string sFractions, bool bTesting)
        {
            List<BigInteger[]> lFractions = (sFractions ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(cSolveFractions.ReadFraction).ToList();
            if (lFractions.Count < 2 || lFractions.Contains(null))
            {
                return "<h3 id=\"Error\">Invalid Input: give two or more fractions such as 1/2,3/4,5/6</h3>";
            }
            BigInteger iLcm = lFractions.Aggregate(BigInteger.One, (a, f) => a * f[1] / BigInteger.GreatestCommonDivisor(a, f[1]));
            List<BigInteger> lTops = lFractions.Select(f => f[0] * (iLcm / f[1])).ToList();
            Func<BigInteger[], string> fText = f => f[0] + "/" + f[1];
            string sAnswer = lTops.Max() == lTops.Min() ? "All the fractions are equal"
                : "Largest " + fText(lFractions[lTops.IndexOf(lTops.Max())]) + " Smallest " + fText(lFractions[lTops.IndexOf(lTops.Min())]);
            if (bTesting)
            {
                return sAnswer;
            }
            string sHtml = "<h3>Largest and smallest of " + string.Join(", ", lFractions.Select(fText)) + "</h3>"
                + "LCM of the denominators " + string.Join(", ", lFractions.Select(f => f[1])) + " = " + iLcm + "<br/>"
                + "<table border=\"1\"><tr><td>Fraction</td><td>Multiply top and bottom by</td><td>Over " + iLcm + "</td></tr>";
            for (int i = 0; i < lFractions.Count; i++)
            {
                sHtml += "<tr><td>" + fText(lFractions[i]) + "</td><td>" + iLcm / lFractions[i][1] + "</td><td>" + lTops[i] + "/" + iLcm + "</td></tr>";
            }
            return sHtml + "</table>The larger the numerator over the same denominator, the larger the fraction<br/><h3>" + sAnswer + "</h3>";
        }
    }
}
