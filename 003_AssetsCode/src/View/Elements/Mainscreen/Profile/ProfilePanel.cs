/*
 * Fills the player profile tab from a PlayerProfileModel: player header, best fish card, favourite
 * lure, overall stats, league icon and the inbox block. Awake subscribes to the player manager's
 * clan-invite and unread-inbox notifications, so the inbox badge refreshes whenever either count
 * changes, and OnDestroy removes those subscriptions. The invite button reports the model stored
 * by the last Setup. Inbox taps are passed to the parent Window.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.TabbedPanels;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class ProfilePanel : TabbedWindowPanel<PlayerProfileModel> {

        public OrderedDelegate<PlayerProfileModel> invite = new OrderedDelegate<PlayerProfileModel>();
        [SerializeField] private PlayerElement playerElement;
        [SerializeField] private TextContent fishPoints;
        [SerializeField] private AssetBundleSpriteQuadContent fishIcon;
        [SerializeField] private TextContent fishCaught;
        [SerializeField] private TextContent comboRecord;
        [SerializeField] private TextContent uniqueCards;
        [SerializeField] private LockitTextContent lastUnlockedFishery;
        [SerializeField] private FishCollectionTrophieStateSwitch fishTrophieStateSwitch;
        [SerializeField] private string scoreTranslationId;
        [SerializeField] private TextContent favouriteLureText;
        [SerializeField] private TextContent lastSeasonPositionText;
        [SerializeField] private TextContent bestSeasonPositionText;
        [SerializeField] private TextContent duelWinsText;
        [SerializeField] private TextContent legendThropiesText;
        [SerializeField] private LeagueIconElement leagueIcon;
        [SerializeField] private FishElement fishElement;
        [SerializeField] private LureStarsPanel fishLureStarsPanel;
        [SerializeField] private LockitTextContent fishSizeText;
        [SerializeField] private TextContent fishRarityText;
        [SerializeField] private LockitTextContent fishName;
        [SerializeField] private TextContent highestThropiesText;
        [SerializeField] private ProfileWindowFishLockedStateSwitch fishLockedSwitch;
        [SerializeField] private GameObject inboxInfo;
        [SerializeField] private ToggleStateSwitch inboxNewMessagesStateSwitch;
        [SerializeField] private NotificationElementInjector inboxNotificationInjector;
        [SerializeField] private PackLayout packLayout;
        [SerializeField] private InviteClanElement inviteClanElement;

        /// <summary>
        /// Stored at the end of Setup and read only by OnInviteClicked; until the first Setup it is
        /// null.
        /// </summary>
        private PlayerProfileModel model;

        private void Awake() {
            // Both notification sources call SetupNotifications directly, so the badge updates
            // without a new Setup.
            inviteClanElement.invite += OnInviteClicked;
            Game.Instance.PlayerManager.NewClanInvitesNotification.update += SetupNotifications;
            Game.Instance.PlayerManager.UnreadInboxMessagesNotification.update += SetupNotifications;
            inboxInfo.GetGestureHandlers().tap.Add(OnInboxTap);
        }

        private void OnInviteClicked() {
            invite.Invoke(model);
        }

        /// <summary>
        /// Returns true after passing the tap to the nearest Window above this object.
        /// </summary>
        private bool OnInboxTap(TapInfo tapInfo) {
            gameObject.GetComponentInParent<Window>().OnInboxTap();
            return true;
        }

        /// <summary>
        /// Each step writes its own widgets. packLayout.Revalidate runs after all text has been
        /// set, so the layout is rebuilt from the final content.
        /// </summary>
        public override void Setup(PlayerProfileModel data) {
            playerElement.Setup(data);
            SetupBestFish(data);
            SetupLureCard(data);
            SetupOverallStats(data);
            leagueIcon.Setup(data.League);
            SetupInboxInfo(data);
            packLayout.Revalidate();
            model = data;
        }

        private void SetupInboxInfo(PlayerProfileModel data) {
            inboxInfo.SetActive(!IsMyProfile(data));
            // Refreshes the badge now, so it is correct even before the next notification update.
            SetupNotifications();
        }

        private void SetupNotifications() {
            // The two counts are added, e.g. 0 clan invites and 2 unread messages give 2, so the
            // switch turns on; it stays off only when both counts are 0.
            var hasNewMessages = Game.Instance.PlayerManager.NewClanInvitesNotification.Value + Game.Instance.PlayerManager.UnreadInboxMessagesNotification.Value > 0;
            inboxNewMessagesStateSwitch.Switch(hasNewMessages);

            // Cleared first, so repeated calls from both update events do not add the same
            // notifications twice.
            inboxNotificationInjector.Component.ClearNotifications();
            inboxNotificationInjector.Component.AddNotifications(Game.Instance.PlayerManager.UnreadInboxMessagesNotification);
            inboxNotificationInjector.Component.AddNotifications(Game.Instance.PlayerManager.NewClanInvitesNotification);
        }

        public void SetupInvitationToClanElement(InvitationToClanPossibility status) {
            inviteClanElement.Setup(status);
        }

        /// <summary>
        /// With no best fish, only the rarity and size labels are hidden. Points, icon, name and
        /// stars keep whatever the previous Setup wrote.
        /// </summary>
        private void SetupBestFish(PlayerProfileModel data) {

            if (data.BestFish.Fish != null) {
                // The points value is inserted into the localized text named by the serialized
                // scoreTranslationId.
                fishPoints.Text = Lockit.GetLockit(scoreTranslationId, data.BestFish.Points);
                fishIcon.AssetBundleEntryModel = data.BestFishLure.LargeIcon;
                fishElement.Setup(data.BestFish.Fish);
                fishLureStarsPanel.Setup(data.BestFish.FishSize.StarsCount);
                fishRarityText.Text = data.BestFish.Fish.Rarity.ToString();
                // The colour comes from the rarity, so the text and its colour always match.
                fishRarityText.Color = Static.GetFishRarityColor(data.BestFish.Fish.Rarity);
                fishRarityText.gameObject.SetActive(true);
                fishSizeText.gameObject.SetActive(true);
                fishSizeText.Text = data.BestFish.FishSize.TranslationId;
                fishName.Text = data.BestFish.Fish.TranslationId;
            }
            else {
                //Hide labels from the fish card.
                fishRarityText.gameObject.SetActive(false);
                fishSizeText.gameObject.SetActive(false);
            }
        }

        private bool IsMyProfile(PlayerProfileModel data) {
            return Game.Instance.PlayerManager.PlayerId != data.Id;
        }

        /// <summary>
        /// Called from outside, not from Setup, so it can change after the panel has been filled.
        /// </summary>
        public void SetFishWasCaught(bool wasCaught) {
            fishLockedSwitch.Switch(wasCaught
                                        ? ProfileWindowFishLockedStateSwitch.State.FISH_ACHIEVED
                                        : ProfileWindowFishLockedStateSwitch.State.FISH_LOCKED);
        }

        private void SetupLureCard(PlayerProfileModel data) {
            favouriteLureText.Text = data.FavouriteLure.NameText;
        }

        private void SetupOverallStats(PlayerProfileModel playerProfileModel) {
            fishCaught.Text = playerProfileModel.CaughtFishAmount.ToString();
            comboRecord.Text = Lockit.Values.GetMultiplyText(playerProfileModel.ComboRecord);
            uniqueCards.Text = playerProfileModel.UniqueLuresAmount.ToString();
            lastUnlockedFishery.Text = playerProfileModel.LastUnlockedFishery.TranslationId;
            // A position of 0 or less shows "-", e.g. LastSeasonPosition 0 becomes "-" and 12
            // becomes "12".
            lastSeasonPositionText.Text = playerProfileModel.LastSeasonPosition > 0 ? playerProfileModel.LastSeasonPosition.ToString() : "-";
            bestSeasonPositionText.Text = playerProfileModel.BestSeasonPosition > 0 ? playerProfileModel.BestSeasonPosition.ToString() : "-";
            duelWinsText.Text = playerProfileModel.DuelWins.ToString();
            legendThropiesText.Text = playerProfileModel.LegendaryTrophies.ToString();
            highestThropiesText.Text = playerProfileModel.HighestTrophies.ToString();
        }

        /// <summary>
        /// Without these removals, later notification updates would still call SetupNotifications
        /// on this destroyed panel.
        /// </summary>
        private void OnDestroy() {
            inviteClanElement.invite -= OnInviteClicked;
            Game.Instance.PlayerManager.NewClanInvitesNotification.update -= SetupNotifications;
            Game.Instance.PlayerManager.UnreadInboxMessagesNotification.update -= SetupNotifications;
        }
    }
}
