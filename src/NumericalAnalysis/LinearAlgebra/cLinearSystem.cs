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
        internal const string sInvalid = "<h3 id=\"Error\">Invalid Input: give the order and a number in every cell</h3>";

        // The entries as doubles; null when there are none or one is not a finite number.
        internal static double[,] Read<T>(T[,] tMatrix)
        {
            double[,] d = new double[tMatrix.GetLength(0), tMatrix.GetLength(1)];
            int iIndex = 0;
            foreach (T tValue in tMatrix)
            {
                d[iIndex / d.GetLength(1), iIndex++ % d.GetLength(1)] = Convert.ToDouble(tValue);
            }
            return d.Length > 0 && d.Cast<double>().All(dValue => !double.IsNaN(dValue) && !double.IsInfinity(dValue)) ? d : null;
        }

        internal static double[,] Column<T>(T[] tVector)
        {
            double[,] d = new double[tVector.Length, 1];
            for (int i = 0; i < tVector.Length; i++) d[i, 0] = Convert.ToDouble(tVector[i]);
            return d;
        }

        // The matrix rounded to iPlaces, under its caption.
        internal static string Show(double[,] d, string sCaption, int iPlaces = 4)
        {
            double[,] dRounded = (double[,])d.Clone();
            for (int i = 0; i < d.Length; i++) dRounded[i / d.GetLength(1), i % d.GetLength(1)] = Math.Round(d[i / d.GetLength(1), i % d.GetLength(1)], iPlaces);
            return CommonClass.MatrixToHtml(dRounded, sCaption) + "<br/>";
        }

        internal static string Show(double[] d, string sCaption, int iPlaces = 4)
        {
            return Show(Column(d), sCaption, iPlaces);
        }

        // Swaps row k with the row from k down holding the largest |entry| of column k; returns that row.
        private static int Pivot(double[,] d, int k, int n, int[] iRow = null)
        {
            int iPivot = k;
            for (int i = k + 1; i < n; i++)
            {
                if (Math.Abs(d[i, k]) > Math.Abs(d[iPivot, k])) iPivot = i;
            }
            for (int j = 0; j < d.GetLength(1); j++)
            {
                double dTemp = d[k, j]; d[k, j] = d[iPivot, j]; d[iPivot, j] = dTemp;
            }
            if (iRow != null)
            {
                int iTemp = iRow[k]; iRow[k] = iRow[iPivot]; iRow[iPivot] = iTemp;
            }
            return iPivot;
        }

        // Gauss-Jordan with partial pivoting: the first n columns become I, each row operation shown
        // in sSteps when given; false when a column has only zeros to pivot on (A singular).
        internal static bool Reduce(double[,] d, int n, StringBuilder sSteps)
        {
            for (int k = 0; k < n; k++)
            {
                int iPivot = Pivot(d, k, n);
                double dPivot = d[k, k];
                if (Math.Abs(dPivot) < 1e-12) return false;
                if (iPivot != k) Step(sSteps, d, "R" + (k + 1) + " &harr; R" + (iPivot + 1));
                if (dPivot != 1)
                {
                    for (int j = 0; j < d.GetLength(1); j++) d[k, j] /= dPivot;
                    Step(sSteps, d, "R" + (k + 1) + " = R" + (k + 1) + " / " + Math.Round(dPivot, 4));
                }
                for (int i = 0; i < n; i++)
                {
                    double dFactor = d[i, k];
                    if (i == k || dFactor == 0) continue;
                    for (int j = 0; j < d.GetLength(1); j++) d[i, j] -= dFactor * d[k, j];
                    Step(sSteps, d, "R" + (i + 1) + " = R" + (i + 1) + " - (" + Math.Round(dFactor, 4) + ") R" + (k + 1));
                }
            }
            return true;
        }

        private static void Step(StringBuilder sSteps, double[,] d, string sCaption)
        {
            if (sSteps != null) sSteps.Append(Show(d, sCaption));
        }

        // [A|B] reduced to [I|A^-1 B], the right block shown under sCaption.
        internal static string Solve(double[,] dAugmented, int n, bool bShowSteps, string sCaption)
        {
            double[,] d = Read(dAugmented);
            if (d == null) return sInvalid;
            StringBuilder sSteps = new StringBuilder();
            if (!Reduce(d, n, bShowSteps ? sSteps : null))
            {
                return sSteps + "<h3>A column has only zeros to pivot on: A is singular</h3>";
            }
            int iWidth = d.GetLength(1) - n;
            double[,] dRight = new double[n, iWidth];
            for (int i = 0; i < dRight.Length; i++) dRight[i / iWidth, i % iWidth] = d[i / iWidth, n + i % iWidth];
            return sSteps + Show(dRight, sCaption);
        }

        // A = LU by elimination, L with a unit diagonal (Doolittle), how each entry is found when
        // bShowSteps; with iRow, pivoting gives PA = LU. With b, Ly = Pb forward and Ux = y back.
        internal static string LU(double[,] a, int n, int[] iRow, bool bShowSteps, double[] b, int iPlaces)
        {
            double[,] A = (double[,])a.Clone(), L = new double[n, n], U = new double[n, n], P = new double[n, n];
            for (int k = 0; k < n; k++)
            {
                if (iRow != null) Pivot(a, k, n, iRow);
                if (Math.Abs(a[k, k]) < 1e-12)
                {
                    return "<h3>Pivot " + (k + 1) + " is 0: " + (iRow != null ? "A is singular</h3>" : "no LU decomposition without row exchanges</h3>");
                }
                for (int i = k + 1; i < n; i++)
                {
                    a[i, k] /= a[k, k];
                    for (int j = k + 1; j < n; j++) a[i, j] -= a[i, k] * a[k, j];
                }
            }
            StringBuilder sResult = new StringBuilder();
            for (int i = 0; i < n * n; i++)
            {
                int r = i / n, c = i % n;
                L[r, c] = r > c ? a[r, c] : r == c ? 1 : 0;
                U[r, c] = r <= c ? a[r, c] : 0;
                if (bShowSteps)
                {
                    double dSum = Enumerable.Range(0, Math.Min(r, c)).Sum(k => a[r, k] * a[k, c]);
                    sResult.Append((r <= c ? "u" : "l") + "<sub>" + (r + 1) + (c + 1) + "</sub> = " + (r <= c ? A[r, c] + " - " + Math.Round(dSum, 4) : "(" + A[r, c] + " - " + Math.Round(dSum, 4) + ") / " + Math.Round(a[c, c], 4)) + " = " + Math.Round(a[r, c], 4) + "<br/>");
                }
            }
            if (iRow != null)
            {
                for (int i = 0; i < n; i++) P[i, iRow[i]] = 1;
                sResult.Append(Show(P, "P", iPlaces));
            }
            sResult.Append(Show(L, "L", iPlaces) + Show(U, "U", iPlaces));
            if (b == null) return sResult.ToString();
            double[] y = iRow == null ? (double[])b.Clone() : iRow.Select(i => b[i]).ToArray(), x = new double[n];
            for (int i = 0; i < n; i++) y[i] -= Enumerable.Range(0, i).Sum(k => L[i, k] * y[k]);
            for (int i = n - 1; i >= 0; i--) x[i] = (y[i] - Enumerable.Range(i + 1, n - i - 1).Sum(k => U[i, k] * x[k])) / U[i, i];
            return sResult + Show(y, "Ly = " + (iRow != null ? "Pb" : "b") + " forward: y", iPlaces) + Show(x, "Ux = y back: x", iPlaces);
        }

        // Jacobi (each x_i from the last iterate) or Gauss-Seidel (from the newest values), from x = 0,
        // a table row an iteration.
        internal static string Iterate<T>(T[,] tAugmented, int n, int iIteration, bool bSeidel)
        {
            double[,] a = Read(tAugmented);
            if (a == null || iIteration < 1 || iIteration > 100) return sInvalid;
            double[,] dTable = new double[iIteration + 1, n + 1];
            double[] x = new double[n];
            double dFirst = 0, dChange = 0;
            string sResult = "";
            for (int i = 0; i < n; i++)
            {
                if (a[i, i] == 0) return "<h3>a<sub>" + (i + 1) + (i + 1) + "</sub> is 0: the iteration cannot divide by it</h3>";
                if (2 * Math.Abs(a[i, i]) <= Enumerable.Range(0, n).Sum(j => Math.Abs(a[i, j]))) sResult = "A is not diagonally dominant: the iteration need not converge.<br/>";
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
            return sResult + Show(dTable, "k, x<sub>1</sub> .. x<sub>" + n + "</sub>") + (dChange <= dFirst ? Show(x, "x") : "<h3>The steps grow: the iteration diverges</h3>");
        }
    }
}
