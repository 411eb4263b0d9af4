using System;
using System.Linq;

namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    /// <summary>
    /// The page's one number is the data: how often each of its digits occurs, as a table of values and
    /// as a bar chart of them (inline SVG, one bar a digit that occurs).
    /// </summary>
    public class cBarchart
    {
        public string GenerateTable(int iNumber)
        {
            string sDigits = Math.Abs((long)iNumber).ToString();
            var aCounts = sDigits.Distinct().OrderBy(c => c).Select(c => new { cDigit = c, iCount = sDigits.Count(d => d == c) }).ToList();
            string sTable = "<h3>How often each digit of " + iNumber + " occurs</h3><table border=\"1\"><tr><th>Digit</th><th>Times</th></tr>";
            string sSvg = "<svg width=\"" + (aCounts.Count * 40 + 20) + "\" height=\"240\">";
            for (int i = 0; i < aCounts.Count; i++)
            {
                int iHeight = aCounts[i].iCount * 20, iX = 20 + i * 40;
                sTable += "<tr><td>" + aCounts[i].cDigit + "</td><td>" + aCounts[i].iCount + "</td></tr>";
                sSvg += "<rect x=\"" + iX + "\" y=\"" + (220 - iHeight) + "\" width=\"30\" height=\"" + iHeight + "\" fill=\"steelblue\"/>"
                    + "<text x=\"" + (iX + 10) + "\" y=\"236\">" + aCounts[i].cDigit + "</text><text x=\"" + (iX + 10) + "\" y=\"" + (215 - iHeight) + "\">" + aCounts[i].iCount + "</text>";
            }
            return sTable + "</table><h3>Bar chart</h3>" + sSvg + "<line x1=\"15\" y1=\"220\" x2=\"" + (aCounts.Count * 40 + 20) + "\" y2=\"220\" stroke=\"black\"/></svg>";
        }
    }
}
