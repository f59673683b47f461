using Assets.Code.Model.Events.ShortEvents;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// The info tab of a short event window.
	/// </summary>
	public class ShortEventInfoPanel : EventInfoPanel<ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel>
	{
		[SerializeField]
		private ShortEventInfoGoalsElement goals;

		protected override EventInfoGoalsElement<ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel> Goals => goals;
	}
}
