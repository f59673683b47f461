namespace Assets.Code.Managers.Network
{
    /// <summary>
    /// How a request processor takes a request: not at all, or also blocking the processors
    /// after it (the network processor is always last).
    /// </summary>
    public enum AcceptRequestMode
    {
        NoAccept,
        Accept,
        AcceptAndBlock
    }
}
