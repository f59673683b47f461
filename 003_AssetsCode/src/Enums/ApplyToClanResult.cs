namespace Assets.Code.Enums
{
    /// <summary>
    /// Outcome of applying to a clan: the application was sent (Ok), the player joined at once
    /// (Joined), or why it was refused.
    /// </summary>
    public enum ApplyToClanResult
    {
        Ok,
        Joined,
        ErrorAlreadyInClan,
        ErrorClanClosed,
        ErrorClanDoesntExist,
        ErrorClanFull,
        ErrornotEnoughPoints,
        ErrorRequestAlreadySend
    }
}
