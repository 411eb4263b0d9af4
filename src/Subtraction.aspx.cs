/*
 * Subtraction worksheets. GenerateMatrix puts a new cAdditionSubtraction in the user's session and
 * builds questions with the minus operator, and GetSubmitAnswer reads that instance's answers.
 * Static helpers handle CSV files through the Scripting file object: WriteFile saves one
 * instance's questions to a stamped file, MergeAllFile joins every CSV in a folder into one file
 * and deletes the sources, and TestingCsvFile replays each merged row's two numbers into fresh
 * instances.
 */
using Elementary;

using System;
using System.Web;
using System.IO;
using System.Runtime.InteropServices;
using System.Web.UI;
using Scripting;
using System.Web.UI.WebControls;

using System.Web.Services;
public class Subtraction : System.Web.UI.Page
{
	protected string Digits { get; set; }
	protected string TotalQuestion { get; set; }
	protected string CarryOver { get; set; }
	/// <summary>
	/// These flags are static, so a page load by any user resets them for everyone.
	/// </summary>
	public static bool bCheckFile = false;
	public static bool bWriteFile = false;
	public static bool bCheckTwoNumber = false;
	public static int AValue = 1500;
	public static int BValue = 1398;
	public static int iCounter = 100;
	// This user's own worksheet, kept in their session; a new one until the page makes it.
	public static cAdditionSubtraction objSubtraction
	{
		// An empty slot is filled through the setter, storing a new instance before it is
		// returned.
		get { return (cAdditionSubtraction)(HttpContext.Current.Session["Subtraction"] ?? (objSubtraction = new cAdditionSubtraction())); }
		set { HttpContext.Current.Session["Subtraction"] = value; }
	}
	protected System.Web.UI.HtmlControls.HtmlInputText txtName;
	protected System.Web.UI.WebControls.Label LblDateTime;
	protected void Page_Load(object sender, EventArgs e)
	{
		DateTime localDate = DateTime.Now;
		LblDateTime.Text = localDate.ToString();
		bCheckFile = false;
		bWriteFile = false;
		bCheckTwoNumber = false;

	}


	public static void ReadInitialValue()
	{
		string FileName = "G:\\MatrixMerge\\InitialValues.csv";
		Scripting.IFileSystem3 objIFile = new Scripting.FileSystemObject();
		Char[] Splits = { ',' };
		string[] NameValues;
		// The first line is skipped as a header; only the second line is parsed.
		Scripting.ITextStream objIText = objIFile.OpenTextFile(FileName, Scripting.IOMode.ForReading, false, Scripting.Tristate.TristateFalse);
		objIText.ReadLine();
		NameValues = objIText.ReadLine().Split(Splits);
		objIText.Close();

		// The row holds six comma-separated fields in fixed order: flags where only "1" means
		// true, a counter, another flag and two integers. A row with fewer fields fails when it is
		// indexed.
		bCheckFile = NameValues[0] == "1" ? true : false;
		bWriteFile = NameValues[1] == "1" ? true : false;
		iCounter = Convert.ToInt32(NameValues[2]);
		bCheckTwoNumber = NameValues[3] == "1" ? true : false;
		AValue = Convert.ToInt32(NameValues[4]);
		BValue = Convert.ToInt32(NameValues[5]);
	}



	[WebMethod]
	public static string GenerateMatrix(int iQuestionCount, int iDigits, int icarryOver)
	{
		string sReturnValue = "";

		// A new instance is made per generation, so answers belong to the latest worksheet in this
		// session.
		objSubtraction = new cAdditionSubtraction();

		sReturnValue = objSubtraction.GenerateMatrix(iQuestionCount, 2, iDigits, icarryOver, "-", false, false);
		return sReturnValue;
	}

	[WebMethod]
	public static string GetSubmitAnswer(int Ivalue)
	{

		return objSubtraction.GetAnswers();
	}

