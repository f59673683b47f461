namespace Assets.Code.View.Windows
{
    /// <summary>
    /// The redesigned event ranking rewards popup: the same list as EventsRankRewardPopup, in a
    /// prefab of its own.
    /// </summary>
    public class EvnetsRankRewardPopupRedesign : EventsRankRewardPopup
    {
    }
}
