using System;
using System.Collections.Generic;
using System.Text;
using ElementaryB;
using MathForEight;

namespace MathAlgoLibrary
{
    // Area D1: worksheets on terms, factors and factorisation; each answer is what the solver gives when testing.
    public static partial class cTestYourSelf
    {
        public static string TestFindTermsAndFactor(EDifficultyLevel_ eLevel)
        {
            bool bEasy = eLevel == EDifficultyLevel_.BEGINER;
            return D1Sheet("Write the factors of each term", r => cTerm.Join(new[] { D1Term(r, bEasy ? "x" : "xy", !bEasy), D1Term(r, bEasy ? "x" : "xy", !bEasy), D1Term(r, bEasy ? "" : "y", !bEasy) }),
                s => new cFactorizeExpress().FindTermandFactorsExpression(s, true));
        }

        public static string TestCommonFactor()
        {
            return D1Sheet("Take out the common factor", r =>
            {
                cTerm My_Common = D1Term(r, "xy", false);
                My_Common.iCoeff = r.Next(2, 6);
                return cTerm.Multiply(My_Common, D1Term(r, "x", false)) + ", " + cTerm.Multiply(My_Common, D1Term(r, "y", false));
            }, s =>
            {
                double iCommon;
                string sExtracted;
                return CFactorisationClass8.FindCommonFactor(s.Split(','), out iCommon, out sExtracted, true);
            });
        }

        public static string TestFactorizeByGrouping(EDifficultyLevel_ eLevel)
        {
            return D1Sheet("Factorise by grouping", r => D1Grouping(r, eLevel), s => new cFactorizeExpress().SolveForFactorization(s, false, true));
        }

        public static string TestFindCommonExpression(EDifficultyLevel_ eLevel)
        {
            return D1Sheet("Find the common expression", r => D1Grouping(r, eLevel), s =>
            {
                string sFactors = new cFactorizeExpress().SolveForFactorization(s, false, true);
                return sFactors.Substring(0, sFactors.IndexOf(')') + 1);
            });
        }

        // iIdentity 1: a^2 - b^2, 2: a^2 + 2ab + b^2, 3: a^2 - 2ab + b^2.
        public static string TestFactorWithIdentity(int iIdentity, EDifficultyLevel_ eLevel)
        {
            bool bEasy = eLevel == EDifficultyLevel_.BEGINER;
            return D1Sheet("Factorise with the identity", r =>
            {
                cTerm tA = D1Term(r, "x", false), tB = D1Term(r, bEasy ? "" : "y", false);
                tA.dPowers['x'] = 1;
                tA.iCoeff = bEasy ? 1 : tA.iCoeff;
                if (!bEasy)
                {
                    tB.dPowers['y'] = 1;
                }
                List<cTerm> My_Terms = new List<cTerm> { cTerm.Multiply(tA, tA), cTerm.Multiply(tB, tB, -1) };
                if (iIdentity == 2 || iIdentity == 3)
                {
                    My_Terms.Insert(1, cTerm.Multiply(tA, tB, iIdentity == 2 ? 2 : -2));
                    My_Terms[2].iCoeff = -My_Terms[2].iCoeff;
                }
                return cTerm.Join(My_Terms);
            }, s => new cFactorizeExpress().SolveForFactorization(s, true, true));
        }

        // (pa + qb)(rx + sy) multiplied out; at INTERMEDIATE with signs, and in an order that needs regrouping.
        private static string D1Grouping(Random r, EDifficultyLevel_ eLevel)
        {
            bool bEasy = eLevel == EDifficultyLevel_.BEGINER;
            cTerm[] tFactors = { D1Term(r, "", !bEasy), D1Term(r, "", !bEasy), D1Term(r, "", !bEasy), D1Term(r, "", !bEasy) };
            for (int i = 0; i < 4; i++)
            {
                tFactors[i].dPowers["abxy"[i]] = 1;
            }
            cTerm[] My_Terms = { cTerm.Multiply(tFactors[0], tFactors[2]), cTerm.Multiply(tFactors[0], tFactors[3]), cTerm.Multiply(tFactors[1], tFactors[2]), cTerm.Multiply(tFactors[1], tFactors[3]) };
            return cTerm.Join(bEasy ? My_Terms : new[] { My_Terms[0], My_Terms[3], My_Terms[1], My_Terms[2] });
        }

        // A term with a coefficient up to 5 (a sign where bSigned) and each of the letters to a power up to 2.
        private static cTerm D1Term(Random r, string sLetters, bool bSigned)
        {
            cTerm My_Term = new cTerm { iCoeff = r.Next(1, 6) * (bSigned && r.Next(2) == 0 ? -1 : 1) };
            foreach (char cLetter in sLetters)
            {
                My_Term.dPowers[cLetter] = r.Next(1, 3);
            }
            return My_Term;
        }

        private static string D1Sheet(string sTitle, Func<Random, string> fQuestion, Func<string, string> fAnswer)
        {
            Random My_Rnd = Rnd();
            My_Answers.Clear();
            My_Answers2.Clear();
            StringBuilder sHtml = new StringBuilder("<h3>" + sTitle + "</h3><table>");
            for (int i = 1; i <= 5; i++)
            {
                string sQuestion = fQuestion(My_Rnd);
                My_Answers.Add(fAnswer(sQuestion));
                sHtml.Append("<tr><td>" + i + ". " + sQuestion + "</td><td><input id=\"Answer" + i + "\" /></td></tr>");
            }
            return sHtml.Append("</table>").ToString();
        }
    }
}
