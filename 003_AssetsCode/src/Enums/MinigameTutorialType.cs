namespace Assets.Code.Enums
{
    /// <summary>
    /// The tutorial a fishing minigame runs, as the start fishing reply names it; NONE for a plain
    /// minigame.
    /// </summary>
    public enum MinigameTutorialType
    {
        NONE,
        WARNING_TUTORIAL
    }
}
