public partial class BinomialHeapModifyElement
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
