/*
 * Builds randomly filled worksheets as HTML tables and stores each question's expected answers by
 * position in My_Answers and My_Answers2, so those lists hold the answers to the last sheet built.
 * Each public method only supplies a question generator. The shared Worksheet overload draws
 * CMaths.MyQuestionCounts questions from one Rnd() source.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Elementary.Conversion;

namespace MathAlgoLibrary
{
    // Arithmetic worksheets.
    public static partial class cTestYourSelf
    {
        // A worksheet: one row a question, each with its answer box.
        internal static string Worksheet(string sTitle, IList<string> lQuestions)
        {
            StringBuilder sHtml = new StringBuilder("<h3>" + sTitle + "</h3><table border=\"1\">");
            for (int i = 0; i < lQuestions.Count; i++)
            {
                // Inputs are named Answer1, Answer2, ..., so input i + 1 pairs with the answer at
                // index i.
                sHtml.Append("<tr><td>" + (i + 1) + ".</td><td align=\"right\">" + lQuestions[i] + "</td><td><input id=\"Answer" + (i + 1) + "\" /></td></tr>");
            }
            return sHtml.Append("</table>").ToString();
        }

        // fQuestion gives a random question, its answer and its second answer.
        private static string Worksheet(string sTitle, Func<Random, string[]> fQuestion)
        {
            Random rnd = Rnd();
            List<string> lQuestions = new List<string>();
            // Both lists are cleared first, so answers from an earlier sheet never mix with this
            // one.
            My_Answers.Clear();
            My_Answers2.Clear();
            for (int i = 0; i < CMaths.MyQuestionCounts; i++)
            {
                string[] sQuestion = fQuestion(rnd);
                lQuestions.Add(sQuestion[0]);
                My_Answers.Add(sQuestion[1]);
                My_Answers2.Add(sQuestion[2]);
            }
            return Worksheet(sTitle, lQuestions);
        }

        public static string TestYourDivision(bool sWithRemainder)
        {
            return Worksheet(sWithRemainder ? "Divide: quotient and remainder" : "Divide", rnd =>
            {
                // The dividend is built from the answer, so it divides exactly. Next's upper bound
                // is exclusive, so the remainder runs from 1 to divisor - 1. Divisor 7, quotient
                // 25 and remainder 3 ask 178 ÷ 7.
                int iDivisor = rnd.Next(2, 100), iQuotient = rnd.Next(10, 1000), iRemainder = sWithRemainder ? rnd.Next(1, iDivisor) : 0;
                return new[] { (iDivisor * iQuotient + iRemainder) + " &divide; " + iDivisor, iQuotient.ToString(), iRemainder.ToString() };
            });
        }

        public static string TestYourSquareRoot()
        {
            return Worksheet("Find the square root", rnd =>
            {
                int iRoot = rnd.Next(10, 1000);
                // Squaring a root from 10 to 999 gives only perfect squares, and there is no
                // second answer.
                return new[] { "&radic;" + iRoot * iRoot, iRoot.ToString(), "" };
            });
        }

        // iType 0: mass, 1: liquid; half the questions each way.
        public static string Conversion(int iType)
        {
            return Worksheet("Convert", rnd =>
            {
                int iLarge = rnd.Next(1, 20), iSmall = rnd.Next(1, 1000);
                string sSmall = " " + cConversion.sUnits[iType, 1], sBoth = iLarge + " " + cConversion.sUnits[iType, 0] + " " + iSmall + sSmall;
                // One large unit is taken as 1000 small ones, so 3 and 250 give 3250.
                string sSmallOnly = iLarge * 1000 + iSmall + sSmall;
                return rnd.Next(2) == 0 ? new[] { sBoth + " = ?" + sSmall, sSmallOnly, "" } : new[] { sSmallOnly + " = ? " + cConversion.sUnits[iType, 0] + " ?" + sSmall, sBoth, "" };
            });
        }
    }
}