	public static void TestingCsvFile(int iDigits, int icarryOver)
	{
		string[] Lines = new string[1];
		int LineNumber = 1;
		string sReturnValue = "";


		Scripting.IFileSystem3 objIFile = new Scripting.FileSystemObject();

		Scripting.ITextStream objIText = objIFile.OpenTextFile(@"G:\MatrixMerge\MergeAll.csv", Scripting.IOMode.ForReading, false, Scripting.Tristate.TristateFalse);
		char[] Splitter = { ',' };
		while (objIText.AtEndOfStream == false)
		{
			string Line = objIText.ReadLine();

			string[] FileLines = Line.Split(Splitter);
			objSubtraction = new cAdditionSubtraction();

			int A = 0;
			int B = 0;

			// Columns 1 and 2 of each row hold the two numbers; an unparsable field leaves 0.
			int.TryParse(FileLines[1], out A);
			int.TryParse(FileLines[2], out B);

			objSubtraction.SetTwoNumbers(A, B);
			sReturnValue = objSubtraction.GenerateMatrix(1, 2, iDigits, icarryOver, "-", true, false);

			// Only the print line of question 0 is kept, one line per input row.
			Lines[LineNumber - 1] = objSubtraction.GetQuestionInfoForPrint(0);
			LineNumber += 1;
			// Adding 1 more ROW
			Array.Resize(ref Lines, LineNumber);
		}
		objIText.Close();


		WriteCsvFile("G:\\MatrixMerge\\MergeAllNew.csv", Lines);
	}

	public static void MergeAllFile()
	{

		// Each CSV in the folder is read fully and then deleted, and all its lines go into one
		// merged array.
		string[] fileEntries = System.IO.Directory.GetFiles("G:\\MatrixSub\\", "*.csv");
		String[] Lines = new String[1];
		Scripting.IFileSystem3 objFileSystem = new Scripting.FileSystemObject();
		int LineCounter = 1;
		for (int I = 0; I < fileEntries.Length; I++)
		{


			Scripting.ITextStream objReader = objFileSystem.OpenTextFile(fileEntries[I], Scripting.IOMode.ForReading, false, Scripting.Tristate.TristateFalse);
			while (objReader.AtEndOfStream == false)
			{
				Lines[LineCounter - 1] = objReader.ReadLine();
				LineCounter += 1;
				Array.Resize(ref Lines, LineCounter);
			}
			objReader.Close();
			if (System.IO.File.Exists(fileEntries[I]))
			{
				System.IO.File.Delete(fileEntries[I]);
			}
		}
		WriteCsvFile("G:\\MatrixMerge\\MergeAll.csv", Lines);
	}
	public static void WriteCsvFile(string FilePath, string[] Lines)
	{
		Scripting.IFileSystem3 objFile = new Scripting.FileSystemObject();
		Scripting.ITextStream objText = objFile.OpenTextFile(FilePath, Scripting.IOMode.ForWriting, true, Scripting.Tristate.TristateFalse);

		// A fixed header row is written before the lines, and opening for writing replaces any
		// existing file.
		objText.WriteLine("Diff,FirstValue,SecondValue,DiffA,DiffB");

		for (int I = 0; I < Lines.Length; I++)
		{
			objText.WriteLine(Lines[I]);
		}

		objText.Close();
	}
	public static void WriteFile(cAdditionSubtraction MySubtraction, int J)
	{

		Scripting.IFileSystem3 objIFile = new Scripting.FileSystemObject();
		int iDigit = 0;
		int CarryOver = 0;
		int HowManyQuestion = 0;

		// Fills the digits, carry-over and question count from the instance by reference; the
		// count bounds the loop below.
		MySubtraction.GetDigitsAndNumber(ref iDigit, ref CarryOver, ref HowManyQuestion);


		DateTime localDate = DateTime.Now;
		// Day, month, year, hour, minute and second are concatenated without separators to stamp
		// the file name.
		string sDate = localDate.Day.ToString() + localDate.Month.ToString() + localDate.Year.ToString() 
				+ localDate.Hour.ToString() + localDate.Minute.ToString() + localDate.Second.ToString();
	
		// The name records J, the carry-over and the digit count before the stamp.
		Scripting.ITextStream objWriteIText = objIFile.OpenTextFile("G:\\MatrixSub\\Matrix_" + J.ToString() 
			+ "_" + CarryOver.ToString() + "_" + iDigit.ToString() + "_" +  sDate.ToString() + ".csv", 
			Scripting.IOMode.ForWriting, true, Scripting.Tristate.TristateFalse);
		for (int I = 0; I < HowManyQuestion; I++)
		{
			objWriteIText.WriteLine(MySubtraction.GetQuestionInfoForPrint(I));
		}
		objWriteIText.Close();

		string sFileName = "File Saved :" + System.IO.Directory.GetCurrentDirectory() + "\\Matrix.csv";

	}




}
