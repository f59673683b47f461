using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Asks a new player whether the game may send push notifications.
	/// </summary>
	public class FTUE_EnablePushNotificationWindow : Window
	{
		public OrderedDelegate onYesButtonClicked = new OrderedDelegate();
		public OrderedDelegate onNoButtonClicked = new OrderedDelegate();

		[SerializeField]
		private ButtonInjector yesButton;
		[SerializeField]
		private ButtonInjector noButton;

		protected override void Awake()
		{
			base.Awake();
			yesButton.clicked += onYesButtonClicked;
			noButton.clicked += onNoButtonClicked;
		}
	}
}
