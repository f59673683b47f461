/// <summary>
/// TweenStarted follows a step's Start; TweenFinished follows DoAction returning true.
/// </summary>
public enum TweenEventType
{
    TweenStarted,
    TweenFinished
}
