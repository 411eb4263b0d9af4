public partial class AlgExpressTermAndFactor
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
