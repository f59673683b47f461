namespace Assets.Code.Gui
{
    /// <summary>
    /// A part of a pooled window that resets itself when the window is taken from the pool again.
    /// </summary>
    public interface WindowPoolPart
    {
        void ReloadOnPop();
    }
}
