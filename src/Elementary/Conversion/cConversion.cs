namespace Elementary.Conversion
{
    // Converts between a large unit and its thousandth, with the working.
    public class cConversion
    {
        // Row 0 mass, row 1 liquid: the large unit, then the small one.
        internal static readonly string[,] sUnits = { { "kg", "g" }, { "l", "ml" } };

        // iDirection 0: iLarge and iSmall into the small unit; 1: iSmall into the large and small units.
        public string ConvertTO(int iLarge, int iSmall, int iDirection, int iKind)
        {
            if (iLarge < 0 || iSmall < 0 || iDirection < 0 || iDirection > 1 || iKind < 0 || iKind > 1)
            {
                return "<h3 id=\"Error\">Invalid Input: amounts from 0, direction 0 or 1</h3>";
            }
            string sLarge = " " + sUnits[iKind, 0], sSmall = " " + sUnits[iKind, 1];
            string My_Result = "1" + sLarge + " = 1000" + sSmall + "<br/>";
            if (iDirection == 0)
            {
                long lTotal = iLarge * 1000L + iSmall;
                My_Result += iLarge + sLarge + " = " + iLarge + " &times; 1000 = " + iLarge * 1000L + sSmall + "<br/>"
                    + iLarge * 1000L + " + " + iSmall + " = " + lTotal + sSmall;
                return "<h3>" + iLarge + sLarge + " " + iSmall + sSmall + " in" + sSmall + "</h3>" + My_Result + "<h3>Answer: " + lTotal + sSmall + "</h3>";
            }
            My_Result += iSmall + " &divide; 1000 = " + iSmall / 1000 + " remainder " + iSmall % 1000;
            return "<h3>" + iSmall + sSmall + " in" + sLarge + " and" + sSmall + "</h3>" + My_Result
                + "<h3>Answer: " + iSmall / 1000 + sLarge + " " + iSmall % 1000 + sSmall + "</h3>";
        }
    }
}
