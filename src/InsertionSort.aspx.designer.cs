public partial class InsertionSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
