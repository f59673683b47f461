/*
 * Settings tab: it forwards every control's clicks and toggles out through public OrderedDelegate
 * fields, and fills the controls from an immutable Model. Awake chains each button's event into
 * the matching panel delegate, so code outside subscribes to the panel and not to the buttons.
 * Setup only writes state into the controls. The measurement radio buttons are turned into a
 * MeasurementSystem value before they are forwarded.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.View.Buttons;
using Assets.Code.View.Injectors;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    /// <summary>
    /// Its data type is the nested Model, so the tab can receive a single object with every value
    /// it shows.
    /// </summary>
    public class SettingsPanel : TabbedWindowPanel<SettingsPanel.Model> {
        [SerializeField]
        private ButtonInjector soundButton;

        [SerializeField]
        private ButtonInjector vibrationsButton;

        [SerializeField] private RadioButtonInjector kgsButton;
        [SerializeField] private RadioButtonInjector lbsButton;

        [SerializeField]
        private ButtonInjector connectWithFacebookButton;

        /// <summary>
        /// Radio group containing the kg and lbs buttons; OnMetricalSystemSelected compares the
        /// selected button with kgsButton.
        /// </summary>
        [SerializeField]
        private RadioButtons metricalSystemButtons;

        [SerializeField] private ButtonInjector decreaseQualityButton;
        [SerializeField] private ButtonInjector increaseQualityButton;
        /// <summary>
        /// Developer-only quality controls, hidden in Awake in the production environment.
        /// </summary>
        [SerializeField] private GameObject devQualityPart;
        [SerializeField] private TextContent devQualityLabel;
        [SerializeField] private ButtonInjector setPlayerNameButton;
        [SerializeField] private TextContent playerIdText;

        [SerializeField] private ButtonInjector openHelpCenterButton;
        [SerializeField] private ButtonInjector sendFeedbackButton;
        [SerializeField] private ButtonInjector openFBGroupButton;
        [SerializeField] private Button termsOfUseButton;
        [SerializeField] private Button adoButton;
        [SerializeField] private ButtonInjector languageButtonInjector;
        [SerializeField] private ButtonInjector fbQualityHDButton;
        [SerializeField] private LoginDeviceElement loginDeviceElement;
        [SerializeField] private ButtonInjector instagramButton;

        private bool isAuthenticated = false;
		
        public OrderedDelegate<bool> soundButtonToggled = new OrderedDelegate<bool>();
        public OrderedDelegate<bool> musicButtonToggled = new OrderedDelegate<bool>();
        public OrderedDelegate<bool> vibrationsButtonToggled = new OrderedDelegate<bool>();
        public OrderedDelegate<bool> connectWithFacebookToggled = new OrderedDelegate<bool>();
        public OrderedDelegate<string> measurementSystemSelected = new OrderedDelegate<string>();
        public OrderedDelegate increaseQualityLevelButtonClicked = new OrderedDelegate();
        public OrderedDelegate decreaseQualityLevelButtonClicked = new OrderedDelegate();
        public OrderedDelegate setPlayerName = new OrderedDelegate();
        public OrderedDelegate loginSocial = new OrderedDelegate();
        public OrderedDelegate logoutSocial = new OrderedDelegate();
        public OrderedDelegate connectSocial = new OrderedDelegate();
        public OrderedDelegate openHelpCenter = new OrderedDelegate();
        public OrderedDelegate sendFeedback = new OrderedDelegate();
        public OrderedDelegate openFBGroup = new OrderedDelegate();
        public OrderedDelegate termsOfUseClicked = new OrderedDelegate();
        public OrderedDelegate adoClicked = new OrderedDelegate();
        public OrderedDelegate languageButtonClicked = new OrderedDelegate();
        public OrderedDelegate<bool> fbQualityHDToggled = new OrderedDelegate<bool>();
        public OrderedDelegate openInstagram = new OrderedDelegate();


        protected void Awake() {
            // The dev block is only switched off here, never on, so outside production its scene
            // state decides.
            if (Config.ProductionEnvironment) {
                devQualityPart.SetActive(false);
            }
            // Each += chains a control's delegate into the panel's delegate, so the panel's
            // subscribers receive the control's events.
            soundButton.toggled += soundButtonToggled;
            vibrationsButton.toggled += vibrationsButtonToggled;
            metricalSystemButtons.RegisterOnButtonSelectedCallback(OnMetricalSystemSelected);
            connectWithFacebookButton.toggled += connectWithFacebookToggled;
            decreaseQualityButton.clicked += decreaseQualityLevelButtonClicked;
            increaseQualityButton.clicked += increaseQualityLevelButtonClicked;
            setPlayerNameButton.clicked += setPlayerName;
            // Login and logout come from loginDeviceElement, not from a button.
            loginDeviceElement.login += loginSocial;
            loginDeviceElement.logout += logoutSocial;
            openHelpCenterButton.clicked += openHelpCenter;
            sendFeedbackButton.clicked += sendFeedback;
            openFBGroupButton.clicked += openFBGroup;
            termsOfUseButton.clicked += termsOfUseClicked;
            adoButton.clicked += adoClicked;
            languageButtonInjector.clicked += languageButtonClicked;
            fbQualityHDButton.toggled += fbQualityHDToggled;
            instagramButton.clicked += openInstagram.Invoke;
        }

        public override void Setup(Model model) {
            soundButton.Component.SetToggle(model.Preferences.SoundEnabled);
            vibrationsButton.Component.SetToggle(model.Preferences.VibrationsEnabled);
            connectWithFacebookButton.Component.SetToggle(model.ConnectedWithFacebook);
            setPlayerNameButton.Component.SetEnabled(model.NameChangePossible);
            // IMPERIAL selects the lbs button; any other preference selects kg.
            metricalSystemButtons.Select(model.Preferences.MeasuremementSystem == MeasurementSystem.IMPERIAL
                ? lbsButton.Component : kgsButton.Component);
            // Plain text with the quality level appended, used only by the dev block.
            devQualityLabel.Text = "Quality level: " + model.QualityLevel;
            fbQualityHDButton.Component.SetToggle(model.Preferences.FBQualityHD);
            playerIdText.Text = model.PlayerId;
            // Built fresh on every Setup from the linked-account flag and the player name.
            loginDeviceElement.Setup(new LoginSocialModel {
                IsLogged = model.IsAccountLinked,
                PlayerName = model.PlayerName
            });
        }

        /// <summary>
        /// The kg button maps to METRIC and any other button to IMPERIAL. These constants are
        /// strings, which matches the delegate's string parameter.
        /// </summary>
        private void OnMetricalSystemSelected(Button button) {
            measurementSystemSelected.Invoke(button == kgsButton.Component ? MeasurementSystem.METRIC : MeasurementSystem.IMPERIAL);
        }

        /// <summary>
        /// Immutable snapshot of settings state; every property is get-only and set once in the
        /// constructor.
        /// </summary>
        public class Model {
            public Model(PlayerPreferences preferences, QualityLevel qualityLevel, bool connectedWithFacebook, bool changeNamePossible, string playerId, string playerName, bool isAccountLinked) {
                Preferences = preferences;
                QualityLevel = qualityLevel;
                ConnectedWithFacebook = connectedWithFacebook;
                NameChangePossible = changeNamePossible;
                PlayerId = playerId;
                PlayerName = playerName;
                IsAccountLinked = isAccountLinked;
            }

            public PlayerPreferences Preferences { get; }
            public QualityLevel QualityLevel { get; }
            public bool ConnectedWithFacebook { get; }
            public bool NameChangePossible { get; }
            public string PlayerId { get; }
            public string PlayerName { get; }
            public bool IsAccountLinked { get; }
        }
    }
}
