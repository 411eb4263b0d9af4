using System.Collections.Generic;
using System.Linq;

namespace ElementaryB
{
    /// <summary>
    /// Terms and factors of an expression, and its factorisation by grouping or with the identities.
    /// </summary>
    public class cFactorizeExpress
    {
        public string FindTermandFactorsExpression(string sExpression, bool bTesting)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression);
            if (My_Terms == null)
            {
                return cTerm.Invalid;
            }
            if (bTesting)
            {
                return string.Join(" ; ", My_Terms.Select(t => string.Join("*", t.Factors(false))));
            }
            string sHtml = "<h3>" + cTerm.Join(My_Terms) + " has " + My_Terms.Count + " term(s)</h3><table border=\"1\"><tr><th>Term</th><th>Factors</th></tr>";
            foreach (cTerm My_Term in My_Terms)
            {
                sHtml += "<tr><td>" + My_Term + "</td><td>" + string.Join(", ", My_Term.Factors(false)) + "</td></tr>";
            }
            return sHtml + "</table>";
        }

        // bIdentity: with a^2 - b^2, a^2 + 2ab + b^2, a^2 - 2ab + b^2; else by grouping. bTesting: the bare answer.
        public string SolveForFactorization(string sExpression, bool bIdentity, bool bTesting)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression);
            if (My_Terms == null)
            {
                return cTerm.Invalid;
            }
            List<string> lSteps = bIdentity ? Identity(My_Terms) : Group(My_Terms);
            if (lSteps == null)
            {
                return "<h3>" + cTerm.Join(My_Terms) + " cannot be factorised " + (bIdentity ? "with the identities" : "by grouping") + "</h3>";
            }
            return bTesting ? lSteps.Last() : "<h3>" + string.Join("<br/>= ", lSteps) + "</h3>";
        }

        // ax + bx + ay + by = x(a + b) + y(a + b) = (a + b)(x + y), trying the pairs in the order given first.
        internal static List<string> Group(List<cTerm> My_Terms)
        {
            if (My_Terms.Count != 4)
            {
                return null;
            }
            foreach (int[] iOrder in new[] { new[] { 0, 1, 2, 3 }, new[] { 0, 2, 1, 3 }, new[] { 0, 3, 1, 2 } })
            {
                List<cTerm> lFirst = new List<cTerm> { My_Terms[iOrder[0]], My_Terms[iOrder[1]] };
                List<cTerm> lSecond = new List<cTerm> { My_Terms[iOrder[2]], My_Terms[iOrder[3]] };
                cTerm My_HcfA = cTerm.Hcf(lFirst, true), My_HcfB = cTerm.Hcf(lSecond, true);
                List<cTerm> lRestA = lFirst.Select(t => cTerm.Divide(t, My_HcfA)).ToList();
                List<cTerm> lRestB = lSecond.Select(t => cTerm.Divide(t, My_HcfB)).ToList();
                string sRestA = Sorted(lRestA);
                if (sRestA != Sorted(lRestB))
                {
                    My_HcfB.iCoeff = -My_HcfB.iCoeff;
                    lRestB.ForEach(t => t.iCoeff = -t.iCoeff);
                    if (sRestA != Sorted(lRestB))
                    {
                        continue;
                    }
                }
                string sSecond = cTerm.Product(My_HcfB, lRestA);
                return new List<string>
                {
                    cTerm.Join(My_Terms),
                    "(" + cTerm.Join(lFirst) + ") + (" + cTerm.Join(lSecond) + ")",
                    cTerm.Product(My_HcfA, lRestA) + (sSecond.StartsWith("-") ? " - " + sSecond.Substring(1) : " + " + sSecond),
                    "(" + cTerm.Join(lRestA) + ")(" + cTerm.Join(new[] { My_HcfA, My_HcfB }) + ")"
                };
            }
            return null;
        }

        private static string Sorted(List<cTerm> lTerms)
        {
            return string.Join(",", lTerms.Select(t => t.ToString()).OrderBy(s => s));
        }

        private static List<string> Identity(List<cTerm> My_Terms)
        {
            string sGiven = cTerm.Join(My_Terms);
            if (My_Terms.Count == 2)
            {
                cTerm tPlus = My_Terms.FirstOrDefault(t => t.iCoeff > 0), tMinus = My_Terms.FirstOrDefault(t => t.iCoeff < 0);
                cTerm tA = tPlus == null ? null : cTerm.Sqrt(tPlus), tB = tMinus == null ? null : cTerm.Sqrt(cTerm.Multiply(tMinus, new cTerm(), -1));
                if (tA == null || tB == null)
                {
                    return null;
                }
                string sA = tA.ToString(), sB = tB.ToString();
                return new List<string> { sGiven, "(" + sA + ")^2 - (" + sB + ")^2", "(" + sA + " + " + sB + ")(" + sA + " - " + sB + ")" };
            }
            for (int m = 0; m < My_Terms.Count && My_Terms.Count == 3; m++)
            {
                cTerm tA = cTerm.Sqrt(My_Terms[m == 0 ? 1 : 0]), tB = cTerm.Sqrt(My_Terms[m == 2 ? 1 : 2]);
                if (tA == null || tB == null)
                {
                    continue;
                }
                string sMiddle = My_Terms[m].ToString(), sA = tA.ToString(), sB = tB.ToString();
                foreach (string sSign in new[] { "+", "-" })
                {
                    if (sMiddle == cTerm.Multiply(tA, tB, sSign == "+" ? 2 : -2).ToString())
                    {
                        return new List<string> { sGiven, "(" + sA + ")^2 " + sSign + " 2(" + sA + ")(" + sB + ") + (" + sB + ")^2", "(" + sA + " " + sSign + " " + sB + ")^2" };
                    }
                }
            }
            return null;
        }
    }
}
