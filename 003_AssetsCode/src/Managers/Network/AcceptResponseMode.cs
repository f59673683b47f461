namespace Assets.Code.Managers.Network
{
    /// <summary>
    /// Whether a request processor also processes a reply that another processor received.
    /// </summary>
    public enum AcceptResponseMode
    {
        NoAccept,
        Accept
    }
}
