using System.Text;

namespace ElementaryB
{
    /// <summary>
    /// Square root by repeated subtraction: take away 1, 3, 5, ... in turn; n is a perfect square when
    /// it comes to 0, and the root is the number of subtractions.
    /// </summary>
    public class SqaureRootThroughSubtraction
    {
        public string GenerateSolution(int n, bool bTesting)
        {
            if (n < 1)
            {
                return "<h3 id=\"Error\">Invalid Input: give a whole number above 0</h3>";
            }
            StringBuilder sAnswer = new StringBuilder("<h3>Square root of " + n + " by subtraction</h3><table border=\"1\"><tr><th>Step</th><th>Subtract</th><th>Left</th></tr>");
            long iLeft = n, iOdd = 1, iStep = 0;
            while (iLeft >= iOdd)
            {
                iLeft -= iOdd;
                iStep++;
                sAnswer.Append("<tr><td>" + iStep + "</td><td>" + iOdd + "</td><td>" + iLeft + "</td></tr>");
                iOdd += 2;
            }
            if (bTesting)
            {
                return iLeft == 0 ? iStep.ToString() : "";
            }
            sAnswer.Append("</table>");
            if (iLeft != 0)
            {
                return sAnswer + "<h3>" + iLeft + " is left, less than the next odd number " + iOdd + ": " + n + " is not a perfect square</h3>";
            }
            return sAnswer + "0 is reached after " + iStep + " subtractions.<h3>Square root of " + n + " = " + iStep + "</h3>";
        }
    }
}
