using System;
using System.Collections.Generic;
using ElementaryB;
using MathWebsiteDll.PrimaryClass.ClsFour;

namespace MathAlgoLibrary
{
    // Area C2: roots and factors. A bTesting of true gives the questions alone, one a line.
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

        // iType 1 square, 2 cube: is n a perfect one (My_Answers2), and the smallest number to multiply it by (My_Answers).
        public static string TestIsPerfectRoot(int iType, bool bTesting)
        {
            int iPower = iType + 1, iRange = iPower == 2 ? 30 : 10;
            return Sheet("Is it a perfect " + (iPower == 2 ? "square" : "cube") + "? If not, by what smallest number must it be multiplied to make one?", bTesting, rnd =>
            {
                int iRoot = rnd.Next(2, iRange), iTimes = new[] { 1, 2, 3, 5 }[rnd.Next(4)];
                My_Answers.Add(iTimes == 1 ? "1" : Math.Pow(iTimes, iPower - 1).ToString());
                My_Answers2.Add(iTimes == 1 ? "Yes" : "No");
                return (int)Math.Pow(iRoot, iPower) * iTimes + "";
            });
        }

        public static string TestSquareRootThroughSubtraction(bool bTesting)
        {
            return Sheet("Find the square root by subtracting 1, 3, 5, ... in turn", bTesting, rnd =>
            {
                int iRoot = rnd.Next(2, 16);
                My_Answers.Add(iRoot.ToString());
                return iRoot * iRoot + "";
            });
        }

        // BEGINER numbers up to 50, INTERMEDIATE up to 200; the answers are the factors, "1,2,3,6".
        public static string TestFindFactors(EDifficultyLevel_ iLevel)
        {
            return Sheet("Find all the factors of", false, rnd =>
            {
                int n = rnd.Next(2, iLevel == EDifficultyLevel_.BEGINER ? 51 : 201);
                My_Answers.Add(cFindFactorsToNumber.Factors(n));
                return n + "";
            });
        }

        private static string TestRoot(int iPower, bool bTesting)
        {
            return Sheet("Find the " + (iPower == 2 ? "square" : "cube") + " root by prime factorisation", bTesting, rnd =>
            {
                int iRoot = rnd.Next(2, iPower == 2 ? 40 : 15);
                My_Answers.Add(iRoot.ToString());
                return (int)Math.Pow(iRoot, iPower) + "";
            });
        }

        // A worksheet of CMaths.MyQuestionCounts questions; fQuestion stores its answers and gives the number asked about.
        private static string Sheet(string sTask, bool bTesting, Func<Random, string> fQuestion)
        {
            My_Answers.Clear();
            My_Answers2.Clear();
            Random rnd = Rnd();
            List<string> lLines = new List<string>();
            for (int i = 0; i < CMaths.MyQuestionCounts; i++)
            {
                lLines.Add((i + 1) + ". " + fQuestion(rnd));
            }
            return bTesting ? string.Join("\n", lLines) : "<h3>Test yourself: " + sTask + "</h3>" + string.Join("<br/>", lLines);
        }
    }
}
