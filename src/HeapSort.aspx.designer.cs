public partial class HeapSort
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
