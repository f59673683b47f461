namespace Assets.Code.Managers.Network
{
    /// <summary>
    /// Transport of the game server's connection: a plain TCP socket or TLS over it.
    /// </summary>
    public enum Protocol
    {
        TCP,
        SSL
    }
}
