public partial class AlgebraicDivision
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
