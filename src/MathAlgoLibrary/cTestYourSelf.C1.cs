using System;
using System.Globalization;
using System.Linq;
using System.Text;
using ElementaryB;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Test yourself for HCF, LCM, fractions, expanded and standard form: five questions a worksheet.
    /// </summary>
    public static partial class cTestYourSelf
    {
        private const string BadDigits = "<h3 id=\"Error\">Invalid Input: give a number of digits from 1 to 9</h3>";

        public static string TestHCF()
        {
            return Sheet("Find the HCF", false, rnd => Numbers(rnd, rnd.Next(2, 13), 2, 10), s => new cHCF().FindHCF(s, true, true));
        }

        public static string TestLCM()
        {
            return Sheet("Find the LCM", false, rnd => Numbers(rnd, 1, 2, 21), s => new cLCM().FindLCM(s, 0, true, false));
        }

        public static string TestYourFindLargestandSmallestFraction()
        {
            return Sheet("Find the largest and the smallest fraction", false,
                rnd => string.Join(",", Enumerable.Range(0, 3).Select(i => rnd.Next(2, 13)).Select(iBottom => rnd.Next(1, iBottom) + "/" + iBottom)),
                s => new cLargestFraction().CFindLargestFraction(s, true));
        }

        public static string TestYourSolveFraction()
        {
            return Sheet("Solve", false,
                rnd => rnd.Next(1, 10) + "/" + rnd.Next(2, 10) + " " + "+-*:"[rnd.Next(4)] + " " + rnd.Next(1, 10) + "/" + rnd.Next(2, 10) + " " + "+-*:"[rnd.Next(4)] + " " + rnd.Next(1, 10) + "/" + rnd.Next(2, 10),
                s => cSolveFractions.Solve(s, false, true));
        }

        // A number of iDigits digits, the last two after the point when there are more than two.
        public static string TestExpandingForm(int iDigits, bool bTesting)
        {
            return iDigits < 1 || iDigits > 9 ? BadDigits : Sheet("Write in expanded form", bTesting,
                rnd => (rnd.Next((int)Math.Pow(10, iDigits - 1), (int)Math.Pow(10, iDigits)) / (iDigits > 2 ? 100m : 1m)).ToString(CultureInfo.InvariantCulture),
                s => cExpandedForm.Expand(decimal.Parse(s, CultureInfo.InvariantCulture)));
        }

        // iDigits digits followed by zeros, or after a point and zeros.
        public static string TestStandardForm(int iDigits, bool bTesting)
        {
            return iDigits < 1 || iDigits > 9 ? BadDigits : Sheet("Write in standard form", bTesting,
                rnd => rnd.Next(2) == 0
                    ? rnd.Next((int)Math.Pow(10, iDigits - 1), (int)Math.Pow(10, iDigits)) + new string('0', rnd.Next(1, 6))
                    : "0." + new string('0', rnd.Next(0, 5)) + rnd.Next((int)Math.Pow(10, iDigits - 1), (int)Math.Pow(10, iDigits)),
                s => cStandardForm.StandardNumber(s, true));
        }

        // Two or three numbers, each iFactor times a number from iLow to iHigh - 1, e.g. "12,18".
        private static string Numbers(Random rnd, int iFactor, int iLow, int iHigh)
        {
            return string.Join(",", Enumerable.Range(0, rnd.Next(2, 4)).Select(i => iFactor * rnd.Next(iLow, iHigh)));
        }

        // A worksheet of five questions made by fQuestion; fAnswer's answers are kept for Submit.
        // bSameQuestions (or bForTesting) gives the same questions each time.
        internal static string Sheet(string sTitle, bool bSameQuestions, Func<Random, string> fQuestion, Func<string, string> fAnswer)
        {
            Random rnd = bSameQuestions ? new Random(1) : Rnd();
            My_Answers.Clear();
            My_Answers2.Clear();
            StringBuilder sHtml = new StringBuilder("<h3>" + sTitle + "</h3><table>");
            for (int i = 1; i <= 5; i++)
            {
                string sQuestion = fQuestion(rnd);
                My_Answers.Add(fAnswer(sQuestion));
                sHtml.Append("<tr><td>" + i + ".</td><td>" + sQuestion + "</td><td><input type=\"text\" /></td></tr>");
            }
            return sHtml.Append("</table>").ToString();
        }
    }
}
