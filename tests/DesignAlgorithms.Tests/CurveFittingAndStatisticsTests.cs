/*
 * Checks the numerical pages on small tables with known answers. Each case first asks
 * GenerateMatrix for its input table, then sends the table's values column by column, separated by
 * colons.
 */
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class CurveFittingAndStatisticsTests
    {
        private static string Solve(string sPage, object oTable, string sMethod, object oArgs)
        {
            Assert.Contains("<input/>", Site.Call(sPage, "GenerateMatrix", oTable));
            return Site.Call(sPage, sMethod, oArgs);
        }

        private static string Fit(string sValues, string sType, string sWeight)
        {
            return Solve("LeastSquaremethod", new { sInputs = "3", sTypeVar = "", sTableType = sType, sWeight }, "CurveFittingMethod", new { sMatrixValue = sValues });
        }

        [Fact]
        public void LeastSquaresFitLinesAndLaws()
        {
            // Weights 1, 1, 2 for the points (0,1), (1,3), (2,6) give Σw 4, Σwx 5, Σwx² 9, Σwy 16
            // and Σwxy 27. So b = (4·27 − 5·16)/(4·9 − 25) = 28/11 ≈ 2.5455.
            Assert.Contains("b = 2.5455", Fit("0:1:2:1:3:6:1:1:2", "1", "1"));
            Assert.Contains("Error", Fit("0:1:2:1:2:x", "2", "0"));
            Assert.Contains("= 2, b = 3</h3>", Solve("LeastSquareNonLinearLaw", new { sInputs = "3" }, "CurveFittingMethod", new { sMatrixValue = "1:2:3:2:16:54", sLawType_ = "1" }));
            Assert.Contains("Error", Site.Call("LeastSquareNonLinearLaw", "CurveFittingMethod", new { sMatrixValue = "0:1:2:3:0:12", sLawType_ = "2" }));
        }

        [Fact]
        public void IntegrationChecksTheIntervals()
        {
            string Y = "0:1:2:3:0:1:4:9";
            // For y = x² at 0 to 3 with h = 1, the result is (0 + 9)/2 + 1 + 4 = 9.5. Type 2 must
            // refuse these three intervals.
            Assert.Contains("= 9.5</h3>", Solve("NumericalIntegration", new { sInputs = "4" }, "SolveNumericalIntegration", new { sMatrixValue = Y, sTableType = "1" }));
            Assert.Contains("do not suit", Site.Call("NumericalIntegration", "SolveNumericalIntegration", new { sMatrixValue = Y, sTableType = "2" }));
        }

        private static string Stat(string s, string sValues, int iType)
        {
            return Solve(s == "Mean" ? "Statisics1" : s == "Mode" ? "Statistics2Mode" : "StatisticsMedian", new { sInputs = "2", iType }, "Generate" + s + "Table", new { sMatrixValue = sValues, iType, iMethodType = 2 });
        }

        [Fact]
        public void StatisticsFindMeanMediansModes()
        {
            // Classes 0–10, 10–20, 20–30 have frequencies 5, 10, 10. Mean = (25 + 150 + 250)/25 =
            // 17. Median = 10 + (12.5 − 5)/10 × 10 = 17.5. Mode = 10 + 5/(20 − 5 − 10) × 10 = 20.
            string G = "0:10:20:10:20:30:5:10:10";
            Assert.Contains("= 17</h3>", Stat("Mean", G, 2));
            Assert.Contains("= 3</h3>", Stat("Median", "5:1:3", 0));
            Assert.Contains("= 4</h3>", Stat("Median", "5:1:3:8", 0));
            Assert.Contains("= 17.5</h3>", Stat("Median", G, 2));
            Assert.Contains("2 and 3</h3>", Stat("Mode", "1:2:2:3:3:4", 0));
            Assert.Contains("= 20</h3>", Stat("Mode", G, 2));
        }

        [Fact]
        public void SumOfExponentialsFitsRealRootsOnly()
        {
            // The values 2, 5, 13, 35 are 3^x + 2^x, so the exponents are ln 3 and ln 2.
            Assert.Contains("y = 1 e<sup>1.0986x</sup> + 1 e<sup>0.6931x</sup>", Solve("SumofExponential", new { sInputs = "4" }, "SumOfExponential", new { sMatrixValue = "0:1:2:3:2:5:13:35" }));
            Assert.Contains("no two real", Site.Call("SumofExponential", "SumOfExponential", new { sMatrixValue = "0:1:2:3:2:1:5:7" }));
        }

        private static string Derive(string sType, string sX, string sOrder)
        {
            return Solve("NumericalDifferentiation", new { sInputs = "4" }, "GenerateNewtonTable", new { sMatrixValue = "0:1:2:3:0:1:8:27", sTableType = sType, sValueToFind = sX, sDerivative = sOrder });
        }

        [Fact]
        public void DifferentiationForwardAndBackward()
        {
            // With y = x³ tabulated at 0 to 3, y' at 1 is 3 and y'' at 2.5 is 6 × 2.5 = 15. A
            // third derivative must be refused.
            Assert.Contains("= 3</h3>", Derive("0", "1", "1"));
            Assert.Contains("= 15</h3>", Derive("1", "2.5", "2"));
            Assert.Contains("Error", Derive("0", "1", "3"));
        }
    }
}
