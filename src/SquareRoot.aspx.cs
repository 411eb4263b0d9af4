/*
 * Square-root page methods. GenerateMatrix builds a SquareRoot_ for the given input and returns
 * its markup, while the practice methods go through the static cTestYourSelf. A branch selected by
 * IsTesting instead writes many random inputs, each with its result, to a CSV file.
 */
using Elementary;

using ElementaryB;


using System;
using System.Web.UI;
using Scripting;
using System.Web.UI.WebControls;

using System.Web.Services;
using MathAlgoLibrary;

public class SquareRoot : System.Web.UI.Page
{
    protected string sSquareRoot { get; set; }
    /// <summary>
    /// This field is static, so the most recent instance is shared by every request.
    /// </summary>
    public static SquareRoot_ objSquareRoot;
    protected System.Web.UI.HtmlControls.HtmlInputText txtName;
    protected System.Web.UI.WebControls.Label LblDateTime;
    public static bool IsTesting = false;
    /// <summary>
    /// These are the bounds for the random numbers in the CSV branch; Random.Next excludes
    /// MaxRange.
    /// </summary>
    public static int MinRange = 200;
    public static int MaxRange = 80000000;
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime localDate = DateTime.Now;
        LblDateTime.Text = localDate.ToString();
    }

	[WebMethod]
	public static string GetSubmitAnswer(int Ivalue)
	{
		return cTestYourSelf.GetAnswers();
	}

	[WebMethod]
	public static string GenerateTestYourselfMatrix(string sDecimalNumber)
	{
		cTestYourSelf.bForTesting = false;
		return cTestYourSelf.TestYourSquareRoot();
	}

    [WebMethod]
    public static string GenerateMatrix(string sSquareRoot)
    {
        string sReturnValue = "";
        // The flag is set to false on every call before it is tested.
        IsTesting = false;
        if (!IsTesting)
        {
            objSquareRoot = new SquareRoot_();
            sReturnValue = objSquareRoot.GenerateMatrix(sSquareRoot,false);
        }
        else
        {
            Random rand = new Random();
            Scripting.IFileSystem3 objIFile = new Scripting.FileSystemObject();
            String testFolder = "G:\\LannorelCode\\CSVS\\SquareRoot\\";
            Scripting.ITextStream objIText = objIFile.OpenTextFile(testFolder + "SquareRoot_Test.csv", Scripting.IOMode.ForWriting, true, Scripting.Tristate.TristateFalse);
            string TestHtml;
            // Writes 40000 lines, each holding a new SquareRoot_'s result followed by the random
            // input, for example result,12345, with a trailing comma.
            for (int I=0;I < 40000; I++) 
            {
                SquareRoot_ objSquareRoot = new SquareRoot_();

                string RandomNumber = "";
                // The trailing comma is part of the input string passed to GenerateMatrix and also
                // ends the written line.
                RandomNumber = rand.Next(MinRange, MaxRange).ToString() + ",";

                sReturnValue = objSquareRoot.GenerateMatrix(RandomNumber, IsTesting);

                RandomNumber = sReturnValue + "," + RandomNumber;

                objIText.WriteLine(RandomNumber);
            }
            objIText.Close();
            TestHtml = "<h1 id = Writing Done class = \"AnswerCell\"/> Writing Done</h1>";
            TestHtml += "<h1 id = Writing Done class = \"AnswerCell\"/>" + testFolder + "</h1>";
            return TestHtml;

        }
        return sReturnValue;
    }
}
