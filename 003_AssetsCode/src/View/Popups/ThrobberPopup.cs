using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	/// <summary>
	/// Busy indicator the window manager shows over everything while requests are pending. Its
	/// spinning part is hidden while the splash screen shows its own progress, and a wifi sign
	/// shows while the device has no connection.
	/// </summary>
	public class ThrobberPopup : Window
	{
		[SerializeField] private GameObject throbberPart;
		[SerializeField] private GameObject wifiProblem;

		public void SetThrobberPartVisible(bool visible)
		{
			throbberPart.SetActive(visible);
		}

		public void SetWifiProblem(bool problem)
		{
			wifiProblem.SetActive(problem);
		}
	}
}
