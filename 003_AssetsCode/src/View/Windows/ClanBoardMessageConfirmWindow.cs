using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Asks whether a clan board message is to be deleted: confirm reports true for the yes
	/// button and false for the no button.
	/// </summary>
	public class ClanBoardMessageConfirmWindow : Window
	{
		public OrderedDelegate<bool> confirm = new OrderedDelegate<bool>();

		[SerializeField]
		private ButtonInjector yesButton;
		[SerializeField]
		private ButtonInjector noButton;

		protected override void Awake()
		{
			base.Awake();
			yesButton.clicked += () => confirm.Invoke(true);
			noButton.clicked += () => confirm.Invoke(false);
		}
	}
}
