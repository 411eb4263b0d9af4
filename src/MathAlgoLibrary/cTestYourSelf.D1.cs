using System;
using System.Linq;
using System.Text;
using ElementaryB;
using MathForEight;

namespace MathAlgoLibrary
{
    // Area D1: worksheets on terms, factors and factorisation; each answer is what the solver gives when testing.
    // The questions are written as the parser writes terms: 1x^1 as x.
    public static partial class cTestYourSelf
    {
        public static string TestFindTermsAndFactor(EDifficultyLevel_ eLevel)
        {
            string sForm = eLevel == EDifficultyLevel_.BEGINER ? "{0}x^2 - {2}x + {3}" : "{0}x^2y - {2}xy^2 + {4}y";
            return D1Sheet("Write the factors of each term", r => D1Format(r, sForm), s => new cFactorizeExpress().FindTermandFactorsExpression(s, true));
        }

        public static string TestCommonFactor()
        {
            double iCommon;
            string sExtracted;
            return D1Sheet("Take out the common factor", r => D1Format(r, "{5}x^{3}y, {6}x^{4}y^{3}"), s => CFactorisationClass8.FindCommonFactor(s.Split(','), out iCommon, out sExtracted, true));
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
            string sY = eLevel == EDifficultyLevel_.BEGINER ? "" : "y";
            return D1Sheet("Factorise with the identity", r =>
            {
                int a = eLevel == EDifficultyLevel_.BEGINER ? 1 : r.Next(1, 6), b = r.Next(1, 10);
                string sMiddle = iIdentity == 2 ? " + " + 2 * a * b + "x" + sY : iIdentity == 3 ? " - " + 2 * a * b + "x" + sY : "";
                return a * a + "x^2" + sMiddle + (sMiddle == "" ? " - " : " + ") + b * b + (sY == "" ? "" : "y^2");
            }, s => new cFactorizeExpress().SolveForFactorization(s, true, true));
        }

        // (pa + qb)(rx + sy) multiplied out; at INTERMEDIATE with a sign, and in an order that needs regrouping.
        private static string D1Grouping(Random r, EDifficultyLevel_ eLevel)
        {
            return D1Format(r, eLevel == EDifficultyLevel_.BEGINER ? "{6}ax + {7}ay + {8}bx + {9}by" : "{6}ax - {9}by - {7}ay + {8}bx");
        }

        // The form with digits from 1 to 5 for {0} to {4}, and {5} to {9} the products 01, 02, 03, 12, 13 of them.
        private static string D1Format(Random r, string sForm)
        {
            int[] d = { r.Next(1, 6), r.Next(1, 6), r.Next(1, 6), r.Next(1, 6), r.Next(1, 6) };
            return string.Format(sForm, d[0], d[1], d[2], d[3], d[4], d[0] * d[1], d[0] * d[2], d[0] * d[3], d[1] * d[2], d[1] * d[3]);
        }

        private static string D1Sheet(string sTitle, Func<Random, string> fQuestion, Func<string, string> fAnswer)
        {
            Random My_Rnd = Rnd();
            My_Answers.Clear();
            My_Answers2.Clear();
            StringBuilder sHtml = new StringBuilder("<h3>" + sTitle + "</h3><table>");
            for (int i = 1; i <= 5; i++)
            {
                string sQuestion = string.Join(", ", fQuestion(My_Rnd).Split(',').Select(sPart => cTerm.Join(cTerm.Parse(sPart))));
                My_Answers.Add(fAnswer(sQuestion));
                sHtml.Append("<tr><td>" + i + ". " + sQuestion + "</td><td><input id=\"Answer" + i + "\" /></td></tr>");
            }
            return sHtml.Append("</table>").ToString();
        }
    }
}
