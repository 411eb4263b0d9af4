public partial class FindFactors
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
