public partial class TrigonometryCal
{
    protected System.Web.UI.WebControls.Label LblDateTime;
}
