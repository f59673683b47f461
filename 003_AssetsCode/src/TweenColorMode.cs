/// <summary>
/// Which colour a tween changes: the widget's colour, which its contents take.
/// </summary>
public enum TweenColorMode
{
    DallatoWidget
}
