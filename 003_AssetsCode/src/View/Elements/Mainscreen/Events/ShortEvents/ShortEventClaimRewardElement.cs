using Assets.Code.Model;
using Assets.Code.Model.Events.ShortEvents;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// A short event's reward waiting to be claimed, shown with the event's icon.
	/// </summary>
	public class ShortEventClaimRewardElement : EventClaimRewardElement<ShortEventClaimRewardModel>
	{
		protected override AssetBundleEntryModel Icon => model.Icon;
	}
}
