namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// A clan event's card: the event entry shown with the clan event's look set in its prefab.
	/// </summary>
	public class ClanEventElement : EventSimpleElement
	{
	}
}
