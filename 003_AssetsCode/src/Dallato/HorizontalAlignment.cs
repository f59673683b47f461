namespace Dallato
{
    /// <summary>
    /// Where the lines of a text sit across its widget.
    /// </summary>
    public enum HorizontalAlignment
    {
        LEFT,
        CENTER,
        RIGHT
    }
}
