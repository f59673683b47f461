using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// The main screen's drop-down menu: shown by its button, hidden again by a tap on its
	/// background or by the window.
	/// </summary>
	public class MainscreenDropDownMenu : MonoBehaviour
	{
		[SerializeField]
		private GameObject menu;
		[SerializeField]
		private Button background;

		private void Awake()
		{
			background.clicked += b => Hide();
		}

		public void Show()
		{
			menu.SetActive(true);
		}

		public void Hide()
		{
			menu.SetActive(false);
		}
	}
}
