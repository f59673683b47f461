/*
 * Holds the local player's state. PlayerModel owns the resources, backpack, equipment, timed
 * boosters and profile, and applies each server PlayerInfo reply to them in a fixed order. Update
 * events from the resources, backpack, equipment and profile are forwarded into PlayerModel's own
 * update, and the backpack's refresh request is re-raised as requestRefresh. PlayerProfileModel
 * stores identity, statistics, duel, clan and fish-record data. It is built either empty for the
 * local player or from general info for other players, a tutorial opponent, or an avatar alone.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections.Generic;
using Assets.Code.Enums;

namespace Assets.Code.Model.Player
{
    public class PlayerModel : BaseUpdatableModel
    {
        private readonly ResourcesModel resources = new ResourcesModel();
        private readonly BackpackModel backpack = new BackpackModel();
        private readonly EquipmentModel equipment = new EquipmentModel();
        private readonly TimedBoosterInfoModel timeBoosters = new TimedBoosterInfoModel();

        public PlayerModel()
        {
            // These children are created with the model and subscribed once, so any of them
            // changing signals the whole player.
            resources.update += SignalUpdate;
            backpack.update += SignalUpdate;
            equipment.update += SignalUpdate;

            Profile = new PlayerProfileModel();
            Profile.update += SignalUpdate;

            IsSetup = false;

            backpack.refreshRequest += OnRequestRefresh;
            // Every profile update pushes the current profile level into the backpack.
            Profile.update += () => { backpack.UpdatePlayerLevel(Profile.Level); };
        }
        public void Setup()
        {
            // Uses the profile's current level, so Profile should already hold data from an
            // Update.
            backpack.Setup(Profile.Level);

            SignalUpdate();
        }
        public void Update(PlayerInfo playerInfoReply, string lastUnlockedFisheryId)
        {
            Lock();
            // The profile goes first. It looks up the favourite lure among the backpack's lures as
            // they are before this reply's backpack data is applied.
            Profile.Update(playerInfoReply, backpack);

            // The fishery id and combo record are only overwritten when the reply marks them as
            // present.
            if (playerInfoReply.currentFisherySpecified)
            {
                UpdateValue(ref currentFisheryId, playerInfoReply.currentFishery);
            }

            if (playerInfoReply.recordMinigameComboSpecified)
            {
                UpdateValue(ref minigameComboRecord, playerInfoReply.recordMinigameCombo);
            }

            resources.Update(playerInfoReply);
            // The backpack receives the profile level, which was just updated from this reply.
            backpack.Update(playerInfoReply.backpack, playerInfoReply.extendedGears, playerInfoReply.activationElements, Profile.Level);
            backpack.Update(playerInfoReply.timeLimitedLureInfo);
            // This runs after both backpack updates, so the backpack it is passed already holds
            // this reply's data.
            equipment.Update(backpack, playerInfoReply.equipment);
            timeBoosters.Update(playerInfoReply.timedBoosterInfo, lastUnlockedFisheryId);
            // Set to true after the first full reply has been applied.
            IsSetup = true;
            Unlock();
        }

        public override void Dispose()
        {
            base.Dispose();

            resources.Dispose();
            backpack.Dispose();
            equipment.Dispose();
        }

        public event Action requestRefresh;

        public void NotifyClanKickOut()
        {
            Profile.NotifyClanKickOut();
        }

        private void OnRequestRefresh()
        {
            if (requestRefresh != null)
            {
                requestRefresh();
            }
        }

        public ResourcesModel Resources { get { return resources; } }

        public BackpackModel Backpack { get { return backpack; } }

        public EquipmentModel Equipment { get { return equipment; } }

        public string CurrentFisheryId { get { return currentFisheryId; } }

        public int MinigameComboRecord { get { return minigameComboRecord; } }

        public PlayerProfileModel Profile { get; private set; }

        public TimedBoosterInfoModel TimedBoosters { get { return timeBoosters; } }
        public bool IsSetup { get; private set; }

        private string currentFisheryId;
        private int minigameComboRecord;
    }

    /// <summary>
    /// Stores a player's public profile. Most fields are changed through UpdateValue and read
    /// through plain getters.
    /// </summary>
    public class PlayerProfileModel : BaseUpdatableModel
    {
        private string id;
        private string name;
        private string country;
        private int rank;
        private string facebookUserId;
        private string zendeskTag = "";

        private int caughtFishAmount;
        private int comboRecord;
        private int uniqueLuresAmount;

        private FisheryContentModel lastUnlockedFishery;

        private LureModel favouriteLure;

        private int                 trophies;
        private int                 legendaryTrophies;
        private string              leagueId;
        private int                 lastSeasonPosition;
        private int                 bestSeasonPosition;
        private int                 duelWins;
        private int                 highestTrophies;
        private int                 level;
        private int                 tutorialFishingCount;

        private string clanName;
        private ClanAvatarContentModel clanAvatar;
        private long clanId;

        private PlayerLastActivityModel playerLastActivityModel;
        private int playerId;

        private readonly Dictionary<string, FishRecordModel> fishRecords = new Dictionary<string, FishRecordModel>();

		public FishRecordModel BestFish { get; } = new FishRecordModel();

        /// <summary>
        /// Only this constructor forwards BestFish updates. It is the one PlayerModel uses for the
        /// local player.
        /// </summary>
        public PlayerProfileModel()
        {
            BestFish.update += SignalUpdate;
        }

        /// <summary>
        /// Builds a profile for another player from general info alone. Fields that only PlayerInfo
        /// carries, such as best fish and records, stay at their defaults.
        /// </summary>
        public PlayerProfileModel(PlayerGeneralInfo playerInfo, PlayerLastActivityModel playerLastActivityModel)
        {
            this.playerLastActivityModel = playerLastActivityModel;
            Update(playerInfo);
        }

        public PlayerProfileModel(PlayerGeneralInfo playerInfo)
        {
            Update(playerInfo);
        }

        public PlayerProfileModel(TutorialDuelOpponentInfo tutorialOpponentInfo)
        {
            Update(tutorialOpponentInfo.opponentProfile);

            // Tutorial opponents get their avatar from bundle and asset names. Avatar can only be
            // set in constructors, so it stays null for profiles built without one.
            Avatar = AssetBundleEntryModel.Create(tutorialOpponentInfo.avatarBundleName, tutorialOpponentInfo.avatarAssetName);
        }

        public PlayerProfileModel(AssetBundleEntryModel avatar)
        {
            Avatar = avatar;
        }

        public void UpdateLastActivityInfo(PlayerLastActivityModel lastActivityInfo)
        {
            UpdateValue(ref playerLastActivityModel, lastActivityInfo);
        }

        internal void Update(PlayerInfo playerInfoReply, BackpackModel backpack)
        {
            // If the reply names no favourite lure, null is passed, and the favourite already
            // stored is kept.
            LureModel favouriteLure = null;
            if (playerInfoReply.favouriteLure != null)
            {
                favouriteLure = backpack.GetLure(playerInfoReply.favouriteLure.id);
            }
            Update(playerInfoReply, favouriteLure);
        }

        private void Update(PlayerInfo playerInfoReply, LureModel favouriteModel)
        {
            Lock();
            if (playerInfoReply.generalInfo != null)
            {
                Update(playerInfoReply.generalInfo);

                // The level is written here as well as inside the general-info update.
                UpdateValue(ref level, playerInfoReply.generalInfo.level);
            }

            UpdateValue(ref caughtFishAmount, playerInfoReply.caughtFishAmount);
            UpdateValue(ref comboRecord, playerInfoReply.recordMinigameCombo);
            UpdateValue(ref uniqueLuresAmount, playerInfoReply.uniqueLureAmount);

            UpdateValue(ref lastUnlockedFishery, LiveContent.GetFishery(playerInfoReply.lastUnlockedFishery));

            if (playerInfoReply.duelsInfo != null)
            {
                UpdateValue(ref legendaryTrophies, playerInfoReply.duelsInfo.legendaryTrophies);
                UpdateValue(ref highestTrophies, playerInfoReply.duelsInfo.highestTrophies);
            }

            if (favouriteModel != null)
            {
                UpdateValue(ref favouriteLure, favouriteModel);
            }

            if (playerInfoReply.bestFish != null)
            {
                // BestFishLure is a new LureModel built from the caught fish's lure content, not
                // the backpack's copy of that lure.
                BestFish.Update(playerInfoReply.bestFish);

                BestFishLure = new LureModel(LiveContent.GetLure(BestFish.Fish.Lure.Id));
			}

            if (playerInfoReply.duelsInfo != null)
            {
                UpdateValue(ref duelWins, playerInfoReply.duelsInfo.noOfWins);
                UpdateValue(ref lastSeasonPosition, playerInfoReply.duelsInfo.lastSeasonPlace);
                UpdateValue(ref bestSeasonPosition, playerInfoReply.duelsInfo.bestSeasonPlace);
            }

            if(playerInfoReply.fishRecords != null)
            {
                // Records are replaced per fish id. Fish that are missing from this reply keep
                // their earlier records.
                playerInfoReply.fishRecords.ForEach(f =>
                {
                    FishRecordModel newFishRecordModel = new FishRecordModel();
                    newFishRecordModel.Update(f);
                    fishRecords[f.fishId] = newFishRecordModel;
                });
            }

            // Only a non-null tag overwrites the stored one. An empty string replaces it, while a
            // missing tag leaves it as it was.
            if (playerInfoReply.zendeskTag != null)
            {
                UpdateValue(ref zendeskTag, playerInfoReply.zendeskTag);
            }

            Unlock();
        }

        private void Update(PlayerGeneralInfo playerInfo)
        {
            Lock();
            UpdateValue(ref id, playerInfo.id);
            UpdateValue(ref name, playerInfo.name);
            UpdateValue(ref country, playerInfo.country);
            UpdateValue(ref rank, playerInfo.rank);
            UpdateValue(ref facebookUserId, playerInfo.facebookUserId);
            
            UpdateValue(ref trophies, playerInfo.throphies);

            UpdateValue(ref leagueId, playerInfo.leagueId);
            UpdateValue(ref level, playerInfo.level);

            UpdateValue(ref clanName, playerInfo.clanName);
            UpdateValue(ref clanId, playerInfo.clanId);

            UpdateValue(ref playerId, playerInfo.playerId);

            // The clan league is always recomputed from prestige points, even when the player is
            // in no clan.
            ClanLeague = LiveContent.GetLeagueForPrestigePoints(playerInfo.prestigePoints);

            if (playerInfo.clanBadgeSpecified)
            {
                UpdateValue(ref clanAvatar, LiveContent.GetClanAvatar(playerInfo.clanBadge));
            }

            // A null or empty league id clears League rather than looking it up.
            League = String.IsNullOrEmpty(leagueId) ? null : LiveContent.GetLeague(leagueId);

            // Copied from settings on each general-info update. A profile that never receives
            // general info keeps 0, which makes IsInTutorialFishing false.
            tutorialFishingCount = LiveContent.Settings.TutorialFishingCount;

            Unlock();
        }

        public string Id { get { return id; } }
        public string Name { get { return name; } }
        public string Country { get { return country; } }
        public int Rank { get { return rank; } }
        public string FacebookUserId { get { return facebookUserId; } }
        public int CaughtFishAmount { get { return caughtFishAmount; } }
        public int ComboRecord { get { return comboRecord; } }
        public int UniqueLuresAmount { get { return uniqueLuresAmount; } }

        public FisheryContentModel LastUnlockedFishery { get { return lastUnlockedFishery; } }

        public LureModel FavouriteLure { get { return favouriteLure; } }

        public int Trophies { get { return trophies; } }
        public string LeagueId { get { return leagueId; } }
        public int LastSeasonPosition { get { return lastSeasonPosition; } }
        public int BestSeasonPosition { get { return bestSeasonPosition; } }
        public int DuelWins { get { return duelWins; } }
        public LeagueContentModel League { get; private set; }

        public LureModel BestFishLure { get; private set; }

        public int HighestTrophies { get { return highestTrophies; } }
        public int LegendaryTrophies { get { return legendaryTrophies; } }

        public int Level { get { return level; } }

        /// <summary>
        /// Example: with a tutorial count of 3, a player who has caught 2 fish is still in tutorial
        /// fishing.
        /// </summary>
        public bool IsInTutorialFishing { get { return CaughtFishAmount < tutorialFishingCount; } }

        public AssetBundleEntryModel Avatar { get; }

        public string ZendeskTag { get { return zendeskTag; } }

        public PlayerLastActivityModel LastActivityModel { get { return playerLastActivityModel; } }

        public bool IsInClan { get { return !String.IsNullOrEmpty(clanName); } }
        public string ClanName { get { return clanName; } }
        public ClanAvatarContentModel ClanAvatar { get { return clanAvatar; } }
        public long ClanId { get { return clanId; } }
        public Content.Clans.ClanLeagueContentModel ClanLeague { get; private set; }
        public int PlayerId { get { return playerId; } }

        public FishRecordModel GetFishRecord(string fishId)
        {
            FishRecordModel result = null;
            // Returns null when no record exists for the fish id.
            fishRecords.TryGetValue(fishId, out result);
            return result;
        }

        public void NotifyClanKickOut()
        {
            // Only the clan name is cleared, which makes IsInClan false. The clan id, avatar and
            // league keep their values. The name is assigned directly rather than through
            // UpdateValue.
            clanName = null;
        }

        /// <summary>
        /// Returns the VIP level based on the Zendesk tag: 1 if a tag is set, otherwise 0.
        /// </summary>
        public int GetVIPLevel()
        {
            return !string.IsNullOrEmpty(this.ZendeskTag) ? 1 : 0;
        }
    }

    public class ProfileFisheryProgressModel
    {
    }
}
