public partial class SelectionSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
