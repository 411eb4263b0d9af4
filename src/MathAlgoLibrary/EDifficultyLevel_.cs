namespace MathAlgoLibrary
{
    // The levels of a test-yourself worksheet; the pages pass them as the ints 1 and 2.
    public enum EDifficultyLevel_
    {
        BEGINER = 1,
        INTERMEDIATE = 2
    }
}
