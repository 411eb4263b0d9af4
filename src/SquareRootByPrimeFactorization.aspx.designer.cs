public partial class SquareRootByPrimeFactorization
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
