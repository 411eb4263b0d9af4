public partial class QuickSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
