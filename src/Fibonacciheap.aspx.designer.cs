public partial class Fibonacciheap
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
