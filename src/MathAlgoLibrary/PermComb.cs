/*
 * Checks n and r, computes the three factorials as BigInteger and stores each line of the working
 * in My_Steps, which My_Solution returns as an array. Each Calculate call clears the earlier
 * working first.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace MathAlgoLibrary
{
    /// <summary>
    /// Permutation (iType 0) and combination (iType 1) of r things out of n, with the working.
    /// </summary>
    public class PermComb
    {
        private List<string> My_Steps = new List<string>();

        public void Calculate(int iType, int n, int r)
        {
            My_Steps.Clear();
            // When the check fails, the error is the only step.
            if (n < 0 || r < 0 || r > n)
            {
                My_Steps.Add("<h3 id=\"Error\">Invalid Input n and r must be whole numbers with r &lt;= n</h3>");
                return;
            }
            // BigInteger keeps large n exact. Factorial(0) and Factorial(1) are 1 because the loop
            // never runs.
            BigInteger dN = Factorial(n), dR = Factorial(r), dNR = Factorial(n - r);
            string sName = iType == 1 ? "C" : "P";
            My_Steps.Add("<h3>" + (iType == 1 ? "Combination" : "Permutation") + "</h3>");
            My_Steps.Add("<sup>n</sup>" + sName + "<sub>r</sub> = n! / " + (iType == 1 ? "(r! (n - r)!)" : "(n - r)!") + "<br/>");
            My_Steps.Add("<sup>" + n + "</sup>" + sName + "<sub>" + r + "</sub> = " + n + "! / " + (iType == 1 ? "(" + r + "! " + (n - r) + "!)" : (n - r) + "!") + "<br/>");
            My_Steps.Add(n + "! = " + dN + ", " + (iType == 1 ? r + "! = " + dR + ", " : "") + (n - r) + "! = " + dNR + "<br/>");
            // The division is exact. For n = 5 and r = 2, P = 120 / 6 = 20 and C = 120 / (2 x 6) =
            // 10. Any iType other than 1 counts as permutation.
            BigInteger dValue = iType == 1 ? dN / (dR * dNR) : dN / dNR;
            My_Steps.Add("= " + dN + " / " + (iType == 1 ? dR * dNR : dNR) + "<br/>");
            My_Steps.Add("<h3>Answer : <sup>" + n + "</sup>" + sName + "<sub>" + r + "</sub> = " + dValue + "</h3>");
        }

        public string[] My_Solution()
        {
            return My_Steps.ToArray();
        }

        private static BigInteger Factorial(int n)
        {
            BigInteger dValue = 1;
            for (int i = 2; i <= n; i++)
            {
                dValue *= i;
            }
            return dValue;
        }
    }
}
