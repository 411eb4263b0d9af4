public partial class Factorizaion
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
