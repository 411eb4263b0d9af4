/*
 * Represents a term as a whole coefficient and a sorted map from each letter to its power. Parse
 * splits typed text into terms. The other members print terms, multiply or divide them, take their
 * HCF or a square root, and list their factors. Add keeps the map free of zero powers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ElementaryB
{
    // A term as a user types it (3x^2y): a whole coefficient and the power of each letter.
    internal class cTerm
    {
        /// <summary>
        /// The default of 1 stands for a term typed without a number.
        /// </summary>
        public long iCoeff = 1;
        /// <summary>
        /// Sorting makes letters print in alphabetical order. Add removes zero powers, so Count is
        /// the number of letters present.
        /// </summary>
        public SortedDictionary<char, int> dPowers = new SortedDictionary<char, int>();

        // The terms of "3x^2y - 6xy + 2" (or "3x^2y + -6xy + 2"), or null; a missing number is 1.
        public static List<cTerm> Parse(string sExpression)
        {
            List<cTerm> My_Terms = new List<cTerm>();
            // Splits before each + or - except at the very start, after "+-" has been folded to
            // "-". "3x^2y-6xy+2" becomes "3x^2y", "-6xy" and "+2".
            foreach (string sPart in Regex.Split((sExpression ?? "").Replace(" ", "").Replace("+-", "-"), "(?<=.)(?=[+-])"))
            {
                // Matches a sign, up to 6 digits, then letters, each with an optional power of up
                // to two digits. A sign with nothing after it is rejected.
                Match m = Regex.Match(sPart, @"^([+-]?)(\d{0,6})((?:[a-zA-Z](?:\^\d{1,2})?)*)$");
                if (!m.Success || m.Groups[2].Value + m.Groups[3].Value == "")
                {
                    return null;
                }
                // Missing digits pad to "1", so "-x" has coefficient -1.
                cTerm My_Term = new cTerm { iCoeff = long.Parse(m.Groups[1].Value + m.Groups[2].Value.PadLeft(1, '1')) };
                foreach (Match mLetter in Regex.Matches(m.Groups[3].Value, @"([a-zA-Z])\^?(\d*)"))
                {
                    // A repeated letter adds its powers, so "xx" becomes x^2.
                    My_Term.Add(mLetter.Groups[1].Value[0], int.Parse(mLetter.Groups[2].Value.PadLeft(1, '1')));
                }
                My_Terms.Add(My_Term);
            }
            return My_Terms;
        }

        private void Add(char cLetter, int iPower)
        {
            // A power that sums to 0 is removed, so x^0 is never kept.
            dPowers[cLetter] = Power(cLetter) + iPower;
            if (dPowers[cLetter] == 0)
            {
                dPowers.Remove(cLetter);
            }
        }

        public int Power(char cLetter)
        {
            dPowers.TryGetValue(cLetter, out int iPower);
            return iPower;
        }

        public override string ToString()
        {
            string sLetters = string.Concat(dPowers.Select(p => p.Key + (p.Value > 1 ? "^" + p.Value : "")));
            // A constant prints its full coefficient. Before letters, 1 and -1 are printed as ""
            // and "-".
            return (sLetters == "" ? iCoeff.ToString() : iCoeff == 1 ? "" : iCoeff == -1 ? "-" : iCoeff.ToString()) + sLetters;
        }

        // Written as a sum: 3x - 2y + 1.
        public static string Join(IEnumerable<object> lTerms)
        {
            // Aggregate throws on an empty sequence, so there must be at least one term.
            return lTerms.Select(t => t.ToString())
                .Aggregate((sOut, sTerm) => sOut + (sTerm.StartsWith("-") ? " - " + sTerm.Substring(1) : " + " + sTerm));
        }

        // c(terms), with 1 and -1 left as ( ) and -( ).
        public static string Product(cTerm My_Factor, IEnumerable<cTerm> lTerms)
        {
            // -1 with x + 2 prints as "-(x + 2)".
            return Regex.Replace(My_Factor.ToString(), "^(-?)1$", "$1") + "(" + Join(lTerms) + ")";
        }

        // tA times tB times iTimes, or tA divided by tB where iTimes is 0.
        public static cTerm Multiply(cTerm tA, cTerm tB, int iTimes)
        {
            // Division divides the coefficients as integers and subtracts powers, so 6x^2y divided
            // by 3x gives 2xy.
            cTerm My_Term = new cTerm { iCoeff = iTimes == 0 ? tA.iCoeff / tB.iCoeff : tA.iCoeff * tB.iCoeff * iTimes, dPowers = new SortedDictionary<char, int>(tA.dPowers) };
            foreach (var p in tB.dPowers)
            {
                My_Term.Add(p.Key, iTimes == 0 ? -p.Value : p.Value);
            }
            return My_Term;
        }

        // The HCF, with the sign of the first term.
        public static cTerm Hcf(List<cTerm> lTerms)
        {
            // The gcd of the absolute coefficients starts from 0. Max(1, ...) covers all-zero
            // coefficients. 6x^2 and -9x give 3x.
            cTerm My_Hcf = new cTerm { iCoeff = Math.Max(1, lTerms.Aggregate(0L, (g, t) => Gcd(g, Math.Abs(t.iCoeff)))) * (lTerms[0].iCoeff < 0 ? -1 : 1) };
            // Only the first term's letters are tried. A letter missing from any term has a
            // minimum of 0 and is dropped.
            foreach (char cLetter in lTerms[0].dPowers.Keys)
            {
                My_Hcf.Add(cLetter, lTerms.Min(t => t.Power(cLetter)));
            }
            return My_Hcf;
        }

        private static long Gcd(long a, long b)
        {
            return b == 0 ? a : Gcd(b, a % b);
        }

        // The term whose square is this term times iSign, or null.
        public cTerm Sqrt(int iSign)
        {
            // iSign -1 lets a negative term be rooted: -9y^2 with -1 gives 3y. Every power must be
            // even.
            long iRoot = (long)Math.Round(Math.Sqrt(iCoeff * iSign));
            if (iCoeff * iSign <= 0 || iRoot * iRoot != iCoeff * iSign || dPowers.Values.Any(p => p % 2 != 0))
            {
                return null;
            }
            cTerm My_Root = new cTerm { iCoeff = iRoot };
            dPowers.ToList().ForEach(p => My_Root.Add(p.Key, p.Value / 2));
            return My_Root;
        }

        // Each term beside its factors: its coefficient (or -1 and primes), then each letter power times.
        public static string Table(List<cTerm> lTerms, bool bPrimes)
        {
            return "<table border=\"1\">" + string.Concat(lTerms.Select(t => "<tr><td>" + t + "</td><td>" + string.Join(", ", t.Factors(bPrimes)) + "</td></tr>")) + "</table>";
        }

        public List<string> Factors(bool bPrimes)
        {
            List<string> lFactors = new List<string>();
            // With primes, a negative coefficient lists -1 and then factors its absolute value.
            // Without primes, the coefficient is listed whole and no -1 is added.
            long iRest = bPrimes ? Math.Abs(iCoeff) : iCoeff;
            if (iRest != iCoeff)
            {
                lFactors.Add("-1");
            }
            for (long p = 2; bPrimes && p * p <= iRest; p++)
            {
                for (; iRest % p == 0; iRest /= p)
                {
                    lFactors.Add(p.ToString());
                }
            }
            // Lists what is left unless it is 1. A term that is just 1 still lists "1". -12x^2
            // with primes gives -1, 2, 2, 3, x, x.
            if (iRest != 1 || lFactors.Count + dPowers.Count == 0)
            {
                lFactors.Add(iRest.ToString());
            }
            foreach (var p in dPowers)
            {
                lFactors.AddRange(Enumerable.Repeat(p.Key.ToString(), p.Value));
            }
            return lFactors;
        }
    }
}
