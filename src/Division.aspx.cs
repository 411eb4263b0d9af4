/*
 * Backs a long-division page: GenerateMatrix builds the worked layout for a divisor and dividend
 * the user typed, with or without a remainder. The test-yourself pair generates practice questions
 * and returns their answers through a static library class. The static range fields bound the
 * random divisors and dividends used by the file-writing branch, which writes generated rows to a
 * CSV and returns an HTML notice.
 */
using Elementary;
using VeltalixUtilties;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class Division : System.Web.UI.Page
{
    /// <summary>
    /// This field is static, so the latest request from any user replaces it.
    /// </summary>
    public static Division_ objDivision;
    public static bool IsTesting = false;
    public static int MinRange = 200;
    public static  int MaxRange = 80000000;
    public static int MinDivisor = 200;
    public static int MaxDivisor = 800;
    protected string sDivisor { get; set; }
    protected string sDividend { get; set; }
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateTestYourselfMatrix(bool sWithRemainder)
    {
        MathAlgoLibrary.cTestYourSelf.bForTesting = false;
        return MathAlgoLibrary.cTestYourSelf.TestYourDivision(sWithRemainder);
    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        return MathAlgoLibrary.cTestYourSelf.GetDivisionAnswers();
    }

    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix(string sDivisor, string sDividened,bool sWithRemainder)
    {  
        string sOut = "";
        // The flag is reset to false before the test, so requests go through the branch below.
        IsTesting = false;
        if (IsTesting == false)
        {
            objDivision = new Division_();
            sOut = objDivision.GenerateMatrix(sDivisor, sDividened, sWithRemainder, 0, "", false);
        }
        else
        {
            Random rnd = new Random();
            FileSystemObject MyFile = new FileSystemObject();
            
            string sPath = "G:\\LannorelCode\\CSVS\\\\";
            TextStream MyText = MyFile.OpenTextFile(sPath + "Division_Test.csv",
                       IOMode.ForWriting, true, Tristate.TristateFalse);
            // Each of the 40000 rows holds the generator's output followed by the divisor and the
            // dividend.
            for(int i=0;i<40000;i++)
            {
                Division_ objDivision = new Division_();
                // Random.Next excludes its upper bound, so divisors run from 200 to 799 and
                // dividends from 200 to 79,999,999.
                sDivisor = rnd.Next(MinDivisor, MaxDivisor).ToString();
                sDividened = rnd.Next(MinRange, MaxRange).ToString();
                // IsTesting, which is true here, is passed where the remainder flag goes in the
                // normal call.
                sOut = objDivision.GenerateMatrix(sDivisor, sDividened, IsTesting, 0, "", false);
                string sPrintValue = sOut + "," + sDivisor + "," + sDividened;
                MyText.WriteLine(sPrintValue);
            }
            MyText.Close();
            sOut = "<h1 id = Writing Done class = \"AnswerCell\"/> Writing Done</h1>";
            sOut = sOut + "<h1 id = Writing Done class = \"AnswerCell\"/>" + sPath + "</h1>";
            return sOut;
        }
      

        return sOut;
    }

}
