namespace Assets.Code.Model.Content
{
    /// <summary>
    /// The player's last unlocked fishery and league, which the content cache may be told about
    /// while it is read.
    /// </summary>
    public class LastUnlockedFisheryAndLeagueModel
    {
    }
}
