public partial class BinomialHeapModifyElement
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
