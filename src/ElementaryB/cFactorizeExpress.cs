/*
 * Parses an expression into terms with cTerm.Parse, then lists each term's factors or factorises
 * it. Four terms try grouping, and two or three terms try the square identities. Each gives
 * working lines, each equal to the one before, or null when no form fits. The caller joins the
 * lines with "= ", or when testing keeps only the last one, the factorised form.
 */
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace ElementaryB
{
    // Terms and factors of an expression, and its factorisation by grouping or with the identities.
    public class cFactorizeExpress
    {
        public string FindTermandFactorsExpression(string sExpression, bool bTesting)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression);
            // When testing, each term's factors are joined with * and the terms with " ; ";
            // otherwise the term table is shown.
            return My_Terms == null ? CommonClass.sInvalid
                : bTesting ? string.Join(" ; ", My_Terms.Select(t => string.Join("*", t.Factors(false)))) : cTerm.Table(My_Terms, false);
        }

        // With the identities (bIdentity) or by grouping; bTesting gives the bare answer.
        public string SolveForFactorization(string sExpression, bool bIdentity, bool bTesting)
        {
            List<cTerm> My_Terms = cTerm.Parse(sExpression);
            List<string> lSteps = My_Terms == null ? null : bIdentity ? Identity(My_Terms) : Group(My_Terms);
            if (lSteps == null)
            {
                return My_Terms == null ? CommonClass.sInvalid : "<h3>" + cTerm.Join(My_Terms) + " cannot be factorised</h3>";
            }
            return bTesting ? lSteps.Last() : "<h3>" + string.Join("<br/>= ", lSteps) + "</h3>";
        }

        // ax + bx + ay + by = x(a + b) + y(a + b) = (a + b)(x + y), trying the pairs as given first.
        internal static List<string> Group(List<cTerm> My_Terms)
        {
            if (My_Terms.Count != 4)
            {
                return null;
            }
            // These three orders are the three ways to split four terms into two pairs, with term
            // 0 always in the first pair.
            foreach (string sOrder in new[] { "0123", "0213", "0312" })
            {
                List<cTerm> lTerms = sOrder.Select(c => My_Terms[c - '0']).ToList();
                List<cTerm> lFirst = lTerms.GetRange(0, 2), lSecond = lTerms.GetRange(2, 2);
                cTerm My_HcfA = cTerm.Hcf(lFirst), My_HcfB = cTerm.Hcf(lSecond);
                string sRest = Rest(lFirst, My_HcfA);
                // When the quotients differ, the second HCF is negated and the next line compares
                // again with it, so a pair differing only in sign can still match.
                My_HcfB.iCoeff *= Rest(lSecond, My_HcfB) == sRest ? 1 : -1;
                if (Rest(lSecond, My_HcfB) == sRest)
                {
                    // The first pair over its HCF is the common bracket in the last two lines.
                    List<cTerm> lRest = lFirst.Select(t => cTerm.Multiply(t, My_HcfA, 0)).ToList();
                    return new List<string>
                    {
                        cTerm.Join(My_Terms),
                        "(" + cTerm.Join(lFirst) + ") + (" + cTerm.Join(lSecond) + ")",
                        cTerm.Join(new[] { cTerm.Product(My_HcfA, lRest), cTerm.Product(My_HcfB, lRest) }),
                        "(" + cTerm.Join(lRest) + ")(" + cTerm.Join(new[] { My_HcfA, My_HcfB }) + ")"
                    };
                }
            }
            return null;
        }

        // The terms over their HCF, sorted, so that two groups compare.
        private static string Rest(List<cTerm> lTerms, cTerm My_Hcf)
        {
            // Sorting the strings makes the comparison ignore the order of the terms within a
            // pair.
            return string.Join(",", lTerms.Select(t => cTerm.Multiply(t, My_Hcf, 0).ToString()).OrderBy(s => s));
        }

        // a^2 - b^2, or a^2 + 2ab + b^2 or a^2 - 2ab + b^2 with the middle term m anywhere (past the end for two).
        private static List<string> Identity(List<cTerm> My_Terms)
        {
            int iCount = My_Terms.Count;
            // For two terms m starts at 2, so the loop runs once with no term set aside; for
            // three, each place is tried as the middle; other counts give null.
            for (int m = iCount == 2 ? 2 : 0; m < 3 && (iCount == 2 || iCount == 3); m++)
            {
                // Positive terms go first; OrderBy is stable, so two positive squares keep their
                // given order.
                List<cTerm> lSquares = My_Terms.Where((t, i) => i != m).OrderBy(t => t.iCoeff < 0).ToList();
                cTerm tA = lSquares[0].Sqrt(1), tB = lSquares[1].Sqrt(iCount == 2 ? -1 : 1);
                // A difference of squares always takes minus; otherwise the middle term's sign
                // decides.
                string sSign = iCount == 2 || My_Terms[m].iCoeff < 0 ? " - " : " + ";
                if (tA != null && tB != null && (iCount == 2 || My_Terms[m].ToString() == cTerm.Multiply(tA, tB, sSign == " - " ? -2 : 2).ToString()))
                {
                    string sA = tA.ToString(), sB = tB.ToString();
                    return new List<string>
                    {
                        cTerm.Join(My_Terms),
                        "(" + sA + ")^2" + sSign + (iCount == 2 ? "" : "2(" + sA + ")(" + sB + ") + ") + "(" + sB + ")^2",
                        iCount == 2 ? "(" + sA + " + " + sB + ")(" + sA + sSign + sB + ")" : "(" + sA + sSign + sB + ")^2"
                    };
                }
            }
            return null;
        }
    }
}
