/*
 * Shows the name of the clan the player was removed from. Awake hooks the OK button to the
 * inherited close handler.
 */
namespace Assets.Code.View.Windows
{
	using Code.Gui;
	using global::Dallato;
	using UnityEngine;

	public class ClanPlayerRemovedWindow : Window, ISetupable<string>
	{
		[SerializeField]
		private ButtonInjector okButton;

		[SerializeField]
		private TextContent clanName;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnCloseButtonClicked;
		}

		public void Setup(string clanName)
		{
			this.clanName.Text = clanName;
		}
	}
}
