using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>
	/// One goal of an event day: its description, the points it gives, the progress made and
	/// whether it is finished. A tap on its button reports the goal.
	/// </summary>
	public abstract class EventGoalElement<TGoalModel> : SetupableElement<TGoalModel> where TGoalModel : EventGoalModel
	{
		public OrderedDelegate<TGoalModel> clicked = new OrderedDelegate<TGoalModel>();

		[SerializeField]
		private Button button;
		[SerializeField]
		private TextContent descriptionText;
		[SerializeField]
		private TextContent pointsText;
		[SerializeField]
		private TextContent progressText;
		[SerializeField]
		private Gui.StateSwitches.ToggleStateSwitch finishedStateSwitch;

		protected virtual void Awake()
		{
			button.clicked += b => clicked.Invoke(model);
		}

		protected override void OnModelChanged()
		{
			descriptionText.Text = model.Description;
			pointsText.Text = model.Points.ToString();
			progressText.Text = model.Progress.ToString();
			finishedStateSwitch.Switch(model.IsFinished);
		}
	}
}
