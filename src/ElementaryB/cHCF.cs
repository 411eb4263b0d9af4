/*
 * Finds the HCF or LCM of a list of whole numbers. Solve parses the list and factorises each
 * number. It then keeps each prime as often as the fewest (HCF) or most (LCM) times it appears,
 * multiplies them in BigInteger, and shows either each number's prime factors or a division ladder
 * over the primes used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using MathAlgoLibrary;

namespace ElementaryB
{
    /// <summary>
    /// HCF of whole numbers "12,18,24" by prime factors (bPrimeFactors) or the division ladder; cLCM shares it.
    /// </summary>
    public class cHCF
    {
        public string FindHCF(string sNumbers, bool bTesting, bool bPrimeFactors)
        {
            return Solve(sNumbers, bTesting, bPrimeFactors, false);
        }

        internal static string Solve(string sNumbers, bool bTesting, bool bPrimeFactors, bool bLcm)
        {
            int[] iNumbers = CommonClass.ParseNumbers(sNumbers);
            // Needs at least two numbers, all at least 1.
            if (iNumbers == null || iNumbers.Length < 2 || iNumbers.Min() < 1)
            {
                return CommonClass.sInvalid;
            }
            List<int>[] lFactors = iNumbers.Select(Factorize).ToArray();
            // Each prime as often as in the number with fewest (HCF) or most (LCM) of it.
            List<int> lUsed = new List<int>();
            foreach (int iPrime in lFactors.SelectMany(l => l).Distinct().OrderBy(p => p))
            {
                // With 12 = 2·2·3 and 18 = 2·3·3, the HCF keeps 2 once and 3 once, giving 6. The
                // LCM keeps 2 twice and 3 twice, giving 36.
                IEnumerable<int> iCounts = lFactors.Select(l => l.Count(p => p == iPrime));
                lUsed.AddRange(Enumerable.Repeat(iPrime, bLcm ? iCounts.Max() : iCounts.Min()));
            }
            // BigInteger, because an LCM of several ints can pass the int range.
            BigInteger iAnswer = lUsed.Aggregate(BigInteger.One, (a, p) => a * p);
            string sName = bLcm ? "LCM" : "HCF";
            string sHtml = "<h3>" + sName + " of " + sNumbers + "</h3><table border=\"1\">";
            for (int i = 0; bPrimeFactors && i < iNumbers.Length; i++)
            {
                // DefaultIfEmpty shows 1, which has no prime factors, as "1".
                sHtml += "<tr><td>" + iNumbers[i] + " = " + string.Join(" × ", lFactors[i].DefaultIfEmpty(1)) + "</td></tr>";
            }
            // The ladder divides by each prime taken the numbers it divides.
            foreach (int iPrime in bPrimeFactors ? new int[0] : lUsed.Concat(new[] { 1 }))
            {
                // Each row shows the numbers before dividing. The closing divisor 1 adds a last
                // row with what remains.
                sHtml += "<tr><td>" + iPrime + "</td><td>" + string.Join("</td><td>", iNumbers) + "</td></tr>";
                // Numbers that the prime does not divide pass through unchanged.
                iNumbers = iNumbers.Select(n => n % iPrime == 0 ? n / iPrime : n).ToArray();
            }
            // The product is spelled out only when more than one prime is used.
            return bTesting ? iAnswer.ToString() : sHtml + "</table><h3>" + sName + " = " + (lUsed.Count > 1 ? string.Join(" × ", lUsed) + " = " : "") + iAnswer + "</h3>";
        }

        private static List<int> Factorize(int iNumber)
        {
            List<int> lPrimes = new List<int>();
            // Testing p <= iNumber / p avoids overflowing p × p.
            for (int p = 2; p <= iNumber / p; p++)
            {
                for (; iNumber % p == 0; iNumber /= p)
                {
                    lPrimes.Add(p);
                }
            }
            if (iNumber > 1)
            {
                lPrimes.Add(iNumber);
            }
            return lPrimes;
        }
    }
}
