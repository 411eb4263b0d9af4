namespace MathAlgoLibrary
{
    /// <summary>
    /// What a solver gives.
    /// </summary>
    public enum eSolutionType_
    {
        Solution
    }
}
