public partial class Fibonacciheap
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
