namespace MathAlgoLibrary
{
    /// <summary>
    /// What a solver gives: Solution, the factors and the solution of the system.
    /// </summary>
    public enum eSolutionType_
    {
        Solution
    }
}
