/*
 * Backs an HCF page: GenerateMatrix passes a list of numbers the user typed to a new HCF solver
 * and returns its worked solution, while the test-yourself methods go through the static practice
 * class. The loop after the early return writes CSV files of random number sets with their results
 * and reports the folder in an HTML notice.
 */
using ElementaryB;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class HCFSolution : System.Web.UI.Page
{
    public static bool IsTesting = false;
    public static int MinRange = 2;
    public static int MaxRange = 80;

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
        return MathAlgoLibrary.cTestYourSelf.TestHCF();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sHCFNumbers)
    {
        string sOut = "Done";
        // The flag is set to false right before the test, so a request returns from the branch
        // below.
        IsTesting = false;

        if (IsTesting == false)
        {
            cHCF MyHcFFunction = new cHCF();
            sOut =  MyHcFFunction.FindHCF(sHCFNumbers, false,true);
            return sOut;
        }


        Random rnd = new Random();
        FileSystemObject MyFile = new FileSystemObject();

        string sPath = "G:\\LannorelCode\\CSVS\\HCF\\";
        // Writes the files HCF_2.csv to HCF_11.csv, one for each count of numbers, with 1000 rows
        // in each file.
        for (int i = 2; i < 12; i++)
        {
            TextStream MyText = MyFile.OpenTextFile(sPath + "HCF_" + i.ToString() + ".csv",
                       IOMode.ForWriting, true, Tristate.TristateFalse);
            for (int j = 0; j < 1000; j++)
            {
                cHCF MyHcFFunction = new cHCF();
                string stemp = "";
                for (int k = 0; k < i; k++)
                {
                    stemp += rnd.Next(MinRange, MaxRange).ToString() + ",";
                }
                sOut = MyHcFFunction.FindHCF(stemp, IsTesting,true);
                // Each row is the solver's output, then the numbers with a trailing comma; for 12
                // and 18 the row ends ",12,18,".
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
