/*
 * Builds equations ax + b = cx + d around a chosen whole x, storing each x in My_Answers and
 * returning HTML with one input a question.
 */
using System;

namespace MathAlgoLibrary
{
    public static partial class cTestYourSelf
    {
        // Equations ax + b = cx + d with whole-number answers.
        public static string TestYourSolveEqninOneVar()
        {
            Random rnd = Rnd();
            My_Answers.Clear();
            string sHtml = "";
            for (int i = 0; i < CMaths.MyQuestionCounts; i++)
            {
                // c runs from 1 to a - 1, so a - c is at least 1 and x is the only answer.
                int x = rnd.Next(-9, 10), a = rnd.Next(2, 10), c = rnd.Next(1, a), b = rnd.Next(-9, 10);
                My_Answers.Add("" + x);
                sHtml += (i + 1) + ". " + a + "x " + Signed(b) + " = " + c + "x " + Signed((a - c) * x + b) + " &nbsp; x = <input id=\"Ans" + i + "\"/><br/>";
            }
            return sHtml;
        }

        private static string Signed(int i) => (i < 0 ? "- " : "+ ") + Math.Abs(i);
    }
}
