using System;
using System.Linq;
using System.Text;
using MathAlgoLibrary;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// The working the linear-system pages share.
    /// </summary>
    internal static class cLinearSystem
    {
        // The r by c matrix whose entry (i, j) is f(i, j).
        internal static double[,] Matrix(int r, int c, Func<int, int, double> f)
        {
            double[,] d = new double[r, c];
            for (int i = 0; i < d.Length; i++) d[i / c, i % c] = f(i / c, i % c);
            return d;
        }

        // [A|b] (b when given) as doubles; null when there are no entries or one is not a finite number.
        internal static double[,] Read<T>(T[,] tMatrix, T[] tVector = null)
        {
            int iCols = tMatrix.GetLength(1);
            double[,] d = Matrix(tMatrix.GetLength(0), iCols + (tVector == null ? 0 : 1), (i, j) => Convert.ToDouble(j < iCols ? tMatrix[i, j] : tVector[i]));
            return d.Length > 0 && d.Cast<double>().All(dValue => Math.Abs(dValue) <= double.MaxValue) ? d : null;
        }

        internal static string Show(double[,] d, string sCaption, int iPlaces = 4)
        {
            return CommonClass.MatrixToHtml(Matrix(d.GetLength(0), d.GetLength(1), (i, j) => Math.Round(d[i, j], iPlaces)), sCaption);
        }

        internal static string Show(double[] d, string sCaption, int iPlaces = 4)
        {
            return Show(Matrix(d.Length, 1, (i, j) => d[i]), sCaption, iPlaces);
        }

        // Swaps row k with the row from k down holding the largest |entry| of column k; returns that row.
        private static int Pivot(double[,] d, int k, int n)
        {
            int iPivot = Enumerable.Range(k, n - k).Aggregate((p, i) => Math.Abs(d[i, k]) > Math.Abs(d[p, k]) ? i : p);
            for (int j = 0; j < d.GetLength(1); j++) (d[k, j], d[iPivot, j]) = (d[iPivot, j], d[k, j]);
            return iPivot;
        }

        // Gauss-Jordan with partial pivoting: the first n columns become I, each row operation shown
        // in sSteps when given; false when A is singular.
        internal static bool Reduce(double[,] d, int n, StringBuilder sSteps)
        {
            for (int k = 0; k < n; k++)
            {
                int iPivot = Pivot(d, k, n);
                double dPivot = d[k, k];
                string sRow = "R" + (k + 1);
                if (Math.Abs(dPivot) < 1e-12) return false;
                if (iPivot != k) sSteps?.Append(Show(d, sRow + " &harr; R" + (iPivot + 1)));
                if (dPivot != 1)
                {
                    for (int j = 0; j < d.GetLength(1); j++) d[k, j] /= dPivot;
                    sSteps?.Append(Show(d, sRow + " = " + sRow + " / " + Math.Round(dPivot, 4)));
                }
                for (int i = 0; i < n; i++)
                {
                    double dFactor = d[i, k];
                    if (i == k || dFactor == 0) continue;
                    for (int j = 0; j < d.GetLength(1); j++) d[i, j] -= dFactor * d[k, j];
                    sSteps?.Append(Show(d, "R" + (i + 1) + " = R" + (i + 1) + " - (" + Math.Round(dFactor, 4) + ") " + sRow));
                }
            }
            return true;
        }

        // [A|B] reduced to [I|A^-1 B], the right block shown under sCaption.
        internal static string Solve(double[,] dAugmented, int n, bool bShowSteps, string sCaption)
        {
            double[,] d = Read(dAugmented);
            StringBuilder sSteps = new StringBuilder();
            if (d == null) return CommonClass.sInvalid;
            if (!Reduce(d, n, bShowSteps ? sSteps : null)) return sSteps + "<h3>A is singular</h3>";
            return sSteps + Show(Matrix(n, d.GetLength(1) - n, (i, j) => d[i, n + j]), sCaption);
        }

        // A = LU by elimination, L with a unit diagonal (Doolittle), how each entry is found when
        // bShowSteps; bPivot swaps rows for PA = LU. With b, Ly = Pb forward and Ux = y back.
        internal static string LU(double[,] dMatrix, int n, bool bPivot, bool bShowSteps, double[] b, int iPlaces)
        {
            double[,] A = Read(dMatrix, b);
            if (A == null) return CommonClass.sInvalid;
            // [A | I | b]: the row swaps carry I into P and b into Pb.
            double[,] a = Matrix(n, 2 * n + 1, (i, j) => j < n ? A[i, j] : j - n == i ? 1 : j == 2 * n && b != null ? A[i, n] : 0);
            for (int k = 0; k < n; k++)
            {
                if (bPivot) Pivot(a, k, n);
                if (Math.Abs(a[k, k]) < 1e-12) return "<h3>Pivot " + (k + 1) + " is 0" + (bPivot ? ": A is singular" : "") + "</h3>";
                for (int i = k + 1; i < n; i++)
                {
                    a[i, k] /= a[k, k];
                    for (int j = k + 1; j < n; j++) a[i, j] -= a[i, k] * a[k, j];
                }
            }
            StringBuilder sResult = new StringBuilder(bShowSteps ? "<h3>u = a - &Sigma;lu, l = (a - &Sigma;lu) / u</h3>" : "");
            for (int i = 0; bShowSteps && i < n * n; i++)
            {
                int r = i / n, c = i % n;
                string sValue = A[r, c] + " - " + Math.Round(Enumerable.Range(0, Math.Min(r, c)).Sum(k => a[r, k] * a[k, c]), 4);
                sResult.Append((r <= c ? "u" : "l") + "<sub>" + (r + 1) + (c + 1) + "</sub> = " + (r <= c ? sValue : "(" + sValue + ") / " + Math.Round(a[c, c], 4)) + " = " + Math.Round(a[r, c], 4) + "<br/>");
            }
            if (bPivot) sResult.Append(Show(Matrix(n, n, (r, c) => a[r, n + c]), "P: PA = LU", iPlaces));
            sResult.Append(Show(Matrix(n, n, (r, c) => r > c ? a[r, c] : r == c ? 1 : 0), "L", iPlaces) + Show(Matrix(n, n, (r, c) => r <= c ? a[r, c] : 0), "U", iPlaces));
            if (b == null) return sResult.ToString();
            double[] y = Enumerable.Range(0, n).Select(i => a[i, 2 * n]).ToArray(), x = new double[n];
            for (int i = 0; i < n; i++) y[i] -= Enumerable.Range(0, i).Sum(k => a[i, k] * y[k]);
            for (int i = n - 1; i >= 0; i--) x[i] = (y[i] - Enumerable.Range(i + 1, n - i - 1).Sum(k => a[i, k] * x[k])) / a[i, i];
            return sResult + Show(y, "Ly = " + (bPivot ? "Pb" : "b") + ": y", iPlaces) + Show(x, "Ux = y: x", iPlaces);
        }

        // Jacobi, or Gauss-Seidel when bSeidel, from x = 0; a table row an iteration.
        internal static string Iterate<T>(T[,] tAugmented, int n, int iIteration, bool bSeidel)
        {
            double[,] a = Read(tAugmented);
            if (a == null || iIteration < 1 || iIteration > 100) return CommonClass.sInvalid;
            double[,] dTable = new double[iIteration + 1, n + 1];
            double[] x = new double[n];
            double dFirst = 0, dChange = 0;
            string sResult = "";
            for (int i = 0; i < n; i++)
            {
                if (a[i, i] == 0) return "<h3>a<sub>" + (i + 1) + (i + 1) + "</sub> is 0</h3>";
                if (2 * Math.Abs(a[i, i]) <= Enumerable.Range(0, n).Sum(j => Math.Abs(a[i, j]))) sResult = "A is not diagonally dominant";
            }
            for (int k = 1; k <= iIteration; k++)
            {
                double[] xLast = (double[])x.Clone();
                dTable[k, 0] = k;
                for (int i = 0; i < n; i++)
                {
                    x[i] = dTable[k, i + 1] = (a[i, n] - Enumerable.Range(0, n).Sum(j => j == i ? 0 : a[i, j] * (bSeidel ? x[j] : xLast[j]))) / a[i, i];
                }
                dChange = Enumerable.Range(0, n).Max(i => Math.Abs(x[i] - xLast[i]));
                dFirst = k == 1 ? dChange : dFirst;
            }
            return sResult + Show(dTable, "k, x") + (dChange <= dFirst ? Show(x, "x") : "<h3>It diverges</h3>");
        }
    }
}
