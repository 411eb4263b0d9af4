using System;
using System.Linq;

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
            double[,] d = cLinearSystem.Read(dAugmented), dInverse = new double[n, 2 * n];
            if (d == null) return cLinearSystem.sInvalid;
            for (int i = 0; i < n * n; i++) dInverse[i / n, i % n] = d[i / n, i % n];
            for (int i = 0; i < n; i++) dInverse[i, n + i] = 1;
            if (!cLinearSystem.Reduce(dInverse, n, null))
            {
                return "<h3>A is singular: cond(A) is infinite, no unique solution</h3>";
            }
            Func<double[], double[], double> Ratio = (u, v) => u.Max(dU => Math.Abs(dU)) / Math.Max(v.Max(dV => Math.Abs(dV)), double.Epsilon);
            double[] b = Enumerable.Range(0, n).Select(i => d[i, n]).ToArray();
            double[] x0 = Enumerable.Range(0, n).Select(i => (double)Enumerable.Range(0, n).Aggregate(0f, (f, j) => f + (float)dInverse[i, n + j] * (float)b[j])).ToArray();
            double[] r = b.Select((dB, i) => dB - Enumerable.Range(0, n).Sum(j => d[i, j] * x0[j])).ToArray();
            double[] dx = Enumerable.Range(0, n).Select(i => Enumerable.Range(0, n).Sum(j => dInverse[i, n + j] * r[j])).ToArray(), x1 = x0.Select((dX, i) => dX + dx[i]).ToArray();
            double dNormA = Enumerable.Range(0, n).Max(i => Enumerable.Range(0, n).Sum(j => Math.Abs(d[i, j])));
            double dNormInverse = Enumerable.Range(0, n).Max(i => Enumerable.Range(n, n).Sum(j => Math.Abs(dInverse[i, j]))), dCondition = dNormA * dNormInverse;
            return "<h3>cond(A) = " + Math.Round(dNormA, 4) + " &times; " + Math.Round(dNormInverse, 4) + " = " + Math.Round(dCondition, 4) + "</h3>"
                + cLinearSystem.Show(x0, "x<sub>0</sub> in single precision") + cLinearSystem.Show(r, "r = b - Ax<sub>0</sub>") + cLinearSystem.Show(dx, "A dx = r: dx") + cLinearSystem.Show(x1, "x<sub>1</sub> = x<sub>0</sub> + dx")
                + "b changed by r moves x by dx: ||dx|| / ||x|| = " + Ratio(dx, x1).ToString("G3") + ", at most cond(A) ||r|| / ||b|| = " + (dCondition * Ratio(r, b)).ToString("G3")
                + (dCondition > 100 ? "<h3>cond(A) is large: ill-conditioned, a small change in b can move x far</h3>" : "<h3>cond(A) is small: well-conditioned, x moves little</h3>");
        }
    }
}
