public partial class TrigoWithSpecificAngle
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
