/*
 * Serves an addition worksheet to the browser through static page methods: GenerateMatrix builds
 * questions with the '+' operator, and GetSubmitAnswer returns the question count and the answers.
 * The worksheet object lives in the user's session under "Addition", so GenerateMatrix must run
 * before that user's answers are read. When the worksheet reports testing, every question is also
 * written to a CSV file.
 */
using Elementary;
using VeltalixUtilties;
using VeltalixUtilities;
using Scripting;
using System;
using System.Web;
using System.Web.UI;

public partial class Addition : System.Web.UI.Page
{
    // This user's own worksheet, kept in their session; a new one until the page makes it.
    public static cAdditionSubtraction objAddition
    {
        // If the session slot is empty, the assignment inside ?? runs the setter, so the new
        // worksheet is stored before it is returned.
        get { return (cAdditionSubtraction)(HttpContext.Current.Session["Addition"] ?? (objAddition = new cAdditionSubtraction())); }
        set { HttpContext.Current.Session["Addition"] = value; }
    }
    protected string NumberToAdd { get; set; }
    protected string Digits { get; set; }
    protected string TotalQuestion { get; set; }
    protected string CarryOver { get; set; }
    
    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime curDateTime = DateTime.Now;
        LblDateTime.Text = curDateTime.ToString();
    }
    [System.Web.Services.WebMethod()]
    public static string GenerateMatrix( int iNumberToAdd, int iQuestionCount, int iDigits, int icarryOver)
    {
        string sOut = "";
         objAddition = new cAdditionSubtraction();
        // The question count sent by the client is replaced by the library's shared count.
        iQuestionCount = MathAlgoLibrary.CMaths.MyQuestionCounts;

        // Creates this user's new worksheet before generating.
        sOut = objAddition.GenerateMatrix(iQuestionCount, iNumberToAdd, iDigits, icarryOver, "+", false, false);
        if (objAddition.ISTesting() == true)
            WriteFile(objAddition);
         return sOut;
    }

    [System.Web.Services.WebMethod()]
    public static string GetSubmitAnswer(int Ivalue)
    {
        // The reply is the count, a '$', then the answers; with a count of 10 it starts "10$".
        return MathAlgoLibrary.CMaths.MyQuestionCounts.ToString() + "$" + objAddition.GetAnswers();
    }

    public static void WriteFile(cAdditionSubtraction MyAddition)
    {
         
    
        FileSystemObject MyFile = new FileSystemObject();
        int iDigits = 0;
        int operand = 0;
        int iTotalQuestion = 0;
        MyAddition.GetDigitsAndNumber(ref iDigits, ref operand, ref iTotalQuestion);

        string sOut ;
        
        // Opens the file for writing, creating it if missing, as ASCII text; operand 5 with 3
        // digits gives Matrix_5_3.csv.
        TextStream MyText = MyFile.OpenTextFile("G:\\Matrix_" + operand.ToString() + "_" + iDigits.ToString() + ".csv",
                    IOMode.ForWriting, true, Tristate.TristateFalse);
        for (int i=0;i< iTotalQuestion;i++)
        MyText.WriteLine(MyAddition.GetQuestionInfoForPrint(i));
       

        MyText.Close();
        sOut = "File Saved :" + System.IO.Directory.GetCurrentDirectory() + "\\Matrix.csv";
    }
}
