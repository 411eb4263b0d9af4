/*
 * Five-question worksheets built by Sheet from a question maker and an answer function: each
 * question is handed to its solver with testing on, the result goes into My_Answers, and the
 * question becomes a table row. Random numbers come from Rnd, so a seeded run repeats the same
 * sheet.
 */
using System;
using System.Globalization;
using System.Linq;
using ElementaryB;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Test yourself on HCF, LCM, fractions, expanded and standard form; iDigits (1 to 9) sizes the numbers.
    /// </summary>
    public static partial class cTestYourSelf
    {
        public static string TestHCF()
        {
            // The shared factor, from 2 to 12, is drawn first and then multiplied by 2 to 9, so
            // every list has a common factor above 1: factor 6 may give "12,18".
            return Sheet("Find the HCF", rnd => Numbers(rnd, rnd.Next(2, 13), 10), s => new cHCF().FindHCF(s, true, true));
        }

        public static string TestLCM()
        {
            return Sheet("Find the LCM", rnd => Numbers(rnd, 1, 21), s => new cLCM().FindLCM(s, 0, true, false));
        }

        public static string TestYourFindLargestandSmallestFraction()
        {
            return Sheet("Find the largest and smallest", rnd => Fractions(rnd, ","), s => new cLargestFraction().CFindLargestFraction(s, true));
        }

        public static string TestYourSolveFraction()
        {
            return Sheet("Solve", rnd => Fractions(rnd, "+-*:"), s => cSolveFractions.Solve(s, true));
        }

        // Two of the digits after the point when there are more than two.
        public static string TestExpandingForm(int iDigits, bool bTesting)
        {
            // Only called after Sheet has checked iDigits, so Digits never sees a value outside 1
            // to 9; above two digits, 4731 becomes 47.31.
            return Sheet("Write in expanded form", rnd => (Digits(rnd, iDigits) / (iDigits > 2 ? 100m : 1)).ToString(CultureInfo.InvariantCulture),
                s => cExpandedForm.Expand(s, true), iDigits);
        }

        public static string TestStandardForm(int iDigits, bool bTesting)
        {
            // Half the time a large number such as "347000", otherwise a small one such as
            // "0.00347".
            return Sheet("Write in standard form", rnd => rnd.Next(2) == 0 ? Digits(rnd, iDigits) + new string('0', rnd.Next(1, 6))
                : "0." + new string('0', rnd.Next(5)) + Digits(rnd, iDigits), s => cStandardForm.StandardNumber(s, true), iDigits);
        }

        private static int Digits(Random rnd, int iDigits)
        {
            // From 10^(iDigits-1) up to 10^iDigits - 1, for example 100 to 999 for three digits;
            // nine digits still fit in an int.
            return rnd.Next((int)Math.Pow(10, iDigits - 1), (int)Math.Pow(10, iDigits));
        }

        // Three fractions, a sign from sSigns between: "1/2+3/4:2/3".
        private static string Fractions(Random rnd, string sSigns)
        {
            // Odd positions become signs and the rest become fractions whose numerator is below
            // the bottom, so each fraction is proper.
            return string.Concat(Enumerable.Range(0, 5).Select(i => rnd.Next(2, 10))
                .Select((iBottom, i) => i % 2 == 1 ? sSigns[rnd.Next(sSigns.Length)] + "" : rnd.Next(1, iBottom) + "/" + iBottom));
        }

        // Two or three multiples of iFactor: "12,18".
        private static string Numbers(Random rnd, int iFactor, int iHigh)
        {
            return string.Join(",", Enumerable.Range(0, rnd.Next(2, 4)).Select(i => iFactor * rnd.Next(2, iHigh)));
        }

        // Five questions; their answers are kept for Submit.
        internal static string Sheet(string sTitle, Func<Random, string> fQuestion, Func<string, string> fAnswer, int iDigits = 1)
        {
            if (iDigits < 1 || iDigits > 9)
            {
                return CommonClass.sInvalid;
            }
            Random rnd = Rnd();
            My_Answers.Clear();
            string sHtml = "<h3>" + sTitle + "</h3><table>";
            for (int i = 1; i <= 5; i++)
            {
                string sQuestion = fQuestion(rnd);
                My_Answers.Add(fAnswer(sQuestion));
                sHtml += "<tr><td>" + i + ". " + sQuestion + "</td><td><input/></td></tr>";
            }
            return sHtml + "</table>";
        }
    }
}
