public partial class TangetToCircle
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
