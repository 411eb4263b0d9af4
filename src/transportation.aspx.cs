/*
 * Stamps the date and time on each load. A static page method receives a transportation problem as
 * colon-separated strings, compares total supply with total demand and, if they differ, adds a
 * dummy demand column or supply row that holds the difference and has zero costs, rebuilding the
 * cost string row by row. The resulting strings and sizes go to
 * TransportationProblem.UpdateCostSupplyAndDemand. The solution type then picks a solver, and the
 * strings from My_Matrix are joined into the reply.
 */
using MathAlgoLibrary;
using ORManagement;
using System;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Transportation : System.Web.UI.Page
{
    protected string TxtDemand
    {
        get; set;
    }
    protected string txtSupply
    {
        get; set;
    }
    protected string TxtMatrixAreaT
    {
        get; set;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        DateTime My_DateTime = System.DateTime.Now;
        LblDateTime.Text = My_DateTime.ToString();
    }

    /// <summary>
    /// The rebuild below reads sCosts row by row, with iresultD entries per row for each of the
    /// iresultS rows. sSolutionType holds colon-separated integers.
    /// </summary>
    [WebMethod]
    public static string TransportationAjax(int iresultD, int iresultS, string sCosts,string sDemandS, string sSupply, string sSolutionType)
    {
        string My_Return = "";

        // RemoveLastChar updates both strings by ref. They are then split on ':', and every token
        // must parse as an int or int.Parse throws.
        CommonClass.RemoveLastChar(ref sSupply);
        CommonClass.RemoveLastChar(ref sDemandS);

        int[] My_aMatrix_Int;
        int[] My_aSupply;
        int[] My_aDemand;
        char[] delimiter = new char[] { ':' };
        string[] My_aResults;
        string[] My_aSupplyResults;
        string[] My_aDemandResults;

        My_aResults = sSolutionType.Split(delimiter);
        My_aSupplyResults = sSupply.Split(delimiter);
        My_aDemandResults = sDemandS.Split(delimiter);

        // sSolutionType needs at least three tokens: token 0 and token 2 drive the switch, and
        // token 1 is passed to ModiMethod.
        My_aMatrix_Int = Array.ConvertAll(My_aResults, s => int.Parse(s));
        My_aSupply = Array.ConvertAll(My_aSupplyResults, s => int.Parse(s));
        My_aDemand = Array.ConvertAll(My_aDemandResults, s => int.Parse(s));


        int iSumOfSupply = 0;
        for (int i = 0; i < My_aSupply.Length; i++)
        {
            iSumOfSupply = iSumOfSupply + My_aSupply[i];
        }
        int iSumOfDemand = 0;
        for (int i = 0; i < My_aDemand.Length; i++)
        {
            iSumOfDemand = iSumOfDemand + My_aDemand[i];
        }

        bool bIsBalanced = false;
        

        // The trailing ':' is put back so the balanced strings end the same way as the ones the
        // unbalanced branches build.
        if (iSumOfSupply == iSumOfDemand)
        {
            sSupply = sSupply + ":";
            sDemandS = sDemandS + ":";

            bIsBalanced = true;
        }
        TransportationProblem My_TransportationProblem = new TransportationProblem();


        if (iSumOfDemand != iSumOfSupply)
        {
            // The gap becomes the amount in the dummy entry; for example, supply 30 and demand 25
            // give 5.
            int iTempLog = System.Math.Abs(iSumOfDemand - iSumOfSupply);

            // The original sizes are saved because iresultD or iresultS is incremented below,
            // while the loops still need the old counts.
            int iRowValueT = iresultS;
            int iColoumValui_Temp = iresultD;

            
            // i_Index walks this original row-major cost list in order as the new list is written.
            string[] My_TempCost = sCosts.Split(':');
            string[] My_TempDemandS = sDemandS.Split(':');
            string[] My_TempSupplyS = sSupply.Split(':');

            int i_Index = 0;
            sCosts = "";
            // With excess supply, a dummy demand column holding the surplus is added, and each row
            // gets a zero after its original costs. For example, 2×2 costs 1:2:3:4 become
            // 1:2:0:3:4:0: in this case.
            if (iSumOfSupply > iSumOfDemand)
            {
                My_TransportationProblem.IsSupplyMoreThanDemand = true;
                iresultD = iresultD + 1;

                sSupply = sSupply + ":";
                sDemandS = sDemandS + ":" + iTempLog + ":";



                for (int i = 0; i < iRowValueT; i++)
                {
                    for (int j = 0; j < iColoumValui_Temp + 1; j++)
                    {
                        if (j < iColoumValui_Temp)
                        {
                            sCosts = sCosts + My_TempCost[i_Index] + ":";
                            i_Index = i_Index + 1;
                        }
                        else
                        {
                            sCosts = sCosts + (0).ToString() + ":";
                        }
                    }
                }

            }
            else
            {
                // With excess demand, a dummy supply row holding the shortfall is added, and a row
                // of zeros follows all the original costs. For example, 2×2 costs 1:2:3:4 become
                // 1:2:3:4:0:0: in this case.
                My_TransportationProblem.IsSupplyMoreThanDemand = false;
                iresultS = iresultS + 1;

                sSupply = sSupply + ":" + iTempLog + ":";
                sDemandS = sDemandS + ":";



                for (int i = 0; i < iRowValueT + 1; i++)
                {
                    for (int j = 0; j < iColoumValui_Temp; j++)
                    {
                        // Rows before the added one copy the original costs in order, and the
                        // added last row gets only zeros.
                        if (i < iRowValueT)
                        {
                            sCosts = sCosts + My_TempCost[i_Index] + ":";
                            i_Index = i_Index + 1;
                        }
                        else
                        {
                            sCosts = sCosts + (0).ToString() + ":";
                            
                        }
                    }
                }
            }
        }



        // When a dummy was added, the sizes passed here are the enlarged ones. bIsBalanced is true
        // only when the input totals were already equal.
        My_TransportationProblem.UpdateCostSupplyAndDemand(sCosts, sDemandS, sSupply, iresultD, iresultS, bIsBalanced);

        // Token 0 selects the method: 1 is north-west corner, 2 is minimum cost, 3 is Vogel and 4
        // is MODI. For the first three, token 2 value 1 passes true and value 2 passes false. Any
        // other value runs no solver, but the matrix is still read below.
        switch (My_aMatrix_Int[0])
        {
            case 1:
                switch (My_aMatrix_Int[2])
                {
                    case 1:
                        My_TransportationProblem.SolverNorthWest(true);
                        break;
                    case 2:
                        My_TransportationProblem.SolverNorthWest(false);
                        break;
                    default:
                        break;
                }
                break;
            case 2:
                switch (My_aMatrix_Int[2])
                {
                    case 1:
                        My_TransportationProblem.MinimumCostMethod(true);
                        break;
                    case 2:
                        My_TransportationProblem.MinimumCostMethod(false);
                        break;
                    default:
                        break;
                }
                break;
            case 3:
                switch (My_aMatrix_Int[2])
                {
                    case 1:
                        My_TransportationProblem.VogelApproximation(true);
                        break;
                    case 2:
                        My_TransportationProblem.VogelApproximation(false);
                        break;
                    default:
                        break;
                }
                break;
            // For MODI both variants make the same call, and token 1 is the value ModiMethod
            // receives.
            case 4:
                switch (My_aMatrix_Int[2])
                {
                    case 1:
                        My_TransportationProblem.ModiMethod(My_aMatrix_Int[1]);
                        break;
                    case 2:
                        My_TransportationProblem.ModiMethod(My_aMatrix_Int[1]);
                        break;
                    default:
                        break;
                }
                break;
            default:
                break;
        }
        string[] aResults;
        // The result strings are joined with no separator between them, in the order My_Matrix
        // returns them.
        aResults = My_TransportationProblem.My_Matrix();

        My_Return = "";

        foreach (string sResult in aResults)
        {
            My_Return = My_Return + sResult;
        }

        return My_Return;
    }
}
