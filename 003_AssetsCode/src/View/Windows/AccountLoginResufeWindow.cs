/*
 * A window with one button whose clicks go to the public goToSettings delegate, wired once in
 * Awake.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class AccountLoginResufeWindow : Window
	{
		public OrderedDelegate goToSettings = new OrderedDelegate();

		[SerializeField]
		private ButtonInjector goToSettingsButton;

		protected override void Awake()
		{
			base.Awake();
			goToSettingsButton.clicked += goToSettings;
		}
	}
}
