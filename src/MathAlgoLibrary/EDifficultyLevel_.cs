namespace MathAlgoLibrary
{
    // The levels of a test yourself worksheet; pages also cast a chosen int to it.
    public enum EDifficultyLevel_
    {
        BEGINER,
        INTERMEDIATE
    }
}
