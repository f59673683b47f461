namespace Dallato
{
    /// <summary>
    /// Where a text's block of lines sits along its widget's height.
    /// </summary>
    public enum VerticalAlignment
    {
        TOP,
        MIDDLE,
        BOTTOM
    }
}
