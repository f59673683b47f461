namespace Assets.Code.Enums
{
    /// <summary>How a fishing minigame ended.</summary>
    public enum MinigameResult
    {
        INVALID,
        SUCCESS,
        FAILURE
    }
}
