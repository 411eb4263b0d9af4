public partial class AlgebraicDivision
{
    protected global::System.Web.UI.WebControls.Label LblDateTime;
}
