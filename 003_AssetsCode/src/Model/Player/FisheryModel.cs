/*
 * Aggregates a fishery's player progress: story quests, bosses, caught fish ids, collections,
 * lures taken from the backpack, and a link to the extended gear. The constructor wires child
 * updates into SignalUpdate, gear updates into NotifyChanged, and re-raises new story quest
 * events. Update applies a proto in a fixed order: quests, bosses, caught fish, collections, then
 * the claimable count, then it rebuilds the lure list with fresh subscriptions. ProgressValue
 * averages four completion ratios.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Model.Player
{
    public class FisheryModel : ModelContentItemModel<FisheryContentModel>
    {
        /// <summary>
        /// Built in BossIds order; GetBoss indexes into this list.
        /// </summary>
        readonly List<BossDataModel> bosses;
        LockModel fisheryLock;

        public OrderedDelegate<StoryQuestModel> newStoryQuest = new OrderedDelegate<StoryQuestModel>();

        readonly Dictionary<string, FishCollectionModel> collections =
            new Dictionary<string, FishCollectionModel>();

        /// <summary>
        /// Ids only accumulate across updates and a repeated id counts once.
        /// </summary>
        readonly HashSet<string> caughtFish = new HashSet<string>();

        /// <summary>
        /// True until FisheryLock is assigned, which then sets it to the inverse of Locked.
        /// </summary>
        bool isActive = true;
        private List<LureModel> lures = new List<LureModel>();

        public FisheryModel(FisheryContentModel contentItem, IExtendedGearModel gearModel, VisibleFishModel visibleFish, PlayerModel player) : base(contentItem)
        {
            ClaimableCollectionsCountModel = new GameObjectModel("fisheryClaimableCollectionsCountModel");

            StoryQuestsModel = new StoryQuestsModel(contentItem.StoryQuests);
            // Passes new story quest events straight to this fishery's own subscribers.
            StoryQuestsModel.newStoryQuest += newStoryQuest.Invoke;
            StoryQuestsModel.update += SignalUpdate;

            bosses = contentItem.BossIds.ConvertAll(boss => new BossDataModel(boss));

            var fisheryCollections =
                from fishCollectionContentModel in contentItem.Collections
                select new FishCollectionModel(fishCollectionContentModel, visibleFish);

            foreach (var fisheryCollection in fisheryCollections)
            {
                fisheryCollection.update += SignalUpdate;
                collections[fisheryCollection.Id] = fisheryCollection;
            }

            Player = player;
            ExtendedGearModel = gearModel;
            ExtendedGearModel.update += NotifyChanged;

            // Lure events are subscribed only inside Update, so lures filled here do not signal
            // this model before the first Update.
            FillLures(player.Backpack);
        }

        public void Update(Fishery fisheryProto, VisibleFishModel visibleFish, BackpackModel backpack)
        {
            Lock();

            StoryQuestsModel.Update(fisheryProto);
            // Each boss reads its caught state from the full list in the message.
            bosses.ForEach(boss => boss.Update(fisheryProto.caughtBosses));

            foreach (var fish in fisheryProto.caughtFish)
            {
                caughtFish.Add(fish);
            }

            // Every collection id in the message has to exist among the content collections, since
            // the dictionary indexer throws on an unknown key.
            fisheryProto.collections.ForEach(msg => collections[msg.id].Update(msg, visibleFish));
            // Sums the 0 or 1 from each collection, e.g. 2 of 5 ready gives 2. It has to follow
            // the collection updates above.
            ClaimableCollectionsCountModel.SetAmount(
                Collections.Sum(fishCollection => fishCollection.SingleClaimableCollectionCount));

            // Detaches from the old lure list before replacing it; otherwise old lures would keep
            // signalling and repeated updates would stack handlers.
            DetachFromLures();
            FillLures(backpack);
            AttachToLures();
            Unlock();
        }

        void FillLures(BackpackModel backpack)
        {
            // One entry per content lure in content order, each looked up in the backpack by id.
            lures = Lures.Select(l => backpack.GetLure(l.Id)).ToList();
        }

        public void UpdateUnlocked(bool unlocked)
        {
            IsUnlocked = unlocked;
        }

        public override int GetAmountNotification()
        {
            // Counts lures currently marked upgradeable; the list is the one filled at the latest
            // Update or in the constructor.
            return lures.Count(l => l.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE);
        }

        public PlayerModel Player { get; }

        public LockModel FisheryLock
        {
            get { return fisheryLock; }
            internal set
            {
                UpdateValue(ref fisheryLock, value);
                // Reads value.Locked, so the assigned lock has to be non-null.
                UpdateValue(ref isActive, !value.Locked);
            }
        }

        public BossDataModel GetBoss(int index)
        {
            return bosses[index];
        }


        public ExtendedGearContentModel ExtendedGearContentModel
        {
            get { return contentItem.ExtendedGear; }
        }


        public IEnumerable<LureContentModel> Lures
        {
            get { return contentItem.Lures; }
        }

        public IEnumerable<LureModel> PlayerLures
        {
            get { return lures; }
        }

        public IEnumerable<LureModel> AvailableLures
        {
            get { return lures.Where(lure => lure.IsAvailable); }
        }

        public IEnumerable<LureModel> OrderedAvailableLures
        {
            // Highest rarity first.
            get { return AvailableLures.OrderByDescending(lure => lure.Rarity); }
        }

        public IEnumerable<FishCollectionModel> Collections
        {
            get { return collections.Values; }
        }

        public int CompletedBossQuestCount
        {
            get { return bosses.Count(boss => boss.IsCaught); }
        }

        public int BossQuestCount
        {
            get { return contentItem.BossCount; }
        }

        public ProgressNotification StoryQuestProgressNotification
        {
            get { return StoryQuestsModel; }
        }

        public StoryQuestsModel StoryQuestsModel { get; }

        public IEnumerable<StoryQuestModel> StoryQuests
        {
            get { return StoryQuestsModel.Quests; }
        }

        public int CompletedStoryQuestCount
        {
            get { return StoryQuestsModel.CompletedQuestCount; }
        }

        public int StoryQuestCount
        {
            get { return contentItem.StoryQuestCount; }
        }

        public StoryQuestModel CurrentStoryQuest
        {
            get { return StoryQuestsModel.CurrentQuest; }
        }

        public int CaughtFishCount
        {
            get { return caughtFish.Count; }
        }

        public int NoSpecialFishCount
        {
            get { return contentItem.Fish.Count(f => f.Rarity != FishRarity.SPECIAL); }
        }

        public IExtendedGearModel ExtendedGearModel { get; }

        public bool IsUnlocked { get; private set; }

        public bool IsActive
        {
            get { return isActive; }
        }

        public GameObjectModel ClaimableCollectionsCountModel { get; }

        public int CompletedCollectionCount
        {
            get { return Collections.Count(collection => collection.IsCompleted); }
        }

        public int TotalCollectionCount
        {
            get { return contentItem.Collections.Count; }
        }

        public int Rank
        {
            get { return contentItem.Rank; }
        }

        public FisheryContentModel ContentItem
        {
            get { return contentItem; }
        }

        public int Index
        {
            get { return contentItem.Index; }
        }

        public float ProgressValue
        {
            get
            {
                // Equal weight for the four ratios. For example, 10 of 20 fish (0.5), 1 of 4
                // collections (0.25), 0 of 2 bosses (0) and 3 of 6 story quests (0.5) give 0.25 ×
                // 1.25 = 0.3125. Float division does not throw, so a zero total makes its term NaN
                // or infinity.
                return 0.25f *
                       (1f * CaughtFishCount / NoSpecialFishCount +
                        1f * CompletedCollectionCount / TotalCollectionCount +
                        1f * CompletedBossQuestCount / BossQuestCount +
                        1f * CompletedStoryQuestCount / StoryQuestCount);
            }
        }

        public int MinimalLevel
        {
            get { return contentItem.MinimalLevel; }
        }

        public SoundContentModel Ambient
        {
            get { return contentItem.Ambient; }
        }

        private void DetachFromLures()
        {
            foreach (var lure in lures)
            {
                lure.update -= SignalUpdate;
            }
        }

        private void AttachToLures()
        {
            foreach (var lure in lures)
            {
                lure.update += SignalUpdate;
            }
        }
    }
}
