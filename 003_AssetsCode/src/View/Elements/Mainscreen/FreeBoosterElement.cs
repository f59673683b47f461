using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// The main screen's free reward: how many rewards wait ("2/3"), the time to the next one while
	/// not all are there, and a tap that reports a claim only while at least one waits.
	/// </summary>
	public class FreeBoosterElement : UpdatableElement<FreeRewardModel>
	{
		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField]
		private Button button;
		[SerializeField]
		private TextContent amountText;
		[SerializeField]
		private TimerTextContent nextRewardTimer;
		[SerializeField]
		private ToggleStateSwitch availableStateSwitch;

		private void Awake()
		{
			button.clicked += b =>
			{
				if (model != null && model.Amount > 0)
				{
					clicked.Invoke();
				}
			};
		}

		protected override void OnModelUpdated()
		{
			amountText.Text = model.Amount + "/" + model.MaxAmount;
			availableStateSwitch.Switch(model.Amount > 0);
			bool waiting = model.Amount < model.MaxAmount;
			nextRewardTimer.gameObject.SetActive(waiting);
			if (waiting)
			{
				nextRewardTimer.Timestamp = model.NextRewardTimestamp;
			}
		}
	}
}
