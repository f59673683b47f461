/*
 * Copies the game-wide settings from the proto into read-only properties and turns some into
 * richer models: the restart price, icon asset entries, and the combo and quality adaptation
 * models. Missing sub-messages are handled per field. A missing name length gives 0 and 0, a
 * missing combo or quality block gives null, and a missing restart price gives a free price. A few
 * properties are not read from the proto and return fixed values.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
    /// <summary>The game-wide settings of the content.</summary>
    public class SettingsContentModel
    {
        public SettingsContentModel(SettingsProto msg)
        {
            AppInactivityTimeoutSeconds = msg.appInactivityTimeoutSeconds;
            CardAlbumTooltipMaxLevel = msg.cardAlbumTooltipMaxLevel;
            // The request intervals keep the proto's units unchanged; only the fields named
            // Seconds state their unit.
            ChallengeLiveRequestInterval = msg.challengeLiveRequestInterval;
            ChallengeLiveTimeoutSeconds = msg.challengeLiveTimeoutSeconds;
            ChallengeMinPositionToGetNotification = msg.challengeMinPositionToGetNotification;
            ChallengeNormalRequestInterval = msg.challengeNormalRequestInterval;
            ClansEnabled = msg.clansEnabled;
            // Both links are copied as given, without any checking.
            FacebookGroupLink = msg.fbGroupLink;
            InstagramUrl = msg.instagramLink;
            FishSpeedInAlbum = msg.fishSpeedInAlbum;
            // Both bounds come from one range message and are cast to int, dropping any fraction;
            // for example, min 3.0 and max 16.0 give 3 and 16. Without the message, both bounds
            // are 0.
            MinPlayerNameLength = msg.nameLength == null ? 0 : (int)msg.nameLength.min;
            MaxPlayerNameLength = msg.nameLength == null ? 0 : (int)msg.nameLength.max;
            MusicFadeTime = msg.musicFadeTime;
            MusicLevelFishery = msg.musicLevelFishery;
            MusicLevelFishing = msg.musicLevelFishing;
            MusicLevelFishingDuel = msg.musicLevelFishingDuel;
            MusicLevelWindows = msg.musicLevelWindows;
            OutcomeFishingDetailsEnabled = msg.outcomeFishingDetailsEnabled;
            // PriceContentModel turns a null message into no prices, and its DefaultPrice is then
            // 0 hard currency, so a missing restart price means a free restart.
            RestartFishingPrice = new PriceContentModel(msg.restartFishingPrice);
            TimeToTickBeforeDuelEnd = msg.timeToTickBeforeDuelEnd;
            TutorialFishingCount = msg.tutorialFishingCount;
            // The icons become asset entries through AssetBundleEntryModel.Create, while the
            // titles stay as raw translation ids.
            AllFisheriesIcons = AssetBundleEntryModel.Create(msg.allFisheryIcon);
            AllFisheriesTitleId = msg.allFisheryText;
            EventLureIcon = AssetBundleEntryModel.Create(msg.eventLureFisheryIcon);
            EventLureTitleId = msg.eventLureFisheryText;
            // Unlike RestartFishingPrice, these two blocks become null when absent, so readers
            // must check MinigameCombo and QualityAdapt for null.
            MinigameCombo = msg.minigameCombo == null ? null : new MinigameComboContentModel(msg.minigameCombo);
            QualityAdapt = msg.qualityAdapt == null ? null : new QualityAdaptContentModel(msg.qualityAdapt);
            RateUsReward = msg.rateUsReward;
        }

        /// <summary>
        /// Every setter is private and set only in the constructor, so the settings do not change
        /// after they are built.
        /// </summary>
        public int AppInactivityTimeoutSeconds { get; private set; }
        public int CardAlbumTooltipMaxLevel { get; private set; }
        public int ChallengeLiveRequestInterval { get; private set; }
        public int ChallengeLiveTimeoutSeconds { get; private set; }
        public int ChallengeMinPositionToGetNotification { get; private set; }
        public int ChallengeNormalRequestInterval { get; private set; }
        public bool ClansEnabled { get; private set; }
        public string FacebookGroupLink { get; private set; }
        public string InstagramUrl { get; private set; }
        public float FishSpeedInAlbum { get; private set; }
        public int MinPlayerNameLength { get; private set; }
        public int MaxPlayerNameLength { get; private set; }
        public int MusicFadeTime { get; private set; }
        public float MusicLevelFishery { get; private set; }
        public float MusicLevelFishing { get; private set; }
        public float MusicLevelFishingDuel { get; private set; }
        public float MusicLevelWindows { get; private set; }
        public bool OutcomeFishingDetailsEnabled { get; private set; }
        public PriceContentModel RestartFishingPrice { get; private set; }
        public int TimeToTickBeforeDuelEnd { get; private set; }
        public int TutorialFishingCount { get; private set; }
        public AssetBundleEntryModel AllFisheriesIcons { get; private set; }
        public string AllFisheriesTitleId { get; private set; }
        public AssetBundleEntryModel EventLureIcon { get; private set; }
        public string EventLureTitleId { get; private set; }
        public MinigameComboContentModel MinigameCombo { get; private set; }
        public QualityAdaptContentModel QualityAdapt { get; private set; }
        /// <summary>The id of the reward (a pack) the player gets for rating the game.</summary>
        public string RateUsReward { get; private set; }

        /// <summary>The content sets no mainscreen variant, so the current (new) mainscreen is used.</summary>
        public bool UseNewMainscreen { get { return true; } }

        /// <summary>The content sets no switch for it, so the offer pack shows on the mainscreen.</summary>
        public bool DisableOfferpackOnMainscreen { get { return false; } }

        /// <summary>The content sets no how-to-play hint, so none is shown.</summary>
        public HowToPlayType HowToPlay { get { return HowToPlayType.None; } }

        /// <summary>The content sets no reel panel variant, so the standard one is used.</summary>
        public ReelTensionPanelType ReelTensionPanel { get { return ReelTensionPanelType.Standard; } }
    }
}
