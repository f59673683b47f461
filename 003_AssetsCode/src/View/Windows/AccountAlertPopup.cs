/*
 * Shows a popup that compares the device's account with another account and passes its two button
 * clicks on as events. Setup takes the other account's level and name plus a flag that picks the
 * mode. In connect-social mode, the two labels swap roles and use different localized templates.
 * The state switch then picks the CONNECT_SOCIAL or LOGIN layout. SetupDevicePlayer reads the flag
 * that Setup stored, so Setup has to run first for it to choose the right label.
 */
using System;

using UnityEngine;

using Assets.Code.Utils;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Windows
{

	public class AccountAlertPopup : Window, global::Dallato.ISetupable<int, string, bool>
	{

		public event Action newAccountButtonClicked;
		public event Action oldAccountButtonClicked;

		[SerializeField]
		private global::Dallato.TextContent gameCenterPlayerLevelText;

		[SerializeField]
		private global::Dallato.TextContent devicePlayerLevelText;

		[SerializeField]
		private ButtonInjector newAccountButton;

		[SerializeField]
		private ButtonInjector oldAccountButton;

		[SerializeField]
		private AccountAlertPopupTypeStateSwitch stateSwitch;

		private bool onlySaveStateToSocial = false;

		protected override void Awake()
		{
			base.Awake();
			// Button clicks are wired once in Awake, so the public events fire for any setup that
			// comes later.
			newAccountButton.clicked += OnNewAccountButtonClicked;
			oldAccountButton.clicked += OnOldAccountButtonClicked;
		}

		public void SetupDevicePlayer(string playerName, int playerLevel)
		{
			// If Setup has not run yet, this flag is still false and the device text goes to
			// devicePlayerLevelText.
			if (onlySaveStateToSocial)
			{
				gameCenterPlayerLevelText.Text = Lockit.GetLockit("syncWindow_newAccount").Replace("{LEVEL}", playerLevel.ToString() ).Replace("{NAME}", playerName);
			}
			else
			{
				devicePlayerLevelText.Text = Lockit.GetLockit("account_alert_popup_device_player_level").Replace("{LEVEL}", playerLevel.ToString() ).Replace("{NAME}", playerName);
			}
		}
		public void Setup(int otherPlayerLevel, string otherPlayerName,bool onlySaveStateToSocial)
		{
			this.onlySaveStateToSocial = onlySaveStateToSocial;

			// In connect-social mode the other account goes into the device label, and the device
			// player goes into the game-center label.
			if (onlySaveStateToSocial)
			{
				devicePlayerLevelText.Text = Lockit.GetLockit("syncWindow_oldAccount").Replace("{LEVEL}", otherPlayerLevel.ToString()).Replace("{NAME}", otherPlayerName);
			}
			else
			{
				gameCenterPlayerLevelText.Text = Lockit.GetLockit("account_alert_popup_gc_player_level").Replace("{LEVEL}", otherPlayerLevel.ToString()).Replace("{NAME}", otherPlayerName);
			}

			stateSwitch.Switch( (onlySaveStateToSocial) ? (AccountAlertPopupTypeStateSwitch.State.CONNECT_SOCIAL) : (AccountAlertPopupTypeStateSwitch.State.LOGIN));
		}

		private void OnNewAccountButtonClicked()
		{
			// The null check keeps a click from throwing when nobody has subscribed.
			if (newAccountButtonClicked != null)
			{
				newAccountButtonClicked();
			}
		}

		private void OnOldAccountButtonClicked()
		{
			if (oldAccountButtonClicked != null)
			{
				oldAccountButtonClicked();
			}
		}
	}
}
