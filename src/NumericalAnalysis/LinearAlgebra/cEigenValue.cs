/*
 * Finds the real eigenvalues of a square matrix as roots of its characteristic polynomial from
 * cCayleyHamilton.CharPoly, and gives an eigenvector for each from the adjugate of A - λI.
 * RealRoots first finds the roots of p' recursively. With ±bound, these split the line into
 * intervals on which p is monotone, and each sign change is bisected. Value evaluates the
 * polynomial by Horner's scheme.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Eigenvalues as the real roots of the characteristic polynomial, each with an eigenvector.
    /// </summary>
    public class cEigenValue
    {
        public string FindEigenValues(double[,] dMatrix, int iMatrixOrder)
        {
            int n = iMatrixOrder;
            if (!cDeterminant.IsSquare(dMatrix, n)) return sInvalid;
            string sHtml;
            double[] dCoeff = cCayleyHamilton.CharPoly(dMatrix, n, out sHtml);
            List<double> lRoots = RealRoots(dCoeff);
            sHtml += "<h3>Real roots by bisection to 10<sup>-12</sup>; eigenvector x: (A - &lambda;I)x = 0</h3>";
            foreach (double dLambda in lRoots)
            {
                // The largest column of adj(A - lambda I): (A - lambda I) adj(A - lambda I) = |A - lambda I| I = 0.
                double[,] d = (double[,])dMatrix.Clone();
                for (int i = 0; i < n; i++) d[i, i] -= dLambda;
                // Column(r) is column r of adj(A - λI), whose entry i is the cofactor C_ri.
                // Example: A = diag(2, 3) and λ = 2 give columns (1, 0) and (0, 0), so x = (1, 0).
                Func<int, double[]> Column = r => Enumerable.Range(0, n).Select(i => ((i + r) % 2 == 0 ? 1 : -1) * cDeterminant.Det(cDeterminant.Minor(d, r, i))).ToArray();
                double[] dBest = Enumerable.Range(0, n).Select(Column).OrderBy(x => -x.Max(y => Math.Abs(y))).First();
                // Dividing by the entry of largest magnitude makes that entry 1; when every
                // cofactor is near 0, A - λI has rank n - 2 or less.
                double dScale = dBest.OrderBy(x => -Math.Abs(x)).First();
                sHtml += "&lambda; = " + Math.Round(dLambda, 6) + ", x = " + (Math.Abs(dScale) < 1e-9 ? "a space of dimension 2 or more" : "(" + string.Join(", ", dBest.Select(x => Math.Round(x / dScale, 4))) + ")") + "<br/>";
            }
            return sHtml + (lRoots.Count < n ? "Roots not shown are repeated or complex." : "");
        }

        // Between two turning points (the real roots of p') p has at most one root.
        private static List<double> RealRoots(double[] dCoeff)
        {
            int n = dCoeff.Length - 1;
            List<double> lRoots = new List<double>();
            if (n < 1) return lRoots;
            // Every root lies within 1 + max|c_k / c_0| (Cauchy's bound), and the tolerance scales
            // with the size of the coefficients.
            double dBound = 1 + dCoeff.Skip(1).Max(d => Math.Abs(d / dCoeff[0])), dTolerance = 1e-9 * dCoeff.Sum(d => Math.Abs(d));
            List<double> lPoints = RealRoots(dCoeff.Take(n).Select((d, k) => d * (n - k)).ToArray());
            lPoints.Insert(0, -dBound);
            lPoints.Add(dBound);
            for (int i = 0; i < lPoints.Count; i++)
            {
                double dLow = lPoints[i], dHigh = lPoints[Math.Min(i + 1, lPoints.Count - 1)], dRoot = dLow;
                // A point where p is already within tolerance is taken as a root; this catches
                // double roots, where p touches zero at a turning point without changing sign.
                if (Math.Abs(Value(dCoeff, dLow)) > dTolerance)
                {
                    if (Math.Sign(Value(dCoeff, dLow)) * Math.Sign(Value(dCoeff, dHigh)) >= 0) continue;
                    for (int iStep = 0; iStep < 200 && dHigh - dLow > 1e-12; iStep++)
                    {
                        dRoot = (dLow + dHigh) / 2;
                        if (Math.Sign(Value(dCoeff, dLow)) * Math.Sign(Value(dCoeff, dRoot)) <= 0) dHigh = dRoot;
                        else dLow = dRoot;
                    }
                }
                // The points are ascending, so a root within 1e-7 of the previous one, such as one
                // found again at the start of the next interval, is dropped.
                if (lRoots.Count == 0 || dRoot - lRoots.Last() > 1e-7) lRoots.Add(dRoot);
            }
            return lRoots;
        }

        private static double Value(double[] dCoeff, double dX)
        {
            return dCoeff.Aggregate(0.0, (dSum, dC) => dSum * dX + dC);
        }
    }
}
