public partial class CBinomialHeap
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
