namespace Assets.Code.Gui
{
    /// <summary>
    /// How much of the screen a window covers, smallest first: a window hides the windows below it
    /// that are smaller, and a fullscreen window hides all of them.
    /// </summary>
    public enum WindowSize
    {
        NONE,
        POPUP,
        FULLSCREEN
    }
}
