namespace Assets.Code.Gui
{
    /// <summary>
    /// Marks of a window that other windows look for (Window.HasTag).
    /// </summary>
    public enum WindowTag
    {
        Fishing
    }
}
