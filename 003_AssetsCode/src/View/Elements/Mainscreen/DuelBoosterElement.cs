using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// The main screen's duel booster: the anchors earned towards it, the boosters stacked, the time
	/// to the next one, and a tap that reports a claim only once it is ready.
	/// </summary>
	public class DuelBoosterElement : UpdatableElement<DuelBoosterInfoModel>
	{
		private static readonly int PROGRESS_TRIGGER = Animator.StringToHash("progress");

		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField]
		private Button button;
		[SerializeField]
		private ProgressBar anchorsBar;
		[SerializeField]
		private TextContent anchorsText;
		[SerializeField]
		private TextContent amountText;
		[SerializeField]
		private TimerTextContent nextOneTimer;
		[SerializeField]
		private ToggleStateSwitch readyStateSwitch;
		[SerializeField]
		private Animator animator;

		private void Awake()
		{
			button.clicked += b =>
			{
				if (model != null && model.IsReadyToClaim)
				{
					clicked.Invoke();
				}
			};
		}

		protected override void OnModelUpdated()
		{
			anchorsBar.MinValue = 0;
			anchorsBar.MaxValue = model.RequiredAnchors;
			anchorsBar.CurrentValue = Mathf.Min(model.EarnedAnchors, model.RequiredAnchors);
			anchorsText.Text = Mathf.Min(model.EarnedAnchors, model.RequiredAnchors) + "/" + model.RequiredAnchors;
			amountText.Text = model.Amount.ToString();
			nextOneTimer.Timestamp = model.NextOneTimestamp;
			readyStateSwitch.Switch(model.IsReadyToClaim);
		}

		public void AnimateProgressBar()
		{
			animator.SetTrigger(PROGRESS_TRIGGER);
		}
	}
}
