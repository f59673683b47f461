/// <summary>
/// A step of a running animation started or finished.
/// </summary>
public class TweenEvent
{
    public TweenEvent(TweenEventType type, Tween target)
    {
        Type = type;
        Target = target;
    }

    public TweenEventType Type { get; private set; }

    public Tween Target { get; private set; }
}
