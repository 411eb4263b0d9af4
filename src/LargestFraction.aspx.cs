/*
 * Backs a largest-fraction page: GenerateMatrix passes the typed input to a new largest-fraction
 * solver and returns its answer. The test-yourself methods generate largest-and-smallest fraction
 * practice and read back answers from the static practice class. After the early return, the
 * method runs the same loop as the LCM page and writes LCM_8.csv to LCM_11.csv into the LCM
 * folder.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class LargestFraction : System.Web.UI.Page
{
    public static int MinRange = 2;
    public static int MaxRange = 80;
    public static bool IsTesting = false;
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }
    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return MathAlgoLibrary.cTestYourSelf.GetAnswers();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateTestYourselfMatrix(string sDecimalNumber)
    {
        MathAlgoLibrary.cTestYourSelf.bForTesting = false;
        return MathAlgoLibrary.cTestYourSelf.TestYourFindLargestandSmallestFraction();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sLCMNumbers)
    {
        string sOut = "Done";
        // The flag is set to false just before the test, so a request returns the solver's result
        // below.
        IsTesting = false;

        if (IsTesting == false)
        {
            cLargestFraction MyLargestFraction = new cLargestFraction();
            sOut = MyLargestFraction.CFindLargestFraction(sLCMNumbers, false);
            return sOut;
        }

        Random rnd = new Random();
        FileSystemObject MyFile = new FileSystemObject();

        string sPath = "G:\\LannorelCode\\CSVS\\LCM\\";
        // Each file gets 10000 rows, each row being the LCM output followed by i random numbers
        // from 2 to 79.
        for (int i = 8; i < 12; i++)
        {
            TextStream MyText = MyFile.OpenTextFile(sPath + "LCM_" + i.ToString() + ".csv",
                       IOMode.ForWriting, true, Tristate.TristateFalse);
            for (int j = 0; j < 10000; j++)
            {
                cLCM MyLCMFunction = new cLCM();
                string stemp = "";
                for (int k = 0; k < i; k++)
                {
                    stemp += rnd.Next(MinRange, MaxRange).ToString() + ",";
                }
                sOut = MyLCMFunction.FindLCM(stemp, 0, IsTesting,false);
                // Prefixing the output makes it the first CSV column.
                stemp = sOut + "," + stemp;
                MyText.WriteLine(stemp);
            }

            MyText.Close();
        }
        sOut = "<h1 id = Writing Done class = \"AnswerCell\"/> Writing Done</h1>";
        sOut = sOut + "<h1 id = Writing Done class = \"AnswerCell\"/>" + sPath + "</h1>";
        return sOut;
    }
}
