namespace Assets.Code.Model.Duels
{
    /// <summary>Which duel ranking is asked for: the whole world or the player's country.</summary>
    public enum DuelRankDownloadModel
    {
        GLOBAL,
        COUNTRY
    }
}
