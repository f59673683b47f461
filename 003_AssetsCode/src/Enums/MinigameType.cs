namespace Assets.Code.Enums
{
    /// <summary>How a fishing minigame is entered: a new cast, or a paid restart after a failed one.</summary>
    public enum MinigameType
    {
        NORMAL,
        RESTART
    }
}
