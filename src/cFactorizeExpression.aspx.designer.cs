public partial class cFactorizeExpression
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
