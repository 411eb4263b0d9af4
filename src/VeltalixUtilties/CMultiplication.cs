/*
 * Makes a multiplication worksheet that carries or avoids carrying, as icarryOver asks. For each
 * question, random factors of the set digit counts are redrawn until Carries agrees. Each product
 * goes into one static list, so GetTestAnswer gives the answers of the last GenerateMatrix in the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace VeltalixUtilties
{
    // A worksheet of multiplications with or without carrying; the answers of the last one are kept.
    public static class CMultiplication
    {
        private static readonly Random My_Random = new Random();
        private static readonly List<long> My_Answers = new List<long>();

        public static string GetTestAnswer()
        {
            return string.Join(",", My_Answers);
        }

        public static string GenerateMatrix(int iQuestionCount, int iMultiplier, int iMultiplicand, int icarryOver, bool bTesting)
        {
            My_Answers.Clear();
            if (iQuestionCount < 1 || iMultiplier < 1 || iMultiplier > 9 || iMultiplicand < 1 || iMultiplicand > 9)
            {
                return "<h3 id=\"Error\">Invalid Input: 1 to 9 digits each</h3>";
            }
            bool bCarry = icarryOver == 1;
            List<string> lQuestions = new List<string>();
            for (int q = 0; q < iQuestionCount; q++)
            {
                long lA = 0, lB = 0;
                bool bFound = false;
                // Up to 1000 tries are made per question, because small digits alone cannot
                // promise no carry: several products in one column can still reach 10.
                for (int iTry = 0; iTry < 1000 && !bFound; iTry++)
                {
                    lA = MakeNumber(iMultiplicand, bCarry);
                    lB = MakeNumber(iMultiplier, bCarry);
                    bFound = Carries(lA, lB) == bCarry;
                }
                // Returning here leaves the products of this call's earlier questions in
                // My_Answers.
                if (!bFound)
                {
                    return "<h3 id=\"Error\">Invalid Input: no such question</h3>";
                }
                My_Answers.Add(lA * lB);
                lQuestions.Add(lA + "<br/>&times; " + lB);
            }
            return cTestYourSelf.Worksheet("Multiply", lQuestions);
        }

        // Small digits, when no carrying is wanted.
        private static long MakeNumber(int iDigits, bool bCarry)
        {
            long lNumber = 0;
            for (int c = 0; c < iDigits; c++)
            {
                // Next excludes its upper bound, so digits run 0–9, or 0–3 without carrying. The
                // leading digit starts at 1 so the number keeps iDigits digits.
                lNumber = lNumber * 10 + My_Random.Next(c == 0 ? 1 : 0, bCarry ? 10 : 4);
            }
            return lNumber;
        }

        // Some column of the partial products reaches 10.
        private static bool Carries(long lA, long lB)
        {
            long[] lColumns = new long[20];
            // Column i+j sums the digit products of places 10^i and 10^j, as in long
            // multiplication. For 33 × 33, column 1 gets 9 + 9 = 18, so it carries; 13 × 3 gives
            // columns 9 and 3, so it does not. With 9 digits at most, i + j stays below 20.
            for (long lPlaceA = 1, i = 0; lPlaceA <= lA; lPlaceA *= 10, i++)
            {
                for (long lPlaceB = 1, j = 0; lPlaceB <= lB; lPlaceB *= 10, j++)
                {
                    lColumns[i + j] += lA / lPlaceA % 10 * (lB / lPlaceB % 10);
                }
            }
            return lColumns.Any(lColumn => lColumn >= 10);
        }
    }
}
