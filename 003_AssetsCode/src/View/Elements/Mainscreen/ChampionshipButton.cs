/*
 * Awake forwards the button's clicks through clicked, Setup hands the progress model to the
 * notification, and AnimateProgress fires the animator trigger.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Championship;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// The main screen's championships button with the championship's progress notice, and the
	/// progress animation.
	/// </summary>
	public class ChampionshipButton : MonoBehaviour
	{
		/// <summary>
		/// Hashed once, so each AnimateProgress sets the trigger without hashing the name again.
		/// </summary>
		private static readonly int PROGRESS_TRIGGER = Animator.StringToHash("progress");

		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField]
		private Button button;
		[SerializeField]
		private ChampionshipNotificationElement notification;
		[SerializeField]
		private Animator animator;

		private void Awake()
		{
			// The button argument is dropped; listeners of clicked get no arguments.
			button.clicked += b => clicked.Invoke();
		}

		public void Setup(ChampionshipProgressModel progress)
		{
			notification.Setup(progress);
		}

		public void AnimateProgress()
		{
			animator.SetTrigger(PROGRESS_TRIGGER);
		}
	}
}
