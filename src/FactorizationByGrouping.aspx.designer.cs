public partial class FactorizationByGrouping
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
