namespace Assets.Code.Managers.Analytics
{
    /// <summary>
    /// The steps of the game's start, each logged once with the time it was reached.
    /// </summary>
    public enum StartingEvent
    {
        GameStarted,
        ManifestLoaded,
        HelloFinished,
        AppLinkAvailable,
        LoginFinished,
        MainscreenLoaded
    }
}
