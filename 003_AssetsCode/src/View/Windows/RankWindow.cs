/*
 * Runs a ranking window with four panels (duel, biggest fish, friends and clan), all filled from
 * one stored Model. Awake hooks the tab and radio-button callbacks and forwards button and panel
 * events onto the public OrderedDelegates. Setup can arrive before or after Start, so the model is
 * stored first and DoSetup runs from whichever of the two comes second; panels are therefore only
 * filled once Start has run. Switching between global and country duel ranking raises
 * duelRankingChanged and rebuilds every panel from the stored model. Selecting a tab only raises
 * an event so outside code can load that tab's data.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Ranking;
using Assets.Code.View.Buttons;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.RankWindow;
using Assets.Code.View.Injectors;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class RankWindow : Assets.Code.Gui.Window, global::Dallato.ISetupable<RankWindow.Model>
    {
        /// <summary>
        /// Data passed to Setup. Any ranking member may be null. A null friends, fish or clan model
        /// leaves that panel as it was, while a null DuelModel changes the previous-league state.
        /// </summary>
        public class Model
        {
            public DuelRankingModel DuelModel;
            public FishRankingModel FishRankingModel;
            public FriendsRankingModel FriendsModel;
            public ClanRankingModel ClanRankingModel;
            public SettingsContentModel Settings;
            public bool IsConnectedToFB;
            /// <summary>
            /// Passed unchanged to the league info tooltip on every DoSetup.
            /// </summary>
            public int LastLeagueMinTrophies;
        }

        /// <summary>
        /// The window raises these and outside code subscribes to them. clanClicked and the
        /// Facebook button's clicks are attached directly in Awake.
        /// </summary>
        public OrderedDelegate connectToFacebookClicked = new OrderedDelegate();
        /// <summary>
        /// Carries GLOBAL or COUNTRY. It is raised both when the duel mode radio changes and when
        /// the duel tab is selected.
        /// </summary>
        public OrderedDelegate<DuelRankDownloadModel> duelRankingChanged = new OrderedDelegate<DuelRankDownloadModel>();
        public OrderedDelegate onBiggestFishShown = new OrderedDelegate();
        public OrderedDelegate onFriendsShown = new OrderedDelegate();
        public OrderedDelegate onClanRankingShown = new OrderedDelegate();
        public OrderedDelegate<FishRankingEntryModel> showFullRank = new OrderedDelegate<FishRankingEntryModel>();
        public OrderedDelegate<ClanModel> clanClicked = new OrderedDelegate<ClanModel>();

        private Model model;

        [SerializeField]
        private DuelRankingPanel duelPanel;
        [SerializeField]
        private BiggestFishRankingPanel biggestFishPanel;
        [SerializeField]
        private FriendsRankingPanel friendsPanel;
        [SerializeField]
        private TabButtons tabButtons;

        [SerializeField]
        private TabButtonInjector duelButton;

        [SerializeField]
        private RankWindowPlayerEntryElementInjector duelPlayerElement;

        [SerializeField]
        private RadioButtons duelModelRadioButtons;
        [SerializeField]
        private RadioButtonInjector duelGlobalButton;

        [SerializeField]
        private PreviousLeagueStateSwitch previousLeagueStateSwitch;

        [SerializeField]
        private TimerTextContent timer;

        [SerializeField]
        private ButtonInjector connectToFacebookButton;
        [SerializeField]
        private RankWindowPlayerEntryElementInjector friendPlayerElement;

        [SerializeField]
        private PreviousRankElement[] previousLeagueElements;

        [SerializeField]
        private LeagueInfoTooltip leagueInfoTooltip;

        [SerializeField]
        private TabButtonInjector friendsRadioButton;
        [SerializeField]
        private TabButtonInjector biggestFishRadioButton;
        [SerializeField]
        private TabButtonInjector duelRadioButton;
        [SerializeField]
        private TabButtonInjector clanRadioButton;
        [SerializeField]
        private ClanRankingPanel clanRankingPanel;
        /// <summary>
        /// Set only in Start. Until then Setup just stores the model and building waits.
        /// </summary>
        private bool ready = false;
        /// <summary>
        /// Starts true, so the global list and the global player entry are shown until another
        /// radio button in the duel group is picked.
        /// </summary>
        private bool duelGlobal = true;

        /// <summary>
        /// Looks up the fish panel element by fish id and returns its world-space position.
        /// </summary>
        public Vector3 GetElementPosition(string fishId)
        {
            return biggestFishPanel.GetElement(fishId).transform.position;
        }

        public void SetElementVisible(string fishId, bool visible)
        {
            biggestFishPanel.GetElement(fishId).gameObject.SetActive(visible);
        }

        protected override void Awake()
        {
            base.Awake();
            tabButtons.RegisterOnButtonSelectedCallback(OnTopTabSelected);
            duelModelRadioButtons.RegisterOnButtonSelectedCallback(OnDuelRankModeChanged);

            connectToFacebookButton.clicked += connectToFacebookClicked;

            // showFullRank.Invoke is added as a method group, so each full-rank request from the
            // fish panel is passed on with its entry.
            biggestFishPanel.showFullRank.Add(showFullRank.Invoke);
            clanRankingPanel.clanClicked += clanClicked;
        }

        protected override void Start()
        {
            base.Start();
            // Opens on the duel tab before marking the window ready.
            tabButtons.Select(duelButton.Component);
            ready = true;
            // Covers the case where Setup was called before Start and its model is still waiting
            // to be built.
            if (model != null)
            {
                this.DoSetup();
            }
        }

        public void Setup(Model windowModel)
        {
            this.model = windowModel;
            // Before Start the model is only stored. Start will build it.
            if (ready)
            {
                this.DoSetup();
            }
        }

        /// <summary>
        /// Each ranking setup checks its own model for null. The tooltip is set up every time,
        /// whatever the other members hold.
        /// </summary>
        private void DoSetup()
        {
            this.SetupDuelRanking();
            this.SetupFishRanking();
            this.SetupFriendsRanking();
            this.SetupClanRanking();
            this.leagueInfoTooltip.Setup(model.LastLeagueMinTrophies);
        }

        private void SetupFriendsRanking()
        {
            if (model.FriendsModel == null)
            {
                return;
            }
            // The panel gets both the friends list and the Facebook connection flag. The player's
            // own place goes to the separate entry element.
            friendsPanel.Setup(new FriendsRankingPanel.Model(model.FriendsModel.FriendsRanking, model.IsConnectedToFB));
            friendPlayerElement.Setup(model.FriendsModel.PlayerRankingPlace);
        }

        private void SetupDuelRanking()
        {
            if (model.DuelModel != null)
            {
                // The list and the player entry below both follow duelGlobal, so the shown list
                // and the player's row match. If the matching entry is null, the player element
                // keeps whatever it showed before.
                this.duelPanel.Setup(this.GetDuelPlayersList());

                if (this.duelGlobal)
                {
                    if (model.DuelModel.PlayerRankingEntry != null)
                    {
                        this.duelPlayerElement.Setup(model.DuelModel.PlayerRankingEntry);
                    }
                }
                else
                {
                    if (model.DuelModel.PlayerLocalRankingEntry != null)
                    {
                        this.duelPlayerElement.Setup(model.DuelModel.PlayerLocalRankingEntry);
                    }
                }

                // Three states are used: entries present gives CURRENT_LEAGUE, a null or empty
                // list gives NO_PREVIOUS_LEAGUE, and a null DuelModel gives PREVIOUS_LEAGUE.
                if (model.DuelModel.PreviousLeague != null && model.DuelModel.PreviousLeague.Count > 0)
                {
                    // Copied into a List so the loop can index it and read Count.
                    var previousLeague = new List<DuelRankingEntryModel>(model.DuelModel.PreviousLeague);

                    this.previousLeagueStateSwitch.Switch(PreviousLeagueStateSwitch.State.CURRENT_LEAGUE);

                    // Element i gets entry i, and elements past the entry count get null. For
                    // example, 5 elements and 3 entries fill elements 0 to 2 and pass null to
                    // elements 3 and 4.
                    for (var i = 0; i < this.previousLeagueElements.Length; i++)
                    {
                        this.previousLeagueElements[i].Setup(i < previousLeague.Count ? previousLeague[i] : null);
                    }
                }
                else
                {
                    this.previousLeagueStateSwitch.Switch(PreviousLeagueStateSwitch.State.NO_PREVIOUS_LEAGUE);
                }

                // The timer counts toward the duel model's TimeToEnd.
                this.timer.Timestamp = model.DuelModel.TimeToEnd;
            }
            else
            {
                this.previousLeagueStateSwitch.Switch(PreviousLeagueStateSwitch.State.PREVIOUS_LEAGUE);
            }
        }

        private void SetupFishRanking()
        {
            if (model.FishRankingModel == null)
            {
                return;
            }
            // Settings are given to the panel before the ranking model, through two different
            // Setup overloads.
            biggestFishPanel.Setup(model.Settings);
            biggestFishPanel.Setup(model.FishRankingModel);
        }

        private void SetupClanRanking()
        {
            if (model.ClanRankingModel != null)
            {
                this.clanRankingPanel.Setup(model.ClanRankingModel);
            }
        }

        /// <summary>
        /// Returns the stored list itself, chosen by duelGlobal: CountryRanking when false,
        /// GlobalRanking when true.
        /// </summary>
        private IEnumerable<DuelRankingEntryModel> GetDuelPlayersList()
        {
            if (!this.duelGlobal)
            {
                return this.model.DuelModel.CountryRanking;
            }

            return this.model.DuelModel.GlobalRanking;
        }

        private void OnDuelRankModeChanged(Button button)
        {
            // Only the global button sets true. Any other button in the duel radio group means
            // country.
            this.duelGlobal = button == duelGlobalButton.Component;

            // The event goes out first, then the panels are rebuilt from the model already stored.
            // New ranking data only appears when Setup is called again.
            duelRankingChanged.Invoke(duelGlobal ? DuelRankDownloadModel.GLOBAL : DuelRankDownloadModel.COUNTRY);
            if (model != null)
            {
                this.DoSetup();
            }
        }

        /// <summary>
        /// Each tab's button is checked separately. A button matching none of them raises nothing.
        /// The duel tab reports the current mode so outside code can request that ranking.
        /// </summary>
        private void OnTopTabSelected(Button button)
        {
            if (button == friendsRadioButton.Component)
            {
                onFriendsShown.Invoke();
            }
            if (button == biggestFishRadioButton.Component)
            {
                onBiggestFishShown.Invoke();
            }

            if (button == duelRadioButton.Component)
            {
                duelRankingChanged.Invoke(duelGlobal ? DuelRankDownloadModel.GLOBAL : DuelRankDownloadModel.COUNTRY);
            }

            if (button == clanRadioButton.Component)
            {
                onClanRankingShown.Invoke();
            }
        }
    }
}
