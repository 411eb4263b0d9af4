using System;
using System.Collections.Generic;
using System.Text;
using Elementary.Conversion;

namespace MathAlgoLibrary
{
    // Area B1: arithmetic worksheets (division, square root, mass and liquid conversion).
    public static partial class cTestYourSelf
    {
        // A worksheet: one row a question, each with its answer box.
        internal static string Worksheet(string sTitle, IList<string> lQuestions)
        {
            StringBuilder sHtml = new StringBuilder("<h3>" + sTitle + "</h3><table border=\"1\">");
            for (int i = 0; i < lQuestions.Count; i++)
            {
                sHtml.Append("<tr><td>" + (i + 1) + ".</td><td align=\"right\">" + lQuestions[i] + "</td><td><input id=\"Answer" + (i + 1) + "\" /></td></tr>");
            }
            return sHtml.Append("</table>").ToString();
        }

        public static string TestYourDivision(bool sWithRemainder)
        {
            Random rnd = Rnd();
            List<string> lQuestions = new List<string>();
            My_Answers.Clear();
            My_Answers2.Clear();
            for (int i = 0; i < CMaths.MyQuestionCounts; i++)
            {
                int iDivisor = rnd.Next(2, 100);
                int iQuotient = rnd.Next(10, 1000);
                int iRemainder = sWithRemainder ? rnd.Next(1, iDivisor) : 0;
                lQuestions.Add((iDivisor * iQuotient + iRemainder) + " &divide; " + iDivisor);
                My_Answers.Add(iQuotient.ToString());
                My_Answers2.Add(iRemainder.ToString());
            }
            return Worksheet(sWithRemainder ? "Divide: quotient and remainder" : "Divide", lQuestions);
        }

        public static string TestYourSquareRoot()
        {
            Random rnd = Rnd();
            List<string> lQuestions = new List<string>();
            My_Answers.Clear();
            for (int i = 0; i < CMaths.MyQuestionCounts; i++)
            {
                int iRoot = rnd.Next(10, 1000);
                lQuestions.Add("&radic;" + (iRoot * iRoot));
                My_Answers.Add(iRoot.ToString());
            }
            return Worksheet("Find the square root", lQuestions);
        }

        // iType 0: mass (kg and g), 1: liquid (l and ml); half the questions each way.
        public static string Conversion(int iType)
        {
            Random rnd = Rnd();
            string sLarge = cConversion.sUnits[iType, 0], sSmall = cConversion.sUnits[iType, 1];
            List<string> lQuestions = new List<string>();
            My_Answers.Clear();
            for (int i = 0; i < CMaths.MyQuestionCounts; i++)
            {
                int iLarge = rnd.Next(1, 20), iSmall = rnd.Next(1, 1000);
                string sBoth = iLarge + " " + sLarge + " " + iSmall + " " + sSmall, sSmallOnly = (iLarge * 1000 + iSmall) + " " + sSmall;
                bool bToSmall = rnd.Next(2) == 0;
                lQuestions.Add(bToSmall ? sBoth + " = ? " + sSmall : sSmallOnly + " = ? " + sLarge + " ? " + sSmall);
                My_Answers.Add(bToSmall ? sSmallOnly : sBoth);
            }
            return Worksheet("Convert", lQuestions);
        }
    }
}
