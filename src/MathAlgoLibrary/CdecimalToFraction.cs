/*
 * Turns a decimal into a fraction. Its digits go over a power of 10 given by the number of decimal
 * places, and the result is shown through cSolveFractions.Show. A random practice sheet and a CSV
 * of test cases are built on the same conversion.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;

namespace MathAlgoLibrary
{
    /// <summary>
    /// A decimal in lowest terms: 0.75 = 75/100 = 3/4. bTesting gives the bare answer.
    /// </summary>
    public static class CdecimalToFraction
    {
        public static string ConvertDecimalToFraction(double dNumber, bool bLowestTerms, bool bTesting)
        {
            // Rejects NaN and any value whose size is above 1e15.
            if (double.IsNaN(dNumber) || Math.Abs(dNumber) > 1e15)
            {
                return CommonClass.sInvalid;
            }
            string sDecimal = ((decimal)dNumber).ToString(CultureInfo.InvariantCulture);
            // The number of places is the count of digits after the point. A whole number has 0
            // places, so its bottom is 1.
            int iPlaces = (sDecimal + ".").Split('.')[1].Length;
            // 0.75 has 2 places, giving 75/100. For a negative value, "-0.75" loses its point and
            // parses as -75.
            BigInteger iBottom = BigInteger.Pow(10, iPlaces), iTop = BigInteger.Parse(sDecimal.Replace(".", ""), CultureInfo.InvariantCulture);
            string sAnswer = cSolveFractions.Show(new[] { iTop, iBottom });
            return bTesting ? sAnswer : "<h3>" + sDecimal + "</h3>Over 10<sup>" + iPlaces + "</sup>: " + iTop + "/" + iBottom
                + "<br/>Divide by the HCF " + BigInteger.GreatestCommonDivisor(iTop, iBottom) + "<h3>" + sDecimal + " = " + sAnswer + "</h3>";
        }

        public static string Generate_Matrix(bool bTesting)
        {
            // The questions run from 0.001 to 9.999. The answer function reads each question back
            // and converts it in testing mode.
            return cTestYourSelf.Sheet("Write as fractions in lowest terms", rnd => (rnd.Next(1, 10000) / 1000m).ToString(CultureInfo.InvariantCulture),
                s => ConvertDecimalToFraction(double.Parse(s, CultureInfo.InvariantCulture), true, true));
        }

        public static string GetAnswers()
        {
            return cTestYourSelf.GetAnswers();
        }

        // 1000 random decimals and their fractions.
        public static string TestGeneratorFile()
        {
            // Writes 1000 lines of "decimal,fraction" for values from 0.001 to 99.999 to a fixed
            // file under the base directory.
            string sPath = AppDomain.CurrentDomain.BaseDirectory + "Data/CSV/DecimalToFraction.csv";
            Random rnd = new Random();
            File.WriteAllLines(sPath, Enumerable.Range(0, 1000).Select(i => rnd.Next(1, 100000) / 1000.0)
                .Select(d => d.ToString(CultureInfo.InvariantCulture) + "," + ConvertDecimalToFraction(d, true, true)));
            return "<h3>Writing Done</h3>" + sPath;
        }
    }
}
