public partial class HeapExtractMaxMin
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
