/*
 * State part that drives the settings panel. Setup fills the panel with a model read from the
 * preference, quality, player and account managers. CreateDispatcher connects each panel control
 * to a manager call, a preference write or a new state added to the game state machine. Several
 * handlers change settings without refreshing the panel. The panel is set up again when quality,
 * account-link or social-login events fire, when a name change completes, or after a Facebook
 * connect or disconnect succeeds.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Profile;
using Assets.Code.View.Windows;
using Assets.Code.View.Windows.Gear;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class SettingsPanelPart : WindowStatePart
    {
        /// <summary>
        /// The panel this part drives, fixed at construction.
        /// </summary>
        private readonly SettingsPanel panel;
        public SettingsPanelPart(SettingsPanel settingsPanel)
        {
            panel = settingsPanel;
        }

        /// <summary>
        /// The player number is passed as text. Every value is read at call time, so the panel
        /// shows a snapshot until it is set up again.
        /// </summary>
        public void Setup()
        {
            panel.Setup(new SettingsPanel.Model(Game.PlayerPreferencesManager.Preferences,
                                                Game.QualityManager.QualityLevel,
                                                Game.PlayerManager.IsConnectedWithFacebook,
                                                Game.PlayerManager.IsNameChangePossible,
                                                Game.PlayerManager.PlayerNumber.ToString(),
                                                Game.PlayerManager.Player.Profile.Name,
                                                Game.AccountManager.IsAccountLinked));
        }

        public override void CreateDispatcher()
        {
            base.CreateDispatcher();
            // The event arguments are ignored; any of these changes sets up the whole window
            // again.
            Dispatcher.RegisterEvent(Game.QualityManager.qualityLevelChanged, (QualityLevel _) => { SetupWindow(); });

            Dispatcher.RegisterEvent(Game.AccountManager.accountLinkedChanged, (bool _) => { SetupWindow(); });
            Dispatcher.RegisterEvent(Game.AccountManager.socialLoginChanged, (bool _) => { SetupWindow(); });

            Dispatcher.RegisterEvent(panel.musicButtonToggled,          ToggleMusic);
            Dispatcher.RegisterEvent(panel.soundButtonToggled,          ToggleSound);
            Dispatcher.RegisterEvent(panel.vibrationsButtonToggled,     ToggleVibrations);
            // These buttons go straight to the quality manager; the panel refreshes only through
            // the qualityLevelChanged handler above.
            Dispatcher.RegisterEvent(panel.increaseQualityLevelButtonClicked,   Game.QualityManager.IncreaseQualityLevel);
            Dispatcher.RegisterEvent(panel.decreaseQualityLevelButtonClicked,   Game.QualityManager.DecreaseQualityLevel);
            // Adds the name state with the configured length limits and the current name, and sets
            // up this window again when that state raises nameChanged.
            Dispatcher.RegisterEvent(panel.setPlayerName, () => { Game.GameStateMachine.AddState<SetPlayerNameState>().Setup(new ChangeNameMessage(LiveContent.Settings.MinPlayerNameLength, LiveContent.Settings.MaxPlayerNameLength, Game.PlayerManager.Player.Profile.Name)).RegisterForEvent(s => s.nameChanged, SetupWindow); });
            Dispatcher.RegisterEvent(panel.connectWithFacebookToggled,  OnConnectWithFacebookToggled);
            Dispatcher.RegisterEvent(panel.loginSocial,         () => Game.AccountManager.AuthenticateSocial(false, true));
            // The logout result is ignored, so any panel refresh has to come from the account
            // events registered above.
            Dispatcher.RegisterEvent(panel.logoutSocial,        () => Game.AccountManager.LogOut(b => { }));
            Dispatcher.RegisterEvent(panel.connectSocial,       Game.AccountManager.ConnectSocial);

            Dispatcher.RegisterEvent(panel.openHelpCenter,      Game.ZendeskManager.ShowHelpCenter);
            Dispatcher.RegisterEvent(panel.sendFeedback,        OnSendFeedback);
            // These links come from live content settings, while the terms and ado links below
            // come from localized strings.
            Dispatcher.RegisterEvent(panel.openFBGroup,         () => Helper.OpenURL(LiveContent.Settings.FacebookGroupLink));
            Dispatcher.RegisterEvent(panel.languageButtonClicked, OnLanguageButtonClicked);
            Dispatcher.RegisterEvent(panel.openInstagram,       () => Helper.OpenURL(LiveContent.Settings.InstagramUrl));
            // The value is only stored; unlike the toggles, no analytics event is logged.
            Dispatcher.RegisterEvent(panel.measurementSystemSelected, (string selected) => { Game.PlayerPreferencesManager.Preferences.MeasuremementSystem = selected; });

            Dispatcher.RegisterEvent(panel.termsOfUseClicked,   () => Helper.OpenURL(Lockit.GetLockit("terms_of_use_url")));
            Dispatcher.RegisterEvent(panel.adoClicked,          () => Helper.OpenURL(Lockit.GetLockit("ado_url")));

            Dispatcher.RegisterEvent(panel.fbQualityHDToggled,  ToggleFBQualityHD);
        }

        /// <summary>
        /// Music and sound only store the flag and log it; nothing else is applied here.
        /// </summary>
        private void ToggleMusic(bool toggled)
        {
            Game.PlayerPreferencesManager.Preferences.MusicEnabled = toggled;
            Game.AnalyticsManager.LogOptionChange("music", toggled);
        }

        private void ToggleSound(bool toggled)
        {
            Game.PlayerPreferencesManager.Preferences.SoundEnabled = toggled;
            Game.AnalyticsManager.LogOptionChange("sound", toggled);
        }

        private void ToggleVibrations(bool toggled)
        {
            PlayerPreferences preferences = Game.PlayerPreferencesManager.Preferences;
            preferences.VibrationsEnabled = toggled;
            // Branches on the preference value just written, so the vibration manager follows the
            // saved setting.
            if (preferences.VibrationsEnabled)
            {
                Game.VibrationManager.EnableVibrations();
            }
            else
            {
                Game.VibrationManager.DisableVibrations();
            }
            Game.AnalyticsManager.LogOptionChange("vibration", preferences.VibrationsEnabled);
        }

        /// <summary>
        /// Only success sets up the window again; on failure the panel is left as it was.
        /// </summary>
        private void OnConnectWithFacebookToggled(bool isToggled)
        {
            if (isToggled)
            {
                Game.FacebookManager.ConnectWithFacebook(SetupWindow, DoNothing);
            }
            else
            {
                Game.FacebookManager.DisconnectFromFacebook(SetupWindow, DoNothing);
            }
        }

        private void OnSendFeedback()
        {
            Game.GameStateMachine.AddState<SupportApplicationSubjectState>();
        }

        private void OnLanguageButtonClicked()
        {
            // The current language code from the lockit manager is looked up in live content so it
            // can be marked among all languages.
            LanguageContentModel currentLanguage = LiveContent.GetLanguage(Game.LockitManager.GetLanguage());
            ChooseLanguageWindow.Model model = new ChooseLanguageWindow.Model
            {
                allLanguages = LiveContent.AllLanguages,
                currentLanguage = currentLanguage
            };
            Game.GameStateMachine.AddState<ChooseLanguageWindowState>().Setup(model);
        }

        /// <summary>
        /// Applies the new Facebook quality at once, then opens a reload window with the
        /// fbQualityChanged texts before logging the change.
        /// </summary>
        private void ToggleFBQualityHD(bool toggled)
        {
            PlayerPreferences preferences = Game.PlayerPreferencesManager.Preferences;
            preferences.FBQualityHD = toggled;
            if (preferences.FBQualityHD)
            {
                Game.QualityManager.SetFBQualityHD();
            }
            else
            {
                Game.QualityManager.SetFBQualitySD();
            }
            OpenReloadWindow();
            Game.AnalyticsManager.LogOptionChange("fbQualityHD", preferences.FBQualityHD);
        }

        private void OpenReloadWindow()
        {
            Game.GameStateMachine.AddState<ReloadWindowState>().Setup(new ReloadWindow.Model()
            {
                messageTranslationId = "fbQualityChangedMessage",
                titleTranslationId = "fbQualityChangedTitle",
                logMessage = "fbQualityHD"
            });
        }
    }
}
