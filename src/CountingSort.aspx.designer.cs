public partial class CountingSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
