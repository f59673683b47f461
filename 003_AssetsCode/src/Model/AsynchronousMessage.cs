namespace Assets.Code.Model
{
    /// <summary>
    /// A message queued for the player outside the request that caused it (rewards, level ups,
    /// clan news). Its Type decides which window shows it.
    /// </summary>
    public interface AsynchronousMessage
    {
        AsynchronousMessageType Type { get; }
    }
}
