using System;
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
            List<BigInteger[]> lFractions = (sFractions ?? "").Split(',').Select(cSolveFractions.ReadFraction).ToList();
            if (lFractions.Count < 2 || lFractions.Contains(null))
            {
                return CommonClass.sInvalid;
            }
            BigInteger iLcm = lFractions.Aggregate(BigInteger.One, (a, f) => a * f[1] / BigInteger.GreatestCommonDivisor(a, f[1]));
            List<BigInteger> lTops = lFractions.Select(f => f[0] * (iLcm / f[1])).ToList();
            Func<BigInteger[], string> fText = f => f[0] + "/" + f[1];
            string sAnswer = lTops.Max() == lTops.Min() ? "All the fractions are equal"
                : "Largest " + fText(lFractions[lTops.IndexOf(lTops.Max())]) + " Smallest " + fText(lFractions[lTops.IndexOf(lTops.Min())]);
            return bTesting ? sAnswer : "<h3>Over the LCM " + iLcm + "</h3>"
                + string.Join("<br/>", lFractions.Select((f, i) => fText(f) + " = " + lTops[i] + "/" + iLcm)) + "<h3>" + sAnswer + "</h3>";
        }
    }
}
