using System;
using System.Linq;
using ElementaryB;
using MathForEight;

namespace MathAlgoLibrary
{
    // Factorisation worksheets; each answer is what the solver gives when testing.
    public static partial class cTestYourSelf
    {
        public static string TestFindTermsAndFactor(EDifficultyLevel_ eLevel)
        {
            string sForm = eLevel == EDifficultyLevel_.BEGINER ? "{0}x^2 - {2}x + {3}" : "{0}x^2y - {2}xy^2 + {4}y";
            return FormSheet("Factors of each term", sForm, s => new cFactorizeExpress().FindTermandFactorsExpression(s, true));
        }

        public static string TestCommonFactor()
        {
            return FormSheet("Common factor", "{5}x^{3}y, {6}x^{4}y^{3}", s => CFactorisationClass8.FindCommonFactor(s.Split(','), out _, out _, true));
        }

        // (pa + qb)(rx + sy) multiplied out; at INTERMEDIATE with signs, in an order that needs regrouping.
        public static string TestFactorizeByGrouping(EDifficultyLevel_ eLevel)
        {
            string sForm = eLevel == EDifficultyLevel_.BEGINER ? "{6}ax + {7}ay + {8}bx + {9}by" : "{6}ax - {9}by - {7}ay + {8}bx";
            return FormSheet("Factorise by grouping", sForm, s => new cFactorizeExpress().SolveForFactorization(s, false, true));
        }

        // The grouping worksheet, answered with the first factor.
        public static string TestFindCommonExpression(EDifficultyLevel_ eLevel)
        {
            string sSheet = TestFactorizeByGrouping(eLevel);
            My_Answers = My_Answers.Select(s => s.Remove(s.IndexOf(')') + 1)).ToList();
            return sSheet.Replace("Factorise by grouping", "Common expression");
        }

        // iIdentity 1: a^2 - b^2, 2: a^2 + 2ab + b^2, 3: a^2 - 2ab + b^2; at BEGINER a is x.
        public static string TestFactorWithIdentity(int iIdentity, EDifficultyLevel_ eLevel)
        {
            string[] sForms = eLevel == EDifficultyLevel_.BEGINER
                ? new[] { "x^2 - {11}", "x^2 + {13}x + {11}", "x^2 - {13}x + {11}" }
                : new[] { "{10}x^2 - {11}y^2", "{10}x^2 + {12}xy + {11}y^2", "{10}x^2 - {12}xy + {11}y^2" };
            return FormSheet("Factorise", sForms[iIdentity == 2 || iIdentity == 3 ? iIdentity - 1 : 0], s => new cFactorizeExpress().SolveForFactorization(s, true, true));
        }

        // Five questions of the form: {0} to {4} digits d0 to d4 from 2 to 5 (so no 1x or x^1), then d0d1, d0d2,
        // d0d3, d1d2, d1d3, d0d0, d1d1, 2d0d1, 2d1.
        private static string FormSheet(string sTitle, string sForm, Func<string, string> fAnswer)
        {
            Random My_Rnd = Rnd();
            My_Answers.Clear();
            string sHtml = "<h3>" + sTitle + "</h3><table>";
            for (int i = 1; i <= 5; i++)
            {
                int[] d = Enumerable.Range(0, 5).Select(k => My_Rnd.Next(2, 6)).ToArray();
                string sQuestion = string.Format(sForm, d[0], d[1], d[2], d[3], d[4], d[0] * d[1], d[0] * d[2], d[0] * d[3], d[1] * d[2], d[1] * d[3], d[0] * d[0], d[1] * d[1], 2 * d[0] * d[1], 2 * d[1]);
                My_Answers.Add(fAnswer(sQuestion));
                sHtml += "<tr><td>" + i + ". " + sQuestion + "</td><td><input id=Answer" + i + "></td></tr>";
            }
            return sHtml + "</table>";
        }
    }
}
