using System;
using System.Collections.Generic;
using MathWebsiteDll.PrimaryClass.ClsFour;

namespace MathAlgoLibrary
{
    // Roots and factors. A bTesting of true gives the numbers asked about alone, one a line.
    public static partial class cTestYourSelf
    {
        public static string TestSquareeRoot(bool bTesting)
        {
            return TestRoot(2, bTesting);
        }

        public static string TestCubeRoot(bool bTesting)
        {
            return TestRoot(3, bTesting);
        }

        // iType 1 square, 2 cube: the smallest number to multiply n by to make one (My_Answers), and Yes or No (My_Answers2).
        public static string TestIsPerfectRoot(int iType, bool bTesting)
        {
            int iPower = iType + 1;
            return Sheet("is it a perfect " + (iPower == 2 ? "square" : "cube") + "? If not, by what smallest number must it be multiplied to make one?", bTesting, rnd =>
            {
                int iRoot = rnd.Next(2, iPower == 2 ? 30 : 10), iTimes = new[] { 1, 2, 3, 5 }[rnd.Next(4)];
                My_Answers.Add(Math.Pow(iTimes, iPower - 1) + "");
                My_Answers2.Add(iTimes == 1 ? "Yes" : "No");
                return (int)Math.Pow(iRoot, iPower) * iTimes;
            });
        }

        public static string TestSquareRootThroughSubtraction(bool bTesting)
        {
            return Sheet("find the square root by subtracting 1, 3, 5, ... in turn", bTesting, rnd => Root(rnd.Next(2, 16), 2));
        }

        // BEGINER: numbers up to 50, INTERMEDIATE up to 200; the answers are the factors, "1,2,3,6".
        public static string TestFindFactors(EDifficultyLevel_ iLevel)
        {
            return Sheet("find all the factors", false, rnd =>
            {
                int n = rnd.Next(2, iLevel == EDifficultyLevel_.BEGINER ? 51 : 201);
                My_Answers.Add(cFindFactorsToNumber.Factors(n));
                return n;
            });
        }

        private static string TestRoot(int iPower, bool bTesting)
        {
            return Sheet("find the " + (iPower == 2 ? "square" : "cube") + " root by prime factorisation", bTesting, rnd => Root(rnd.Next(2, iPower == 2 ? 40 : 15), iPower));
        }

        // Keeps iRoot as the answer and asks about its power.
        private static int Root(int iRoot, int iPower)
        {
            My_Answers.Add(iRoot + "");
            return (int)Math.Pow(iRoot, iPower);
        }

        // CMaths.MyQuestionCounts questions; fNumber keeps each one's answers and gives the number it asks about.
        private static string Sheet(string sTask, bool bTesting, Func<Random, int> fNumber)
        {
            My_Answers.Clear();
            My_Answers2.Clear();
            Random rnd = Rnd();
            List<string> lLines = new List<string>();
            for (int i = 1; i <= CMaths.MyQuestionCounts; i++)
            {
                lLines.Add(i + ". " + fNumber(rnd));
            }
            return bTesting ? string.Join("\n", lLines) : "<h3>Test yourself: " + sTask + "</h3>" + string.Join("<br/>", lLines);
        }
    }
}
