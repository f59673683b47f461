using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// The main screen's events button: shows how many events the events panel leaves out ("+2")
	/// and a badge once there is news; a tap hides the badge and reports the click.
	/// </summary>
	public class ShortEventButton : MonoBehaviour
	{
		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField]
		private Button button;
		[SerializeField]
		private TextContent moreEventsText;
		[SerializeField]
		private GameObject notification;

		private void Awake()
		{
			button.clicked += b =>
			{
				notification.SetActive(false);
				clicked.Invoke();
			};
		}

		public void SetupMoreEvents(int count)
		{
			moreEventsText.gameObject.SetActive(count > 0);
			moreEventsText.Text = "+" + count;
		}

		public void ShowNotification()
		{
			notification.SetActive(true);
		}
	}
}
