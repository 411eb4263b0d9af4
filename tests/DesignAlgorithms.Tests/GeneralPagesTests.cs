/*
 * Tests pages that take a form post, a file upload or a plain GET, using Site.PostBack, a
 * WebClient and Site.Get, and also tests the PermComb class directly. Form fields use their full
 * control names under ctl00$ContentPlaceHolder1. The settings test and the upload test read files
 * under Site.Folder to see what the server wrote.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using MathAlgoLibrary;
using Xunit;

namespace DesignAlgorithms.Tests
{
    public class GeneralPagesTests
    {
        private static string Permutation(string n, string r, string sType)
        {
            // Posts n, r, the chosen radio button and the Calculate button, the same fields the
            // page's own form sends.
            return Site.PostBack("DesignAlgorithms/Models/WebPages/Permutation.aspx", new Dictionary<string, string>
            {
                { "ctl00$ContentPlaceHolder1$txtN", n }, { "ctl00$ContentPlaceHolder1$txtR", r },
                { "ctl00$ContentPlaceHolder1$Type", sType }, { "ctl00$ContentPlaceHolder1$Button1", "Calculate" }
            });
        }

        [Fact]
        public void PermutationPageWorksBothKindsAndRefusesRAboveN()
        {
            // 5P2 = 5 × 4 = 20 and 5C2 = 20 / 2! = 10, while r = 5 above n = 2 gives the error
            // block.
            Assert.Contains("P<sub>2</sub> = 20</h3>", Permutation("5", "2", "rdPermutation"));
            Assert.Contains("C<sub>2</sub> = 10</h3>", Permutation("5", "2", "rdCombination"));
            Assert.Contains("id=\"Error\"", Permutation("2", "5", "rdPermutation"));
        }

        [Fact]
        public void PermCombRefusesNegativeNumbers()
        {
            PermComb My_permComb = new PermComb();
            // These negative arguments must make the solution text say Invalid Input.
            My_permComb.Calculate(0, -1, -2);
            Assert.Contains("Invalid Input", string.Join("", My_permComb.My_Solution()));
        }

        [Fact]
        public void CommonFormButtonWritesTheSettingsFile()
        {
            string sFile = Site.Folder + "Data/Settings.xml";
            // The write time is pushed back first, so a newer write time can only come from the
            // button's post.
            File.SetLastWriteTimeUtc(sFile, new System.DateTime(2000, 1, 1));
            Site.PostBack("CommonForm.aspx", new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$btnUpdateQuestion", "x" } });
            Assert.True(File.GetLastWriteTimeUtc(sFile).Year > 2000);
            Assert.Contains("<QuestionCount>", File.ReadAllText(sFile));
        }

        [Fact]
        public void AjaxFileSavesTheUpload()
        {
            string sName = "upload-test.txt", sSaved = Site.Folder + "UploadedFile/" + sName;
            File.WriteAllText(Path.GetTempPath() + sName, "1,2,3");
            // UploadFile posts the temporary file, and the handler must store it under
            // UploadedFile with the same name and content.
            new WebClient().UploadFile(Site.Root + "AjaxFile.ashx", Path.GetTempPath() + sName);
            Assert.Equal("1,2,3", File.ReadAllText(sSaved));
            // The saved copy is removed so that a later run checks a fresh write.
            File.Delete(sSaved);
            File.Copy(Path.GetTempPath() + sName, Path.GetTempPath() + "upload-test.aspx", true);
            // The same content under an .aspx name gets an error status, which WebClient raises as
            // WebException, and no file is kept.
            Assert.Throws<WebException>(() => new WebClient().UploadFile(Site.Root + "AjaxFile.ashx", Path.GetTempPath() + "upload-test.aspx"));
            Assert.False(File.Exists(Site.Folder + "UploadedFile/upload-test.aspx"));
        }

        [Fact]
        public void StartPageListsThePages()
        {
            Assert.Contains("href=\"/DesignAlgorithms/Models/WebPages/Permutation.aspx\"", Site.Get("DesignAlgorithms/default.aspx"));
        }
    }
}
