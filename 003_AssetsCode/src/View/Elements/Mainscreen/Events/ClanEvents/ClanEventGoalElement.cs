using Assets.Code.Gui;
using Assets.Code.Model.Events.ClanEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// One goal of a clan event day, with a button asking for the clan members' ranking in it.
	/// </summary>
	public class ClanEventGoalElement : EventGoalElement<ClanEventGoalModel>
	{
		public OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement> rankingClicked = new OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement>();

		[SerializeField]
		private Button rankingButton;

		protected override void Awake()
		{
			base.Awake();
			rankingButton.clicked += b => rankingClicked.Invoke(model, this);
		}
	}
}
