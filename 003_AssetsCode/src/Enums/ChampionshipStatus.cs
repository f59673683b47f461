namespace Assets.Code.Enums
{
    /// <summary>Whether a championship still runs or has ended.</summary>
    public enum ChampionshipStatus
    {
        ACTIVE,
        FINISHED
    }
}
