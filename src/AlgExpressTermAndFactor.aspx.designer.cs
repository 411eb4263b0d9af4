public partial class AlgExpressTermAndFactor
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
