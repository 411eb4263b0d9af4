using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;

namespace ElementaryB
{
    /// <summary>
    /// HCF of whole numbers "12,18,24" with the working, which cLCM shares: the prime factors of each number
    /// (bPrimeFactors) or the division ladder.
    /// </summary>
    public class cHCF
    {
        public string FindHCF(string sNumbers, bool bTesting, bool bPrimeFactors)
        {
            return Solve(sNumbers, bTesting, bPrimeFactors, false);
        }

        internal static string Solve(string sNumbers, bool bTesting, bool bPrimeFactors, bool bLcm)
        {
            string sName = bLcm ? "LCM" : "HCF";
            long iValue = 0;
            List<long> lNumbers = (sNumbers ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => long.TryParse(s.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out iValue) && iValue > 0 && iValue <= 1000000000 ? iValue : 0).ToList();
            if (lNumbers.Count < 2 || lNumbers.Contains(0))
            {
                return "<h3 id=\"Error\">Invalid Input: give whole numbers from 1 to 1000000000, e.g. 12,18,24</h3>";
            }
            List<List<long>> lFactors = lNumbers.Select(Factorize).ToList();
            // Each prime as often as the HCF (fewest in any number) or the LCM (most in one number) takes it.
            List<long> lUsed = new List<long>();
            foreach (long iPrime in lFactors.SelectMany(l => l).Distinct().OrderBy(p => p))
            {
                IEnumerable<int> iCounts = lFactors.Select(l => l.Count(p => p == iPrime));
                lUsed.AddRange(Enumerable.Repeat(iPrime, bLcm ? iCounts.Max() : iCounts.Min()));
            }
            BigInteger iAnswer = lUsed.Aggregate(BigInteger.One, (a, p) => a * p);
            string sHtml = "<h3>" + sName + " of " + string.Join(", ", lNumbers) + "</h3>";
            for (int i = 0; bPrimeFactors && i < lNumbers.Count; i++)
            {
                sHtml += lNumbers[i] + " = " + string.Join(" × ", lFactors[i].DefaultIfEmpty(1)) + "<br/>";
            }
            // The ladder divides by each prime while it divides all the numbers (HCF) or any of them (LCM).
            long[] iRow = lNumbers.ToArray();
            sHtml += bPrimeFactors ? "Take the prime factors " + (bLcm ? "each the most times it is in one number" : "that all share") + "<br/>" : "<table border=\"1\">";
            foreach (long iPrime in bPrimeFactors ? new List<long>() : lUsed.Concat(new long[] { 1 }))
            {
                sHtml += "<tr><td>" + iPrime + "</td><td>" + string.Join("</td><td>", iRow) + "</td></tr>";
                iRow = iRow.Select(n => n % iPrime == 0 ? n / iPrime : n).ToArray();
            }
            sHtml += bPrimeFactors ? "" : "</table>Multiply the divisors<br/>";
            return bTesting ? iAnswer.ToString() : sHtml + "<h3>" + sName + " = " + (lUsed.Count > 1 ? string.Join(" × ", lUsed) + " = " : "") + iAnswer + "</h3>";
        }

        private static List<long> Factorize(long iNumber)
        {
            List<long> lPrimes = new List<long>();
            for (long p = 2; p * p <= iNumber; p++)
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
