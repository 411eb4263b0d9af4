namespace MathWebsiteDll.PrimaryClass.ClsFour
{
    // AlgebraicDivision names this namespace; the classes of its other pages land here with their areas.
}
