using Assets.Code.Model.Events.ShortEvents;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// One goal of a short event day.
	/// </summary>
	public class ShortEventGoalElement : EventGoalElement<ShortEventGoalModel>
	{
	}
}
