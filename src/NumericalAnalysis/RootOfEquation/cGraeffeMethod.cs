/*
 * Recovers a polynomial's coefficients from sampled values, squares its roots repeatedly, and
 * reads each root's size from ratios of the squared coefficients. It then tries plus and minus
 * that size in the original polynomial to decide whether the root is real.
 */
using System;
using System.Linq;
using static NumericalAnalysis.RootOfEquation.clsBisectionMethod;

namespace NumericalAnalysis.RootOfEquation
{
    // Graeffe's root squaring; sizes from coefficient ratios (a pair where one stops squaring), signed by f(x).
    public class cGraeffeMethod
    {
        public string Solver(string sEquation, bool bShowSteps)
        {
            string sF = Expression(sEquation), sRoots = "";
            // a holds the coefficients with the leading term first, so a[0] multiplies x^n.
            double[] c = Coefficients(sF), a = c?.Reverse().ToArray(), b = a;
            if (c == null)
            {
                return Invalid;
            }
            int n = c.Length - 1, N = 1;
            Func<string> Step = () => Row(N, string.Join("</td><td>", a.Select(d => d.ToString("G6"))));
            string sTable = "<table border=\"1\">" + Row("2^m", "Coefficients") + Step();
            while (N < 256 && a.Max(Math.Abs) < 1e100)
            {
                b = a;
                a = new double[n + 1];
                N *= 2;
                for (int i = 0; i <= n; i++)
                {
                    for (int k = -Math.Min(i, n - i); k <= Math.Min(i, n - i); k++)
                    {
                        // Both the +k and -k terms enter the sum, which doubles each cross
                        // product. For x^2 - 3x + 2, a = [1, -3, 2] becomes [1, -5, 4], the
                        // polynomial whose roots are 1 and 4.
                        a[i] += ((i + k) % 2 == 0 ? 1 : -1) * b[i - k] * b[i + k];
                    }
                }
                sTable += Step();
            }
            for (int i = 1; i <= n; i++)
            {
                // A coefficient that is no longer close to the square of its previous value marks
                // two roots of equal size, which are read together from a[i+1] / a[i-1].
                bool bPair = i < n && Math.Abs(Math.Abs(a[i]) / b[i] / b[i] - 1) > 0.1;
                double dSize = Math.Pow(Math.Abs(a[i + (bPair ? 1 : 0)] / a[i - 1]), (bPair ? 0.5 : 1.0) / N);
                // A value counts as a root when |f(x)| is within 1e-6 of the summed sizes of the
                // polynomial's terms.
                Func<double, bool> Near = x => Math.Abs(F(sF, x)) <= 1e-6 * c.Select((dC, k) => Math.Abs(dC * Math.Pow(x, k))).Sum();
                Func<double, string> Sign = d => "<br/>" + (Near(d) ? "x = " + R(d) : Near(-d) ? "x = " + R(-d) : "complex |x| = " + R(dSize));
                sRoots += Sign(dSize) + (bPair ? Sign(-dSize) : "");
                i += bPair ? 1 : 0;
            }
            return sTable + "</table><h3>Roots" + sRoots + "</h3>";
        }

        // c0, c1 ... of a polynomial in x of degree 1 to 10 (by differences at x = 0 .. 11), else null.
        internal static double[] Coefficients(string sF)
        {
            double[] d = Enumerable.Range(0, 12).Select(x => F(sF, x)).ToArray(), c;
            double dScale = d.Max(Math.Abs);
            int n = 11;
            for (int k = 1; k < 12; k++)
            {
                for (int i = 11; i >= k; i--)
                {
                    // With unit spacing these passes leave d[k] = Δ^k f(0) / k!. For x^2, d
                    // becomes [0, 1, 1, 0, ...].
                    d[i] = (d[i] - d[i - 1]) / k;
                }
            }
            while (n > 0 && !(Math.Abs(d[n]) > 1e-12 * dScale))
            {
                n--;
            }
            // d[11] * 0 is NaN only when d[11] is NaN or infinite.
            if (n < 1 || n > 10 || double.IsNaN(d[11] * 0))
            {
                return null;
            }
            c = new double[n + 1];
            for (int k = n; k >= 0; k--)
            {
                for (int j = n; j > 0; j--)
                {
                    // Each pass multiplies c by (x - k) and adds d[k]. For x^2 the passes give 1,
                    // then x, then x^2.
                    c[j] = c[j - 1] - k * c[j];
                }
                c[0] = d[k] - k * c[0];
            }
            return c.Select(x => Math.Round(x, 9)).ToArray();
        }
    }
}
