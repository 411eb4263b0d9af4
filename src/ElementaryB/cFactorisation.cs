/*
 * Finds square or cube roots by prime factors, or the smallest multiplier or divisor that makes a
 * perfect power. PrimeFactors lists the primes in ascending order, and FindFactors prints a
 * division ladder from them. The primes are then grouped, and each prime's count is split into
 * full groups of iPower (which build the root), leftovers (which build the divisor) and the
 * shortfall to the next group (which builds the multiplier). Any iPower other than 2 is called
 * "cube" in the text, but the grouping uses iPower itself.
 */
using System.Collections.Generic;
using System.Linq;

namespace ElementaryB
{
    /// <summary>
    /// Square (iPower 2) and cube (iPower 3) roots by prime factorisation. itype 0: the root; 1: the
    /// smallest number to multiply n by, 2: the smallest number to divide n by, to make a perfect power.
    /// </summary>
    public class cFactorisation
    {
        public string FindFactors(int n, int itype, int iPower)
        {
            // n below 2 and any itype outside 0 to 2 are rejected.
            if (n < 2 || itype < 0 || itype > 2)
            {
                return "<h3 id=\"Error\">Invalid Input: give a whole number above 1</h3>";
            }
            string sName = iPower == 2 ? "square" : "cube";
            List<int> lPrimes = PrimeFactors(n);
            string sAnswer = "<h3>Prime factors of " + n + "</h3><table border=\"1\">";
            int iLeft = n;
            foreach (int iPrime in lPrimes)
            {
                sAnswer += "<tr><td>" + iPrime + "</td><td>" + iLeft + "</td></tr>";
                // Divides down through the ascending primes. Each row shows a prime beside the
                // number it divides, and the last row shows 1.
                iLeft /= iPrime;
            }
            sAnswer += "<tr><td></td><td>1</td></tr></table>" + n + " = " + string.Join(" &times; ", lPrimes) + "<br/>Groups of " + iPower + ": ";
            decimal dRoot = 1, dMultiply = 1, dDivide = 1;
            foreach (IGrouping<int, int> group in lPrimes.GroupBy(i => i))
            {
                // For example, 72 = 2^3 × 3^2 with squares. For 2, a count of 3 gives one group
                // (root × 2), one leftover (divide × 2) and one missing (multiply × 2). For 3, a
                // count of 2 gives one group. So the root part is 6, 72 × 2 = 144 and 72 ÷ 2 = 36.
                int iCount = group.Count();
                for (int i = 0; i < iCount / iPower; i++)
                {
                    sAnswer += "(" + string.Join(" &times; ", Enumerable.Repeat(group.Key, iPower)) + ") ";
                    dRoot *= group.Key;
                }
                for (int i = 0; i < iCount % iPower; i++)
                {
                    sAnswer += group.Key + " ";
                    dDivide *= group.Key;
                }
                // The outer % iPower makes a count that is already a multiple of iPower need
                // nothing.
                for (int i = 0; i < (iPower - iCount % iPower) % iPower; i++)
                {
                    dMultiply *= group.Key;
                }
            }
            if (itype > 0)
            {
                decimal dBy = itype == 1 ? dMultiply : dDivide;
                // The product is taken in decimal, so n × dBy cannot overflow int.
                return sAnswer + "<h3>Smallest number to " + (itype == 1 ? "multiply" : "divide") + " by = " + dBy + "</h3>" + n + (itype == 1 ? " &times; " : " &divide; ") + dBy + " = " + (itype == 1 ? n * dBy : n / dBy) + ", a perfect " + sName;
            }
            // dDivide stays 1 exactly when every prime's count is a multiple of iPower.
            if (dDivide != 1)
            {
                return sAnswer + "<h3>" + n + " is not a perfect " + sName + ": some factors are left out of a group</h3>";
            }
            return sAnswer + "<br/>One factor of each group: <h3>The " + sName + " root of " + n + " = " + dRoot + "</h3>";
        }

        // The prime factors of n in ascending order, each as often as it divides n.
        private static List<int> PrimeFactors(int n)
        {
            List<int> lPrimes = new List<int>();
            // The long cast keeps i × i from overflowing near int.MaxValue. Whatever is left above
            // 1 after the loop is a prime.
            for (int i = 2; (long)i * i <= n; i++)
            {
                while (n % i == 0)
                {
                    lPrimes.Add(i);
                    n /= i;
                }
            }
            if (n > 1)
            {
                lPrimes.Add(n);
            }
            return lPrimes;
        }
    }
}
