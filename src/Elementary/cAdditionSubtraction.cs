/*
 * Generates addition or subtraction questions, keeping the numbers and answers in parallel lists
 * that the getters read after GenerateMatrix. Random numbers are built one column at a time and
 * kept only if their carrying or borrowing matches the request. The fixed pair from SetTwoNumbers
 * can be used instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathAlgoLibrary;

namespace Elementary
{
    // A worksheet of sums ("+") or differences ("-") with or without carrying (borrowing); the
    // instance keeps the last one it made.
    public class cAdditionSubtraction
    {
        private static readonly Random My_Random = new Random();
        /// <summary>
        /// Index i here matches index i of My_Answers; both hold only the last worksheet.
        /// </summary>
        private readonly List<long[]> My_Questions = new List<long[]>();
        private readonly List<long> My_Answers = new List<long>();
        private int My_Digits, My_Numbers;
        private bool My_Testing;
        private long My_A, My_B;

        public void SetTwoNumbers(int A, int B)
        {
            My_A = A;
            My_B = B;
        }

        public bool ISTesting()
        {
            return My_Testing;
        }

        public void GetDigitsAndNumber(ref int iDigits, ref int iNumbers, ref int iQuestionCount)
        {
            iDigits = My_Digits;
            iNumbers = My_Numbers;
            iQuestionCount = My_Questions.Count;
        }

        public string GetAnswers()
        {
            return string.Join(",", My_Answers);
        }

        // A CSV row of question i: the answer, then the numbers.
        public string GetQuestionInfoForPrint(int i)
        {
            // i must be below the question count of the last worksheet.
            return My_Answers[i] + "," + string.Join(",", My_Questions[i]);
        }

        // bTwoNumbers: the question is the pair given to SetTwoNumbers; bTesting: for a test file.
        public string GenerateMatrix(int iQuestionCount, int iNumbers, int iDigits, int icarryOver, string sOperator, bool bTwoNumbers, bool bTesting)
        {
            bool bAdd = sOperator == "+";
            My_Digits = iDigits;
            My_Numbers = iNumbers;
            My_Testing = bTesting;
            // Settings and lists are reset before validation, so a validation error leaves empty
            // lists.
            My_Questions.Clear();
            My_Answers.Clear();
            // Subtraction is allowed only with exactly two numbers.
            if (iQuestionCount < 1 || iDigits < 1 || iDigits > 15 || iNumbers < 2 || iNumbers > 9 || (!bAdd && (sOperator != "-" || iNumbers != 2)))
            {
                return "<h3 id=\"Error\">Invalid Input: 1 to 15 digits, 2 to 9 numbers</h3>";
            }
            List<string> lQuestions = new List<string>();
            for (int q = 0; q < iQuestionCount; q++)
            {
                // With bTwoNumbers, every question is the same stored pair.
                long[] lNumbers = bTwoNumbers ? new long[] { My_A, My_B } : MakeNumbers(iNumbers, iDigits, icarryOver == 1, bAdd);
                if (lNumbers == null)
                {
                    return "<h3 id=\"Error\">Invalid Input: no such question</h3>";
                }
                My_Questions.Add(lNumbers);
                My_Answers.Add(bAdd ? lNumbers.Sum() : lNumbers[0] - lNumbers[1]);
                // All but the last number are stacked, and the operator goes before the last.
                lQuestions.Add(string.Join("<br/>", lNumbers.Take(iNumbers - 1)) + "<br/>" + sOperator + " " + lNumbers[iNumbers - 1]);
            }
            return cTestYourSelf.Worksheet(bAdd ? "Add" : "Subtract", lQuestions);
        }

        // Numbers whose sum (difference) carries (borrows) as bCarry says.
        private static long[] MakeNumbers(int iNumbers, int iDigits, bool bCarry, bool bAdd)
        {
            // Makes up to 1000 random tries and returns null if none matches, for example a
            // one-digit subtraction with borrowing, since the larger number always goes on top.
            for (int iTry = 0; iTry < 1000; iTry++)
            {
                long[] lNumbers = new long[iNumbers];
                for (int c = 0; c < iDigits; c++)
                {
                    int[] iColumn = new int[iNumbers];
                    for (int k = 0; k < iNumbers; k++)
                    {
                        // The first column starts at 1 so each number has iDigits digits; without
                        // carrying, digits stay at most 9 / iNumbers so a column sums to 9 at
                        // most, and three numbers use digits 0 to 3.
                        iColumn[k] = My_Random.Next(c == 0 ? 1 : 0, bAdd && !bCarry ? 9 / iNumbers + 1 : 10);
                    }
                    // Without borrowing, each column's larger digit goes on top.
                    if (!bAdd && !bCarry && iColumn[0] < iColumn[1])
                    {
                        Array.Reverse(iColumn);
                    }
                    for (int k = 0; k < iNumbers; k++)
                    {
                        lNumbers[k] = lNumbers[k] * 10 + iColumn[k];
                    }
                }
                // The larger number goes first, so the difference is never negative.
                if (!bAdd && lNumbers[0] < lNumbers[1])
                {
                    Array.Reverse(lNumbers);
                }
                if (Carries(lNumbers, bAdd) == bCarry)
                {
                    return lNumbers;
                }
            }
            return null;
        }

        private static bool Carries(long[] lNumbers, bool bAdd)
        {
            // Each column is checked on its own digits, ignoring any carry coming into it.
            for (long lPlace = 1; lPlace <= lNumbers.Max(); lPlace *= 10)
            {
                long[] lDigits = lNumbers.Select(lValue => lValue / lPlace % 10).ToArray();
                if (bAdd ? lDigits.Sum() >= 10 : lDigits[0] < lDigits[1])
                {
                    return true;
                }
            }
            return false;
        }
    }
}
