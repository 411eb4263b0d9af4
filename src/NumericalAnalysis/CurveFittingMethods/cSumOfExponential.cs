/*
 * Two least-squares fits through clsLeastSquareMethod.Solve: first p and q from y(k+2) = p y(k+1)
 * + q y(k), then a and b from the roots with h taken as x[1] - x[0]. A and B are then fitted with
 * those two exponentials as the basis.
 */
using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.CurveFittingMethods
{
    // y = A e^(ax) + B e^(bx), x equally spaced by h: y(k+2) = p y(k+1) + q y(k), e^(ah) and e^(bh) the roots of L² = p L + q.
    public class cSumOfExponential
    {
        // sInputs: the number of points.
        public string GenerateInputMatrix(string sInputs)
        {
            return InputTable(sInputs, "x,y");
        }

        public string SumOfExponential(string sMatrixValue)
        {
            double[][] d = ReadRows(sMatrixValue, 2);
            // Four points give two recurrence equations for the two unknowns p and q.
            if (d == null || d[0].Length < 4) return sInvalid;
            double[] x = d[0], y = d[1], dAB = null;
            int n = x.Length;
            string sWork, sWork2 = "";
            double[] dPQ = clsLeastSquareMethod.Solve(new[] { y.Skip(1).Take(n - 2).ToArray(), y.Take(n - 2).ToArray() }, y.Skip(2).ToArray(), null, "pq", out sWork) ?? new[] { double.NaN, 0 };
            double dRoot = Math.Sqrt(dPQ[0] * dPQ[0] + 4 * dPQ[1]), a = Math.Log((dPQ[0] + dRoot) / 2) / (x[1] - x[0]), b = Math.Log((dPQ[0] - dRoot) / 2) / (x[1] - x[0]);
            // A negative discriminant, or a root at or below 0, gives NaN or infinity; either
            // fails this test and leaves dAB null.
            if (Math.Abs(a) + Math.Abs(b) < double.PositiveInfinity) dAB = clsLeastSquareMethod.Solve(new[] { x.Select(t => Math.Exp(a * t)).ToArray(), x.Select(t => Math.Exp(b * t)).ToArray() }, y, null, "AB", out sWork2);
            return dAB == null ? "<h3 id=\"Error\">Invalid Input: no two real exponentials fit</h3>" : sWork + "<br/>L<sup>2</sup> = pL + q; a, b = ln L / h = " + Math.Round(a, 4) + ", " + Math.Round(b, 4) + "<br/>" + sWork2
                + "<h3>y = " + Math.Round(dAB[0], 4) + " e<sup>" + Math.Round(a, 4) + "x</sup> + " + Math.Round(dAB[1], 4) + " e<sup>" + Math.Round(b, 4) + "x</sup></h3>";
        }
    }
}
