// AlgebraicDivision names this namespace and uses nothing in it; the classes of its other pages land here with their areas.
namespace MathWebsiteDll.PrimaryClass.ClsFour
{
}
