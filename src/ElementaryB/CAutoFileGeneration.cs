/*
 * Reads a CSV worksheet and renders it as an HTML table in which numeric cells are shown as text
 * and every other cell becomes an input box. Each box's answer is worked out from the cell text
 * and the values of the columns to its left. The three Initalize entry points all run Read. Read
 * fills dAnswers and sTestLines, and GetCIValue, GetSubmitAnswerA and WriteTestFile only read what
 * the last Read left, so Read must come first. Read, GetCIValue and WriteTestFile are synchronized
 * on the instance, and GetSubmitAnswerA goes through GetCIValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using MathAlgoLibrary;

namespace ElementaryB
{
    /// <summary>
    /// A worksheet from a CSV: the header names the values, each row is a question whose cells are given
    /// numbers or formulas over the names before them. A formula is an answer box whose id is its place in
    /// the sheet (row * columns + column); its value is computed with cSolvePostFix, rounded to 2 places
    /// or as the caption file says. A page's one instance serves all its users, so the calls that fill
    /// or read it run one at a time.
    /// </summary>
    public class CAutoFileGeneration
    {
        /// <summary>
        /// Maps a box id to its rounded answer. Ids count only kept rows, so with 3 columns the
        /// third cell of the second kept row is 1 * 3 + 2 = 5.
        /// </summary>
        private readonly Dictionary<int, double> dAnswers = new Dictionary<int, double>();
        /// <summary>
        /// Holds the header, then one line of plain values per kept row, for WriteTestFile.
        /// </summary>
        private readonly List<string> sTestLines = new List<string>();
        /// <summary>
        /// Holds the last path given to Read, with forward slashes. WriteTestFile names its output
        /// from it.
        /// </summary>
        private string sCsvPath = "";

        /// <summary>
        /// Only InitalizeConic passes a caption file. The other two keep the header names as
        /// captions and 2 decimal places.
        /// </summary>
        public string Initalize(string sFolder, string sPath, string sCaption, string sScript, int iFlag)
        {
            return Read(sPath, null, sCaption, sScript);
        }

        public string InitalizeAP_GPPage(string sPath, string sCaption, string sScript, int iFlag)
        {
            return Read(sPath, null, sCaption, sScript);
        }

        public string InitalizeConic(string sPath, string sPathCaption, string sCaption, string sScript, int iFlag)
        {
            return Read(sPath, sPathCaption, sCaption, sScript);
        }

        /// <summary>
        /// Only Position is used. It returns the stored answer in invariant culture, or an error
        /// heading when no such box exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public string GetCIValue(string sValue, int iStart, int Position, string sFormat, bool bIsTesting)
        {
            double dValue;
            return dAnswers.TryGetValue(Position, out dValue) ? dValue.ToString(CultureInfo.InvariantCulture) : "<h3 id=\"Error\">Invalid Input: no box " + Position + "</h3>";
        }

        public string GetSubmitAnswerA(string sValue, bool bIsTesting, bool bShowSteps)
        {
            int iPosition;
            // Text that is not a number maps to -1. Ids are never negative, so it always gets the
            // error heading.
            return GetCIValue(sValue, 0, int.TryParse(sValue, out iPosition) ? iPosition : -1, null, bIsTesting);
        }

        // Every question with its computed answers, beside the data as XTest.csv.
        [MethodImpl(MethodImplOptions.Synchronized)]
        public string WriteTestFile()
        {
            // Every ".csv" in the path is replaced, so "Data/Sums.csv" gives "Data/SumsTest.csv".
            // Before any Read the path is "", and File.WriteAllLines throws on an empty path.
            string sPath = sCsvPath.Replace(".csv", "Test.csv");
            File.WriteAllLines(sPath, sTestLines);
            return "<h3>" + Path.GetFileName(sPath) + "</h3>";
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private string Read(string sPath, string sPathCaption, string sCaption, string sScript)
        {
            sCsvPath = sPath.Replace('\\', '/');
            string[] sLines = File.Exists(sCsvPath) ? File.ReadAllLines(sCsvPath) : new string[0];
            // A worksheet needs a header and at least one row.
            if (sLines.Length < 2)
            {
                return "<h3 id=\"Error\">Invalid Input: no worksheet in " + Path.GetFileName(sCsvPath) + "</h3>";
            }
            // Captions start as a copy of the names, so a column with no caption line keeps its
            // name.
            string[] sNames = sLines[0].Split(','), sCaptions = (string[])sNames.Clone();
            int iCols = sNames.Length;
            int[] iPlaces = Enumerable.Repeat(2, iCols).ToArray();
            string sCaptionPath = (sPathCaption ?? "").Replace('\\', '/');
            string[] sCaptionLines = File.Exists(sCaptionPath) ? File.ReadAllLines(sCaptionPath) : new string[0];
            // Line j + 1 of the caption file describes column j, and its first line is skipped. A
            // caption line "Area,3" gives the caption Area and 3 places. "Area" or "Area,x" keeps
            // 2 places, because a failed TryParse leaves 0 and the ternary puts 2 back.
            for (int j = 0; j < iCols && j + 1 < sCaptionLines.Length; j++)
            {
                string[] sParts = sCaptionLines[j + 1].Split(',');
                sCaptions[j] = sParts[0];
                iPlaces[j] = sParts.Length > 1 && int.TryParse(sParts[1], out iPlaces[j]) ? iPlaces[j] : 2;
            }
            // Clearing first makes a second Read replace the old answers instead of merging with
            // them.
            dAnswers.Clear();
            sTestLines.Clear();
            sTestLines.Add(sLines[0]);
            StringBuilder sHtml = new StringBuilder("<h3>" + sCaption + "</h3><table border=\"1\"><tr><th>" + string.Join("</th><th>", sCaptions) + "</th></tr>");
            // Counts only the rows that are kept, so skipped rows use up no box ids.
            int iRow = 0;
            foreach (string sLine in sLines.Skip(1))
            {
                string[] sCells = sLine.Split(',');
                string sArguments = "", sRow = "<tr>";
                double[] dValues = new double[iCols];
                // Holds this row's answers until the whole row is accepted, so a rejected row adds
                // nothing to dAnswers.
                Dictionary<int, double> dBoxes = new Dictionary<int, double>();
                // A row with the wrong number of cells never enters the loop and is skipped.
                bool bRead = sCells.Length == iCols;
                for (int j = 0; bRead && j < iCols; j++)
                {
                    bool bGiven = double.TryParse(sCells[j], NumberStyles.Float, CultureInfo.InvariantCulture, out dValues[j]);
                    if (!bGiven)
                    {
                        // The formula sees only the names of earlier columns, because sArguments
                        // is built left to right. The result is rounded to this column's places.
                        dValues[j] = dBoxes[iRow * iCols + j] = Math.Round((double)new cSolvePostFix().SolvePostFixS(sCells[j], sArguments, 0), iPlaces[j]);
                    }
                    // NaN and infinity fail the comparison. This ends the loop and drops the row.
                    bRead = Math.Abs(dValues[j]) <= double.MaxValue;
                    // Round-trip format, so later formulas see the exact value, as in
                    // "a=2.5,b=7,".
                    sArguments += sNames[j] + "=" + dValues[j].ToString("R", CultureInfo.InvariantCulture) + ",";
                    // The input's id is the same key used in dAnswers, and its onchange runs
                    // sScript.
                    sRow += "<td>" + (bGiven ? sCells[j] : "<input id=\"" + (iRow * iCols + j) + "\" onchange=\"" + sScript + "\"/><b></b>") + "</td>";
                }
                if (!bRead)
                {
                    continue;
                }
                foreach (KeyValuePair<int, double> pBox in dBoxes)
                {
                    dAnswers[pBox.Key] = pBox.Value;
                }
                // The test line holds the computed values, not the formulas.
                sTestLines.Add(string.Join(",", dValues.Select(d => d.ToString(CultureInfo.InvariantCulture))));
                sHtml.Append(sRow + "</tr>");
                iRow++;
            }
            return sHtml.Append("</table>").ToString();
        }
    }
}
