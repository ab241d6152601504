namespace Talsatia.Youtube.Enums
{
    /// <summary>
    /// The ways the keyword generator builds its phrases from a seed.
    /// </summary>
    public enum KeywordType
    {
        Suggestion,
        Buyer,
        State,
        City,
        CustomList
    }
}
