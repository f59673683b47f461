/// <summary>
/// Which position a tween moves: the transform's local or world position, or the widget's local
/// or world position as the widget layout sets it.
/// </summary>
public enum TweenPositionMode
{
    Local,
    Global,
    DallatoLocal,
    DallatoGlobal
}
