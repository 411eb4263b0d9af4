using System;
using System.Linq;
using static NumericalAnalysis.LinearAlgebra.cLinearSystem;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Ax = b with cond(A) = ||A|| ||A^-1|| (largest row sums of |entries|) and one step of iterative
    /// refinement: x0 in single precision, r = b - Ax0, A dx = r, x1 = x0 + dx.
    /// </summary>
    public class cIllconditionSystem
    {
        public string FindSolution(double[,] dAugmented, int n)
        {
            double[,] d = Read(dAugmented);
            if (d == null) return MathAlgoLibrary.CommonClass.sInvalid;
            double[,] dInverse = Matrix(n, 2 * n, (i, j) => j < n ? d[i, j] : j - n == i ? 1 : 0);
            if (!Reduce(dInverse, n, null)) return "<h3>A is singular</h3>";
            // This is the ratio of the largest-magnitude entries; the double.Epsilon floor keeps a
            // zero v from causing a division by zero.
            Func<double[], double[], double> Ratio = (u, v) => u.Max(dU => Math.Abs(dU)) / Math.Max(v.Max(dV => Math.Abs(dV)), double.Epsilon);
            Func<double[,], int, double> Norm = (dM, iFrom) => Enumerable.Range(0, n).Max(i => Enumerable.Range(iFrom, n).Sum(j => Math.Abs(dM[i, j])));
            double[] b = Enumerable.Range(0, n).Select(i => d[i, n]).ToArray();
            // Each product and partial sum is rounded to float, so x0 carries single-precision
            // error for the refinement to correct.
            double[] x0 = Enumerable.Range(0, n).Select(i => (double)Enumerable.Range(0, n).Aggregate(0f, (f, j) => f + (float)dInverse[i, n + j] * (float)b[j])).ToArray();
            double[] r = b.Select((dB, i) => dB - Enumerable.Range(0, n).Sum(j => d[i, j] * x0[j])).ToArray();
            double[] dx = Enumerable.Range(0, n).Select(i => Enumerable.Range(0, n).Sum(j => dInverse[i, n + j] * r[j])).ToArray();
            double[] x1 = x0.Select((dX, i) => dX + dx[i]).ToArray();
            double dCondition = Norm(d, 0) * Norm(dInverse, n);
            // The label switches at cond(A) > 100, so diag(1, 0.01) gives 1 × 100 = 100 and still
            // counts as well-conditioned.
            return "<h3>cond(A) = " + Math.Round(Norm(d, 0), 4) + " &times; " + Math.Round(Norm(dInverse, n), 4) + " = " + Math.Round(dCondition, 4) + "</h3>"
                + Show(x0, "x<sub>0</sub> in single precision") + Show(r, "r = b - Ax<sub>0</sub>") + Show(dx, "A dx = r: dx") + Show(x1, "x<sub>1</sub> = x<sub>0</sub> + dx")
                + "x moves by ||dx|| / ||x|| = " + Ratio(dx, x1).ToString("G3") + ", at most cond(A) ||r|| / ||b|| = " + (dCondition * Ratio(r, b)).ToString("G3")
                + "<h3>" + (dCondition > 100 ? "Ill" : "Well") + "-conditioned</h3>";
        }
    }
}
