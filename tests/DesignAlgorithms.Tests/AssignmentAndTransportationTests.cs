/*
 * Checks the assignment and transportation pages on small problems whose totals can be worked by
 * hand. Costs are given row by row, separated by colons.
 */
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class AssignmentAndTransportationTests
    {
        private static string Assign(string sCosts, int iType)
        {
            return Site.Call("AssignmentProblem", "SolveProblem", new { iJobs = 3, sCosts, iAssignmentType = iType });
        }

        private static string Transport(int iRows, int iCols, string sCosts, string sSupply, string sDemand, string sType)
        {
            return Site.Call("transportation", "TransportationAjax", new { iresultD = iCols, iresultS = iRows, sCosts, sDemandS = sDemand, sSupply, sSolutionType = sType });
        }

        [Fact]
        public void AssignmentMinimisesAfterCoveringAndMaximises()
        {
            // With rows 4 1 3, 2 0 5, 3 2 2, the least total is 1 + 2 + 2 = 5, and the greatest
            // (type 2) is 4 + 5 + 2 = 11.
            string sMin = Assign("4:1:3:2:0:5:3:2:2", 1);
            Assert.Contains("2 lines", sMin);
            Assert.Contains("Total = 5<", sMin);
            Assert.Contains("Total = 11<", Assign("4:1:3:2:0:5:3:2:2", 2));
            Assert.Contains("id=\"Error\"", Assign("4:1:3:2:x:5:3:2:2", 1));
        }

        [Fact]
        public void TransportationMethodsGiveTheirTotalsAndModiTheOptimum()
        {
            string[] sTotals = { "1015", "814", "779" };
            for (int i = 1; i <= 3; i++)
            {
                // Types 1 to 3 must each give their own starting total, and type 4 must reach the
                // same 743 for every i.
                Assert.Contains("Total cost = " + sTotals[i - 1] + "<", Transport(3, 4, "19:30:50:10:70:30:40:60:40:8:70:20:", "7:9:18:", "5:8:7:14:", i + ":0:" + (i % 2 + 1)));
                Assert.EndsWith("Total cost = 743</h3>", Transport(3, 4, "19:30:50:10:70:30:40:60:40:8:70:20:", "7:9:18:", "5:8:7:14:", "4:" + i + ":1"));
            }
        }

        [Fact]
        public void TransportationBalancesDegenerateAndBadInput()
        {
            // Supply 35 against demand 30: S1 to D2 10, S2 to D1 10 and S2 to D2 10 cost 10 + 10 +
            // 30 = 50.
            Assert.EndsWith("Total cost = 50</h3>", Transport(2, 2, "3:1:1:3:", "10:25:", "10:20:", "4:1:1"));
            Assert.EndsWith("Total cost = 40</h3>", Transport(2, 2, "3:1:1:3:", "10:20:", "15:20:", "4:1:1"));
            // S1 fills D1 exactly, so a zero allocation from S2 to D1 must appear to keep rows +
            // columns − 1 = 3 cells.
            string sDegenerate = Transport(2, 2, "3:1:1:3:", "10:20:", "10:20:", "4:1:1");
            Assert.Contains("S1 to D1: 10<br/>S2 to D1: 0<", sDegenerate);
            Assert.EndsWith("Total cost = 50</h3>", sDegenerate);
            Assert.Contains("id=\"Error\"", Transport(2, 2, "3:x:1:3:", "10:20:", "10:20:", "1:0:1"));
        }
    }
}
