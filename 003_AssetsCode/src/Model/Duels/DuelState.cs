namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// Where a duel stands: fish are being caught, the time ran out and the result is awaited, or
    /// the result has arrived.
    /// </summary>
    public enum DuelState
    {
        IN_PROGRESS,
        TimeIsUp,
        FINISHED
    }
}
