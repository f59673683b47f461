namespace Assets.Code.Enums
{
    /// <summary>
    /// The containers windows are put in, bottom first: game windows, then information shown over
    /// them (toasts), then debug tools.
    /// </summary>
    public enum WindowLayer
    {
        WINDOW,
        INFO,
        DEBUG
    }
}
