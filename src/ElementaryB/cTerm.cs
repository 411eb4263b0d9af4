using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ElementaryB
{
    /// <summary>
    /// A term as a user types it (3x^2y): a whole coefficient and the power of each letter.
    /// </summary>
    internal class cTerm
    {
        public const string Invalid = "<h3 id=\"Error\">Invalid Input: write whole-number terms such as 3x^2y + 6xy</h3>";
        public long iCoeff = 1;
        public SortedDictionary<char, int> dPowers = new SortedDictionary<char, int>();

        // The terms of "3x^2y - 6xy + 2"; null where the text is not such a sum.
        public static List<cTerm> Parse(string sExpression)
        {
            string sValue = (sExpression ?? "").Replace(" ", "");
            List<cTerm> My_Terms = new List<cTerm>();
            foreach (string sPart in Regex.Split(sValue, "(?=[+-])").Skip(sValue.StartsWith("-") || sValue.StartsWith("+") ? 1 : 0))
            {
                Match m = Regex.Match(sPart, @"^([+-]?)(\d{0,6})((?:[a-zA-Z](?:\^\d{1,2})?)*)$");
                if (!m.Success || m.Groups[2].Value + m.Groups[3].Value == "")
                {
                    return null;
                }
                cTerm My_Term = new cTerm { iCoeff = (m.Groups[1].Value == "-" ? -1 : 1) * (m.Groups[2].Value == "" ? 1 : long.Parse(m.Groups[2].Value)) };
                foreach (Match mLetter in Regex.Matches(m.Groups[3].Value, @"([a-zA-Z])\^?(\d*)"))
                {
                    My_Term.Add(mLetter.Groups[1].Value[0], mLetter.Groups[2].Value == "" ? 1 : int.Parse(mLetter.Groups[2].Value));
                }
                My_Terms.Add(My_Term);
            }
            return My_Terms;
        }

        private void Add(char cLetter, int iPower)
        {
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
            return (sLetters == "" ? iCoeff.ToString() : iCoeff == 1 ? "" : iCoeff == -1 ? "-" : iCoeff.ToString()) + sLetters;
        }

        // Terms written as a sum: 3x - 2y + 1.
        public static string Join(IEnumerable<cTerm> lTerms)
        {
            string sOut = "";
            foreach (string sTerm in lTerms.Select(t => t.ToString()))
            {
                sOut += sOut == "" ? sTerm : sTerm.StartsWith("-") ? " - " + sTerm.Substring(1) : " + " + sTerm;
            }
            return sOut;
        }

        // c(terms), with 1 and -1 left as ( ) and -( ).
        public static string Product(cTerm My_Factor, IEnumerable<cTerm> lTerms)
        {
            string sFactor = My_Factor.ToString();
            return (sFactor == "1" ? "" : sFactor == "-1" ? "-" : sFactor) + "(" + Join(lTerms) + ")";
        }

        // tA times tB times iTimes, or tA divided by tB where iTimes is 0.
        public static cTerm Multiply(cTerm tA, cTerm tB, int iTimes = 1)
        {
            cTerm My_Term = new cTerm { iCoeff = iTimes == 0 ? tA.iCoeff / tB.iCoeff : tA.iCoeff * tB.iCoeff * iTimes };
            foreach (var p in tA.dPowers.Concat(tB.dPowers.Select(p => new KeyValuePair<char, int>(p.Key, iTimes == 0 ? -p.Value : p.Value))))
            {
                My_Term.Add(p.Key, p.Value);
            }
            return My_Term;
        }

        // The highest common factor of the terms, with the sign of the first where bSignOfFirst.
        public static cTerm Hcf(List<cTerm> lTerms, bool bSignOfFirst)
        {
            cTerm My_Hcf = new cTerm { iCoeff = Math.Max(1, lTerms.Aggregate(0L, (g, t) => Gcd(g, Math.Abs(t.iCoeff)))) * (bSignOfFirst && lTerms[0].iCoeff < 0 ? -1 : 1) };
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

        // The term whose square this is, or null.
        public static cTerm Sqrt(cTerm tA)
        {
            long iRoot = (long)Math.Round(Math.Sqrt(Math.Abs(tA.iCoeff)));
            if (tA.iCoeff <= 0 || iRoot * iRoot != tA.iCoeff || tA.dPowers.Values.Any(p => p % 2 != 0))
            {
                return null;
            }
            cTerm My_Root = new cTerm { iCoeff = iRoot };
            tA.dPowers.ToList().ForEach(p => My_Root.Add(p.Key, p.Value / 2));
            return My_Root;
        }

        // The factors: the coefficient (or its primes), then each letter as often as its power.
        public List<string> Factors(bool bPrimes)
        {
            List<string> lFactors = new List<string>();
            long iRest = Math.Abs(iCoeff);
            if (bPrimes && iCoeff < 0)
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
            if (!bPrimes && (iCoeff != 1 || dPowers.Count == 0) || bPrimes && (iRest > 1 || lFactors.Count + dPowers.Count == 0))
            {
                lFactors.Add(bPrimes ? iRest.ToString() : iCoeff.ToString());
            }
            foreach (var p in dPowers)
            {
                lFactors.AddRange(Enumerable.Repeat(p.Key.ToString(), p.Value));
            }
            return lFactors;
        }
    }
}
