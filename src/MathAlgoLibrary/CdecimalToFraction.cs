using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;

namespace MathAlgoLibrary
{
    /// <summary>
    /// A decimal as a fraction: 0.75 = 75/100 = 3/4. The test-yourself set keeps its answers in cTestYourSelf.
    /// </summary>
    public static class CdecimalToFraction
    {
        // bLowestTerms reduces the fraction by the HCF; bTesting gives the bare answer ("3/4"), else the worked HTML.
        public static string ConvertDecimalToFraction(double dNumber, bool bLowestTerms, bool bTesting)
        {
            if (double.IsNaN(dNumber) || Math.Abs(dNumber) > 1e15)
            {
                return "<h3 id=\"Error\">Invalid Input: give a decimal number such as 0.75</h3>";
            }
            string sDecimal = ((decimal)dNumber).ToString(CultureInfo.InvariantCulture);
            int iPlaces = sDecimal.Contains(".") ? sDecimal.Length - sDecimal.IndexOf('.') - 1 : 0;
            BigInteger iBottom = BigInteger.Pow(10, iPlaces), iTop = BigInteger.Parse(sDecimal.Replace(".", ""), CultureInfo.InvariantCulture);
            BigInteger iHcf = bLowestTerms ? BigInteger.GreatestCommonDivisor(iTop, iBottom) : 1;
            string sAnswer = iTop / iHcf + (iBottom == iHcf ? "" : "/" + iBottom / iHcf);
            if (bTesting)
            {
                return sAnswer;
            }
            return "<h3>" + sDecimal + " as a fraction</h3>"
                + sDecimal + " has " + iPlaces + " decimal places, so write it over 10<sup>" + iPlaces + "</sup> = " + iBottom + ": " + iTop + "/" + iBottom + "<br/>"
                + (bLowestTerms ? "Divide top and bottom by their HCF " + iHcf + "<br/>" : "")
                + "<h3>" + sDecimal + " = " + sAnswer + "</h3>";
        }

        public static string Generate_Matrix(bool bTesting)
        {
            return cTestYourSelf.Sheet("Write each decimal as a fraction in lowest terms", bTesting,
                rnd => (rnd.Next(1, 10000) / 1000.0).ToString(CultureInfo.InvariantCulture),
                s => ConvertDecimalToFraction(double.Parse(s, CultureInfo.InvariantCulture), true, true));
        }

        public static string GetAnswers()
        {
            return cTestYourSelf.GetAnswers();
        }

        // Writes Data/CSV/DecimalToFraction.csv: 1000 rows of a random decimal and its fraction.
        public static string TestGeneratorFile()
        {
            string sPath = AppDomain.CurrentDomain.BaseDirectory + "Data/CSV/";
            Random rnd = new Random();
            List<string> lRows = new List<string> { "Decimal,Fraction" };
            for (int i = 0; i < 1000; i++)
            {
                double dNumber = rnd.Next(1, 100000) / 1000.0;
                lRows.Add(dNumber.ToString(CultureInfo.InvariantCulture) + "," + ConvertDecimalToFraction(dNumber, true, true));
            }
            Directory.CreateDirectory(sPath);
            File.WriteAllLines(sPath + "DecimalToFraction.csv", lRows);
            return "<h3>Writing Done</h3>" + sPath + "DecimalToFraction.csv";
        }
    }
}
