/*
 * Integrates tabulated y over x with the trapezoidal rule or Simpson's 1/3 or 3/8 rule. Each is a
 * weighted sum of the ordinates times h and the rule's factor, where h is the spacing of the first
 * two x values.
 */
using System;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.DifferentiationAndIntegration
{
    // iRule: 1 the trapezoidal rule, 2 Simpson's 1/3 rule (intervals even), 3 Simpson's 3/8 rule (intervals a multiple of 3).
    public static class CNumericalIntegratiom
    {
        public static string GenerateInputMatrix(string sInputs)
        {
            return InputTable(sInputs, "x,y");
        }

        public static string FindNumericalSolution(string sMatrixValue, int iRule)
        {
            double[][] d = ReadRows(sMatrixValue, 2);
            int n = d == null ? 0 : d[0].Length - 1;
            if (n < 1 || iRule < 1 || iRule > 3 || n % iRule > 0) return "<h3 id=\"Error\">Invalid Input: " + n + " intervals do not suit rule " + iRule + "</h3>";
            double dSum = 0;
            string sSum = "";
            for (int i = 0; i <= n; i++)
            {
                // Ends weigh 1, and interior points weigh 2 on multiples of iRule and 6 - iRule
                // elsewhere: trapezoid gives 1, 2, ..., 2, 1; Simpson 1/3 with n = 4 gives 1, 4,
                // 2, 4, 1; 3/8 with n = 3 gives 1, 3, 3, 1.
                int iWeight = i == 0 || i == n ? 1 : i % iRule == 0 ? 2 : 6 - iRule;
                dSum += iWeight * d[1][i];
                sSum += (i > 0 ? " + " : "") + iWeight + " × " + d[1][i];
            }
            return "I = " + new[] { "1/2", "1/3", "3/8" }[iRule - 1] + " h (" + sSum + ")<h3>I = " + Math.Round(dSum * (d[0][1] - d[0][0]) * new[] { 0.5, 1 / 3.0, 0.375 }[iRule - 1], 4) + "</h3>";
        }
    }
}
