using System;
using System.Collections.Generic;
using System.Linq;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Test yourself: each Test* method (one file a topic) makes a worksheet of random questions and
    /// keeps its answers here until the page's Submit asks for them.
    /// </summary>
    public static partial class cTestYourSelf
    {
        // Set by a test to get the same questions each time; the pages set it false.
        public static bool bForTesting = false;

        // The answers of the last worksheet; My_Answers2 holds a second answer per question where
        // there is one (the remainder of a division, the yes or no of a perfect root).
        internal static List<string> My_Answers = new List<string>();
        internal static List<string> My_Answers2 = new List<string>();

        private static readonly Random My_Random = new Random();

        // The random numbers of a worksheet: seeded when testing, so a test sees the same questions.
        internal static Random Rnd()
        {
            return bForTesting ? new Random(1) : My_Random;
        }

        public static string GetAnswers()
        {
            return string.Join(",", My_Answers);
        }

        public static string GetAnswers(bool bSecond)
        {
            return bSecond ? string.Join(",", My_Answers2) : GetAnswers();
        }

        // For answers that hold commas themselves (a list of factors).
        public static string GetAnswers2()
        {
            return string.Join("|", My_Answers);
        }

        // Quotient and remainder of each question as "q:r".
        public static string GetDivisionAnswers()
        {
            return string.Join(",", My_Answers.Select((sAnswer, i) => sAnswer + ":" + (i < My_Answers2.Count ? My_Answers2[i] : "0")));
        }

        // The answers as a JavaScript array literal.
        public static string GetJavaAnswers()
        {
            return "[" + string.Join(",", My_Answers.Select(sAnswer => "\"" + sAnswer.Replace("\"", "\\\"") + "\"")) + "]";
        }
    }
}
