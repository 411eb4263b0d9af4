public partial class cFactorizeExpression
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
