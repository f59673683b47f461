/*
 * Presents the clan screen as a tabbed window whose set of tabs depends on whether the player is
 * in a clan and on their role. Awake forwards actions from the wall, board, info, pack, create,
 * search and application panels to the public OrderedDelegate fields, so a controller only has to
 * subscribe to this window. Setup must run before the tabs are built or the panels are clicked,
 * because tab filtering, notification binding and the wall's clan-info click all read the stored
 * model. Selecting a tab swaps each button between its normal and active sprite. Once
 * AttachInitSearchTab has run, selecting a tab also triggers the one-time search initialisation,
 * board entry and the highlight background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Assets.Code.View.Elements.Mainscreen.Content.Clans;
using Assets.Code.View.Elements.Mainscreen.Duel;
using Dallato;
using UnityEngine;
using UnityEngine.UI;
using Button = Assets.Code.Gui.Button;

namespace Assets.Code.View.Windows
{
    public class ClanWindow : Window, ISetupable<ClanWindow.Model>
    {
        /// <summary>
        /// Identifies each tab; the values also key the sprite definitions in tabs and the tab
        /// lists that Setup chooses between.
        /// </summary>
        public enum TabType
        {
            ClanInfo,
            ClanWall,
            CreateClan,
            SearchClan,
            Applications,
            ClanPack,
            Board,
            ClanEvent
        }

        /// <summary>
        /// Per-tab sprites: sprite is shown while the tab is not selected, spriteActive while it
        /// is.
        /// </summary>
        [Serializable]
        public class TabButtonDefinition : DynamicRadioButtonDefinition<TabType>
        {
            public Sprite sprite;
            public Sprite spriteActive;
        }
        /// <summary>
        /// Outgoing events, each raised when the matching panel action happens; info carries a clan
        /// id and a flag, which the wall's clan-info click sets to false.
        /// </summary>
        public OrderedDelegate<long, bool> info = new OrderedDelegate<long, bool>();
        public OrderedDelegate<ClanCardRequestWallMessage> donate = new OrderedDelegate<ClanCardRequestWallMessage>();
        public OrderedDelegate requestDonation = new OrderedDelegate();
        public OrderedDelegate<string> sendChat = new OrderedDelegate<string>();
        public OrderedDelegate<ClanEventModel> clanEventClicked = new OrderedDelegate<ClanEventModel>();
        public OrderedDelegate<CountryContentModel> chooseCountryClicked = new OrderedDelegate<CountryContentModel>();
        public OrderedDelegate<ClanAvatarContentModel> chooseAvatarClicked = new OrderedDelegate<ClanAvatarContentModel>();
        public OrderedDelegate<CreateClanModel> createClan = new OrderedDelegate<CreateClanModel>();
        public OrderedDelegate<SearchClanRequestModel> search = new OrderedDelegate<SearchClanRequestModel>();
        public OrderedDelegate<SearchClanRequestModel> advancedSearch = new OrderedDelegate<SearchClanRequestModel>();
        public OrderedDelegate<ClanModel> detailsClicked = new OrderedDelegate<ClanModel>();
        public OrderedDelegate<ClanApplicationModel, bool> applicationReply = new OrderedDelegate<ClanApplicationModel, bool>();
        /// <summary>
        /// Raised at most once: the first time the search tab is selected after
        /// AttachInitSearchTab, and only if it has a subscriber at that moment.
        /// </summary>
        public OrderedDelegate initClansRequired = new OrderedDelegate();
        public OrderedDelegate<ClanWallMessage> liked = new OrderedDelegate<ClanWallMessage>();
        public OrderedDelegate clanLeave = new OrderedDelegate();
        public OrderedDelegate clanSettings = new OrderedDelegate();
        public OrderedDelegate clanJoin = new OrderedDelegate();
        public OrderedDelegate<ClanMemberModel> clanPromote = new OrderedDelegate<ClanMemberModel>();
        public OrderedDelegate<ClanMemberModel> clanDemote = new OrderedDelegate<ClanMemberModel>();
        public OrderedDelegate<ClanMemberModel> clanDiscard = new OrderedDelegate<ClanMemberModel>();
        public OrderedDelegate<ClanMemberModel> clanOpenMemberProfile = new OrderedDelegate<ClanMemberModel>();
        public OrderedDelegate clanOpenChest = new OrderedDelegate();
        public OrderedDelegate writeBoardMessagesClicked = new OrderedDelegate();
        public OrderedDelegate<ClanBoardMessageModel> claimWriteOnBoard = new OrderedDelegate<ClanBoardMessageModel>();
        public OrderedDelegate<ClanBoardMessageModel> deleteBoardMessage = new OrderedDelegate<ClanBoardMessageModel>();
        /// <summary>
        /// Raised when the navigation bar reports a click on its external link.
        /// </summary>
        public OrderedDelegate showClanEvent = new OrderedDelegate();
        
        
        
        [SerializeField]
        private ClanWindowTabButtons navigationBar;

        [SerializeField]
        private TabButtonDefinition[] tabs;

        [SerializeField]
        private ClanWallPanel wallPanel;

        [SerializeField]
        private ClanBoardPanel boardPanel;
        [SerializeField]
        private ClanDetailWindow clanInfoPanel;

        [SerializeField]
        private CreateClanPanelInjector createClanPanel;

        [SerializeField]
        private SearchClanPanelInjector searchClanPanel;

        [SerializeField]
        private ClanPackWindow clanPackPanel;

        /// <summary>
        /// Tabs shown when the model has no clan; Setup selects SearchClan after building them.
        /// </summary>
        [SerializeField]
        private List<TabType> tabsWhenNotInClan;

        [SerializeField]
        private List<TabType> tabsWhenInClan;
        
        [SerializeField]
        private List<TabType> tabsWhenLeader;

        [SerializeField] private ClanApplicationPanelInjector applicationPanel;

        /// <summary>
        /// Optional background that follows the selected tab's widget; when it is unassigned,
        /// highlighting is skipped.
        /// </summary>
        [SerializeField] private AlignWithWidget tabSelectionBG;
        private Model model;

        /// <summary>
        /// Makes AttachInitSearchTab register OnSelectionChanged only once, however often it is
        /// called.
        /// </summary>
        private bool initSearchTabAttached;
        /// <summary>
        /// Set once the search initialisation has been requested, so initClansRequired fires a
        /// single time.
        /// </summary>
        private bool searchInit;
        
        protected override void Awake()
        {
            base.Awake();

            // Wall actions go to the window's outgoing events, except the chest link, which
            // switches to the ClanPack tab instead.
            wallPanel.donate += donate;

            wallPanel.requestDonation += requestDonation;

            wallPanel.sendChat += sendChat;
            wallPanel.chestInfoClicked += () =>  navigationBar.Select(TabType.ClanPack);
            // Reads model.myClanModel at click time, so this relies on Setup having stored a model
            // with a clan; the wall is only set up in that case.
            wallPanel.clanInfoClicked += () => info.Invoke(model.myClanModel.Id, false);
            wallPanel.playerProfileClicked += OpenPlayerProfile;
            wallPanel.liked += liked.Invoke; 
            wallPanel.clanEventClicked += clanEventClicked;
            
            createClanPanel.Component.chooseCountryClicked += chooseCountryClicked;
            createClanPanel.Component.chooseAvatarClicked += chooseAvatarClicked;
            createClanPanel.Component.createClan += createClan;

            searchClanPanel.Component.search += search;
            searchClanPanel.Component.advancedSearch += advancedSearch;
            searchClanPanel.Component.detailsClicked += detailsClicked;

            applicationPanel.Component.applicationReply += applicationReply.Invoke;

            clanInfoPanel.leave += clanLeave;
            clanInfoPanel.settings += clanSettings;
            clanInfoPanel.join += clanJoin;
            clanInfoPanel.showProfile += clanOpenMemberProfile;
            clanInfoPanel.promote += clanPromote;
            clanInfoPanel.demote += clanDemote;
            clanInfoPanel.discard += clanDiscard;

            clanPackPanel.openChest += clanOpenChest;

            boardPanel.writeOnBoard += writeBoardMessagesClicked;
            boardPanel.claimWrite += claimWriteOnBoard;
            boardPanel.delete+=deleteBoardMessage;
            
            // The bar hands each button it builds to OnTabSetup for its icon and badge, and every
            // selection change refreshes all icons through ShowCategory.
            navigationBar.OnButtonSetup.Add<ClanWindowTabButtons, TabButtonWithNotification, TabType>(OnTabSetup);
            navigationBar.OnSelectionChanged.Add<ClanWindowTabButtons, TabType>((r, d) => { ShowCategory(d, true); });
            navigationBar.OnExternalLinkClicked.Add<ClanWindowTabButtons, TabType>((r, d) => { showClanEvent.Invoke(); });
        }
        
        private Sprite GetSpriteFromType(TabType type, bool active)
        {
            // First requires a definition for the type in tabs; the flag then picks spriteActive
            // or sprite.
            var def = tabs.First(t => t.data == type);
            if (def != null)
                return active ? def.spriteActive : def.sprite;
            else
                return null;
        }

        private void SetButtonIcon(TabButtonWithNotification button, Sprite sprite)
        {
            // A null sprite, a missing "tab-icon1" child or a missing SpriteQuadContent leaves the
            // icon as it was.
            if (sprite != null)
            {
                var tabIcon = button.transform.Find("tab-icon1");
                if (tabIcon != null)
                {
                    var sc = tabIcon.GetComponent<SpriteQuadContent>();
                    if (sc != null)
                    {
                        sc.sprite = sprite;
                    }
                }
            }
        }

        private void OnTabSetup(ClanWindowTabButtons buttons, TabButtonWithNotification button, TabType type)
        {
            SetButtonIcon(button, GetSpriteFromType(type, false));
            
            // Only the Applications tab shows the pending-application counter; every other tab has
            // its notifications cleared.
            if (type == TabType.Applications)
                button.Notification.AddNotifications(model.applicationAmountCounter);
            else
                button.Notification.ClearNotifications();
        }


        private void ShowCategory(TabType type, bool animate = false)
        {
            // Gives the selected button its active sprite and all others their normal sprite, so
            // only the selected tab looks active.
            navigationBar.enumerateButtons<TabType>((@button, buttonType) =>
            {
                if (buttonType == type)
                    SetButtonIcon(@button, GetSpriteFromType(buttonType, true));
                else
                    SetButtonIcon(@button, GetSpriteFromType(buttonType, false));
            });

            // The wall's request-lure buttons are hidden whenever any tab other than the wall is
            // selected.
            if (type != TabType.ClanWall)
            {
                wallPanel.HideRequestLureButtons();
            }
        }

        public void Setup(Model model)
        {
            // Stored first because SetupTabs filters through FilterTab, which reads mainClanEvent
            // from this model.
            this.model = model;
            
            if (model.myClanModel != null)
            {
                // Only ClanRole.Member gets the member tabs. Every other role gets
                // tabsWhenLeader.
                if (model.myClanModel.Me.Role == ClanRole.Member)
                    SetupTabs(tabsWhenInClan);
                else
                    SetupTabs(tabsWhenLeader);
                // Highlighted explicitly because the handler registered in Awake only swaps icons;
                // the handler that moves the highlight is added only by AttachInitSearchTab.
                navigationBar.Select(TabType.ClanWall);
                HighlightTabSelection(TabType.ClanWall);
                
                wallPanel.SetupClanEvent(model.clanEventToShow);
                wallPanel.Setup(model.myClanModel);
                applicationPanel.Setup(model.myClanModel);
                boardPanel.Setup(model.myClanModel.Board);

                // The detail and pack windows get the player's clan as both the viewed clan and
                // the own clan, so they show the player's own clan.
                clanInfoPanel.Setup(new ClanDetailWindow.Model { clanModel = model.myClanModel, myClanModel = model.myClanModel });
                clanPackPanel.Setup(new ClanPackWindow.Model { clanModel = model.myClanModel, myClanModel = model.myClanModel });
            }
            else
            {
                SetupTabs(tabsWhenNotInClan);
                navigationBar.Select(TabType.SearchClan);
                HighlightTabSelection(TabType.SearchClan);
            }

            // Runs in both branches, so the create panel has its settings even for a player
            // already in a clan.
            createClanPanel.Setup(model.settings);
        }

        public void AttachInitSearchTab()
        {
            if (!initSearchTabAttached)
            {
                navigationBar.OnSelectionChanged.Add<ClanWindowTabButtons, TabType>(OnSelectionChanged);
                initSearchTabAttached = true;
            }

            // Runs the handler for the tab that is already selected, so a window already on
            // SearchClan starts its initialisation without a new click.
            OnSelectionChanged(navigationBar, navigationBar.GetSelected<TabType>());
        }

        private void OnSelectionChanged(ClanWindowTabButtons buttons, TabType tab)
        {
            // When nobody has subscribed yet, searchInit stays false, so a later selection of
            // SearchClan can still request the initialisation.
            if (tab == TabType.SearchClan && initClansRequired.Count > 0 && !searchInit)
            {
                searchInit = true;
                initClansRequired.Invoke();
            }

            if (tab == TabType.Board)
            {
                // OnEnter runs on every selection of the Board tab, not only the first.
                boardPanel.OnEnter();
            }
            
            HighlightTabSelection(tab);
        }

        public void ShowDonationReward(long requestId, ClaimableRewardModel reward)
        {
            wallPanel.ShowDonationReward(requestId, reward);
        }
        private void HighlightTabSelection(TabType tab)
        {
            if (tabSelectionBG == null) return;
            
            var button = navigationBar.GetButton(tab);
            // The background aligns with the Dallato Widget found on the tab's button.
            tabSelectionBG.target = button.GetComponent<global::Dallato.Widget>();
        }
        public void SetupCountry(CountryContentModel country)
        {
            createClanPanel.Component.SetupCountry(country);
        }

        public void SetupAvatar(ClanAvatarContentModel avatar)
        {
            createClanPanel.Component.SetupAvatar(avatar);
        }

        public void SetupSearchResult(IEnumerable<ClanModel> clans)
        {
            searchClanPanel.Component.SetupSearchResult(clans);
        }

        public void SetupAdvancedSearch(SearchClanRequestModel searchModel)
        {
            searchClanPanel.Component.SetupAdvancedSearch(searchModel);
        }


        public void WriteBoardMessage(ClanBoardMessageModel model)
        {
            boardPanel.WriteBoardMessage(model);
        }

        /// <summary>
        /// A failed send and a deletion are handled the same way: the board panel reloads from its
        /// model.
        /// </summary>
        public void OnBoardMessageSendFailed()
        {
            boardPanel.ReloadModel();
        }

        public void OnBoardMessageDeleted()
        {
            boardPanel.ReloadModel();
        }

        public void RemoveClanFromSearchList(long clanId)
        {
            searchClanPanel.Component.RemoveClan(clanId);
        }

        private void SetupTabs(IEnumerable<TabType> types)
        {
            // Hides every defined tab, then shows the requested ones in list order. For example,
            // [ClanWall, ClanEvent, ClanInfo] with no main clan event yields ClanWall then
            // ClanInfo. Each listed type needs a definition in tabs.
            navigationBar.HideTabs(tabs);
            navigationBar.SetupAutomatic(types.Where(FilterTab).Select(e => tabs.First(_e => _e.data == e)), false);
        }

        private bool FilterTab(TabType tabType)
        {
            // The ClanEvent tab is dropped when there is no main clan event; every other tab
            // passes.
            if (tabType == TabType.ClanEvent && model.mainClanEvent == null)
                return false;
            
            return true;
        }

        /// <summary>
        /// A null myClanModel means the player is not in a clan. clanEventToShow goes to the wall,
        /// mainClanEvent only decides whether the ClanEvent tab appears, and
        /// applicationAmountCounter feeds the Applications badge.
        /// </summary>
        public class Model
        {
            public ClanModel myClanModel;
            public ClanSettingsContentModel settings;
            public AmountNotification applicationAmountCounter;
            public ClanEventModel clanEventToShow;
            public ClanEventModel mainClanEvent;
        }
    }
}
