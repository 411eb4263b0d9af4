/*
 * Estimates the smallest-magnitude root from the ratios of successive terms of a recurrence built
 * from the coefficients that cGraeffeMethod.Coefficients returns. At most 60 terms are computed.
 */
using System;
using static NumericalAnalysis.RootOfEquation.clsBisectionMethod;

namespace NumericalAnalysis.RootOfEquation
{
    // Ramanujan's method: b1 = 1, bk = a1 b(k-1) + a2 b(k-2) + ... (ai = -ci/c0); b(k-1)/bk tends to the least root.
    public class cRamanujanMethod
    {
        public string Solver(string sEquation, bool bShowSteps)
        {
            double[] c = cGraeffeMethod.Coefficients(Expression(sEquation)), b = new double[61];
            string sTable = "<table border=\"1\">" + Row("k", "bk", "b(k-1)/bk") + Row(1, 1, ""), sEnd = "Ratios do not settle";
            double dRatio = b[1] = 1;
            for (int k = 2; c != null && k <= 60; k++)
            {
                double dOld = dRatio;
                for (int i = 1; i < c.Length && i < k; i++)
                {
                    // For x^2 - 3x + 2, c = [2, -3, 1] gives b = 1, 1.5, 1.75, with ratios 0.667
                    // and 0.857 moving toward 1.
                    b[k] -= c[i] / c[0] * b[k - i];
                }
                dRatio = c[0] == 0 ? 0 : b[k - 1] / b[k];
                sTable += Row(k, R(b[k]), R(dRatio));
                // The loop cannot stop until k passes c.Length, so early ratios are not taken as
                // settled.
                if (k > c.Length && Math.Abs(dRatio - dOld) < 1e-7)
                {
                    sEnd = "Smallest root x = " + R(dRatio);
                    break;
                }
            }
            return c == null ? Invalid : sTable + "</table><h3>" + sEnd + "</h3>";
        }
    }
}
