public partial class Triangle
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
