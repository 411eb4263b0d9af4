using System;
using System.Linq;
using static MathAlgoLibrary.CommonClass;

namespace NumericalAnalysis.LinearAlgebra
{
    /// <summary>
    /// Cayley-Hamilton: A satisfies its characteristic polynomial p(A) = 0, which gives A^-1 and the powers of A.
    /// </summary>
    public class cCayleyHamilton
    {
        // iFindValue -1 asks for A^-1, k from 0 to 1000 for A^k.
        public string SolveCalyeHamilton(double[,] dMatrix, int iMatrixOrder, int iFindValue)
        {
            int n = iMatrixOrder;
            if (!cDeterminant.IsSquare(dMatrix, n) || iFindValue < -1 || iFindValue > 1000) return sInvalid;
            string sHtml;
            double[] dCoeff = CharPoly(dMatrix, n, out sHtml), dFound = new double[n];
            sHtml += MatrixToHtml(Horner(dMatrix, dCoeff), "p(A) = " + PolyToString(dCoeff, "A") + " = 0");
            if (iFindValue == -1 && Math.Abs(dCoeff[n]) < 1e-10) return sHtml + "<h3>p(0) = 0: A is singular, no inverse</h3>";
            // The inverse: A^-1 = -(A^(n-1) + c1 A^(n-2) + ... + c(n-1) I) / cn; the power: lambda^k modulo p(lambda).
            dFound[n - 1] = 1;
            for (int k = 0; k < n && iFindValue == -1; k++) dFound[k] = -dCoeff[k] / dCoeff[n];
            for (int iPower = 0; iPower < iFindValue; iPower++)
            {
                double dTop = dFound[0];
                for (int k = 0; k < n; k++) dFound[k] = (k + 1 < n ? dFound[k + 1] : 0) - dTop * dCoeff[k + 1];
            }
            return sHtml + MatrixToHtml(Horner(dMatrix, dFound), (iFindValue == -1 ? "The inverse" : "The power") + " A<sup>" + iFindValue + "</sup> = " + PolyToString(dFound, "A"));
        }

        // p = |lambda I - A| (Faddeev-LeVerrier: ck = -trace(A Mk) / k, Mk = A M(k-1) + c(k-1) I); sHtml shows A and p.
        internal static double[] CharPoly(double[,] dMatrix, int n, out string sHtml)
        {
            double[] dCoeff = new double[n + 1];
            dCoeff[0] = 1;
            for (int k = 1; k <= n; k++)
            {
                double[,] dAM = Horner(dMatrix, dCoeff.Take(k + 1).ToArray());
                dCoeff[k] = -Enumerable.Range(0, n).Sum(i => dAM[i, i]) / k;
            }
            sHtml = MatrixToHtml(dMatrix, "A") + "<h3>p(&lambda;) = |&lambda;I - A| = " + PolyToString(dCoeff, "&lambda;") + "</h3>";
            return dCoeff;
        }

        // The polynomial in sVar, highest power first; in A the constant term carries I.
        private static string PolyToString(double[] dCoeff, string sVar)
        {
            string sPoly = "";
            for (int k = 0; k < dCoeff.Length; k++)
            {
                double dValue = Math.Round(dCoeff[k], 4);
                int iPower = dCoeff.Length - 1 - k;
                string sPower = iPower > 1 ? sVar + "<sup>" + iPower + "</sup>" : iPower == 1 ? sVar : sVar == "A" ? "I" : "";
                if (dValue != 0) sPoly += (dValue < 0 ? " - " : " + ") + (Math.Abs(dValue) == 1 && sPower != "" ? "" : Math.Abs(dValue).ToString()) + sPower;
            }
            return sPoly == "" ? "0" : sPoly.Substring(3).Insert(0, sPoly[1] == '-' ? "-" : "");
        }

        // The polynomial dCoeff (highest power first) in the matrix.
        private static double[,] Horner(double[,] dMatrix, double[] dCoeff)
        {
            int n = dMatrix.GetLength(0);
            double[,] dResult = new double[n, n];
            foreach (double dValue in dCoeff)
            {
                double[,] dLast = dResult;
                dResult = new double[n, n];
                for (int k = 0; k < n * n * n; k++) dResult[k / n / n, k / n % n] += dLast[k / n / n, k % n] * dMatrix[k % n, k / n % n];
                for (int i = 0; i < n; i++) dResult[i, i] += dValue;
            }
            return dResult;
        }
    }
}
