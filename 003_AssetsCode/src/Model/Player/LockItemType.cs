namespace Assets.Code.Model.Player
{
    /// <summary>
    /// What keeps an item locked, in the order of the server's lock types (level, date, rank).
    /// </summary>
    public enum LockItemType
    {
        LEVEL,
        DATE,
        ELO
    }
}
