using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// The main screen's drop-down menu: shown by its button, hidden again by a tap on its
	/// background or by the window. Its fishery button asks for the choice of fishery.
	/// </summary>
	public class MainscreenDropDownMenu : MonoBehaviour
	{
		[SerializeField]
		private GameObject menu;
		[SerializeField]
		private Button background;
		[SerializeField]
		private Button chooseFisheryButton;

		public OrderedDelegate chooseFishery = new OrderedDelegate();

		private void Awake()
		{
			background.clicked += b => Hide();
			chooseFisheryButton.clicked += b => chooseFishery.Invoke();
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
