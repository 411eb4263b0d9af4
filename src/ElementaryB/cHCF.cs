using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;

namespace ElementaryB
{
    /// <summary>
    /// HCF of whole numbers given as "12,18,24", with the working; cLCM shares it. The last bool picks the
    /// working: true the prime factors of each number, false the division ladder.
    /// </summary>
    public class cHCF
    {
        public string FindHCF(string sNumbers, bool bTesting, bool bPrimeFactors)
        {
            return Solve(sNumbers, bTesting, bPrimeFactors, false, "");
        }

        internal static string Solve(string sNumbers, bool bTesting, bool bPrimeFactors, bool bLcm, string sQuestion)
        {
            string sName = bLcm ? "LCM" : "HCF";
            List<long> lNumbers = new List<long>();
            foreach (string sPart in (sNumbers ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long iValue;
                if (!long.TryParse(sPart.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out iValue) || iValue < 1 || iValue > 1000000000)
                {
                    lNumbers.Clear();
                    break;
                }
                lNumbers.Add(iValue);
            }
            if (lNumbers.Count < 2)
            {
                return "<h3 id=\"Error\">Invalid Input: give two or more whole numbers from 1 to 1000000000, e.g. 12,18,24</h3>";
            }
            List<List<long>> lFactors = lNumbers.Select(Factorize).ToList();
            // Each prime as many times as the HCF (fewest in any number) or the LCM (most in one number) takes it.
            List<long> lUsed = new List<long>();
            foreach (long iPrime in lFactors.SelectMany(l => l).Distinct().OrderBy(p => p))
            {
                IEnumerable<int> iCounts = lFactors.Select(l => l.Count(p => p == iPrime));
                lUsed.AddRange(Enumerable.Repeat(iPrime, bLcm ? iCounts.Max() : iCounts.Min()));
            }
            BigInteger iAnswer = lUsed.Aggregate(BigInteger.One, (a, p) => a * p);
            if (bTesting)
            {
                return iAnswer.ToString();
            }
            string sHtml = "<h3>" + sQuestion + sName + " of " + string.Join(", ", lNumbers) + "</h3>";
            if (bPrimeFactors)
            {
                for (int i = 0; i < lNumbers.Count; i++)
                {
                    sHtml += lNumbers[i] + " = " + (lFactors[i].Count == 0 ? "1" : string.Join(" × ", lFactors[i])) + "<br/>";
                }
                sHtml += (bLcm ? "Take each prime factor the most times it is in one number: " : "Take the prime factors that all the numbers share: ") + (lUsed.Count == 0 ? "none" : string.Join(" × ", lUsed)) + "<br/>";
            }
            else
            {
                // The ladder: divide by a prime while it divides all the numbers (HCF) or any of them (LCM).
                long[] iRow = lNumbers.ToArray();
                sHtml += "<table border=\"1\">";
                foreach (long iPrime in lUsed.Concat(new long[] { 0 }))
                {
                    sHtml += "<tr><td>" + (iPrime == 0 ? "" : iPrime.ToString()) + "</td><td>" + string.Join("</td><td>", iRow) + "</td></tr>";
                    iRow = iRow.Select(n => iPrime != 0 && n % iPrime == 0 ? n / iPrime : n).ToArray();
                }
                sHtml += "</table>" + sName + " is the product of the divisors on the left<br/>";
            }
            return sHtml + "<h3>" + sName + " = " + (lUsed.Count < 2 ? "" : string.Join(" × ", lUsed) + " = ") + iAnswer + "</h3>";
        }

        private static List<long> Factorize(long iNumber)
        {
            List<long> lPrimes = new List<long>();
            for (long p = 2; p * p <= iNumber; p++)
            {
                while (iNumber % p == 0)
                {
                    lPrimes.Add(p);
                    iNumber /= p;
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
