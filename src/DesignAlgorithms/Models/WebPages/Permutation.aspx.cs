/*
 * Stamps the current date and time on each load. On a button click it validates N and R, picks
 * combination or permutation from the radio buttons, runs MathAlgoLibrary.PermComb and writes its
 * messages into Label1 as HTML.
 */
using MathAlgoLibrary;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace DesignAlgorithms.Models.WebPages
{
    public partial class Permutation : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            DateTime My_DateTime = System.DateTime.Now;
            LblDateTime.Text = My_DateTime.ToString();

        }


        protected void Button1_Click(object sender, EventArgs e)
        {

            int iN=0, iR=0;
            bool isN = int.TryParse(txtN.Text.ToString(),out iN);
            bool isR = int.TryParse(txtR.Text.ToString(),out iR);

            // TryParse has already failed for empty text, but this check runs first so that empty
            // boxes get their own message.
            if (txtN.Text == "" || txtR.Text == "")
            {
                Label1.Text = "<h3 id=\"Error\"> Invalid Input Cannot be empty </h3></br>";
                return;
            }

            if (!(isN && isR))
            {
                Label1.Text = "<h3 id=\"Error\"> Invalid Input both must be integer  </h3></br>";
                return;
            }


            // R equal to N passes; only an R above N stops here, for example N=3 with R=4.
            if (iR > iN)
            {
                Label1.Text = "<h3 id=\"Error\"> R Should be  less than or Equal to C  </h3></br>";
                return;
            }


            // The mode passed to Calculate is 1 for combination and 0 for permutation. If neither
            // button is checked it stays 0, and if both are checked the later permutation check
            // wins.
            int iTypeS= 0;
            if(rdCombination.Checked == true)
            {
                iTypeS = 1;
            }

            if (rdPermutation.Checked == true)
            {
                iTypeS = 0;
            }

            PermComb My_permComb = new PermComb();
            My_permComb.Calculate(iTypeS, iN, iR);

            
            string[] My_Message;
            My_Message = My_permComb.My_Solution();

          
            // Clearing first keeps earlier results or error text from mixing with the new
            // messages, which are appended in order.
            Label1.Text = "";
            foreach (string sMessage in My_Message)
            {
                Label1.Text = Label1.Text + sMessage;
            }

        }
    }
}
