/// <summary>
/// The only mode, Local, reads and writes the transform's localScale.
/// </summary>
public enum TweenScaleMode
{
    Local
}
