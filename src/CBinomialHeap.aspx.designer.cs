public partial class CBinomialHeap
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
