using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>
    /// A fishery: its fish (bosses among them), its lures (its basic lure and the lure of each
    /// fish), its fish collections and story quests, its extended gear and the level that unlocks
    /// it. Fish, lures and story quests are linked in after all tables are read.
    /// </summary>
    public class FisheryContentModel : ModelItemContentModel
    {
        /// <summary>Orders fisheries by their Order.</summary>
        public class Comparer : IComparer<FisheryContentModel>
        {
            public int Compare(FisheryContentModel x, FisheryContentModel y)
            {
                return x.Order.CompareTo(y.Order);
            }
        }

        private readonly List<string> fishIds;
        private readonly List<string> bossIds;
        private readonly string extendedGearId;
        private readonly string defaultLureId;
        private readonly string storyQuestsGroupId;

        public FisheryContentModel(FisheryProto msg)
            : base(msg.id, msg.translationId, AssetBundleEntryModel.Create(msg.smallIconAssetBundleEntry),
                AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry), AssetBundleEntryModel.Create(msg.modelAssetBundleEntry))
        {
            DescriptionId = msg.descriptionId;
            Order = msg.order;
            Rank = msg.rank;
            MinimalLevel = msg.minimalLevel == null ? 0 : msg.minimalLevel.level;
            fishIds = msg.listOfFish;
            bossIds = msg.bossesData.ConvertAll(b => b.bossId);
            extendedGearId = msg.eqId;
            defaultLureId = msg.defaultLure;
            storyQuestsGroupId = msg.storyQuestsGroupId;
            UnlockRewardId = msg.unlockReward;
            Ambient = msg.ambient == null ? null : new SoundContentModel(msg.ambient);
            Collections = msg.fishCollections.ConvertAll(c => new FishCollectionContentModel(c));
            Fish = fishIds.Select(LiveContent.GetFish).Where(f => f != null).ToList();
            BossIds = bossIds.Select(LiveContent.GetFish).Where(f => f != null).ToList();
            Lures = new List<LureContentModel>();
            StoryQuests = new List<StoryQuestContentModel>();
        }

        public string DescriptionId { get; private set; }
        public string Name { get { return Utils.Lockit.GetLockit(TranslationId); } }
        public int Order { get; private set; }
        public int Rank { get; private set; }
        public int MinimalLevel { get; private set; }
        public string UnlockRewardId { get; private set; }
        public SoundContentModel Ambient { get; private set; }
        public List<FishCollectionContentModel> Collections { get; private set; }

        /// <summary>0-based place among all fisheries by Order; set when the fisheries are read.</summary>
        public int Index { get; set; }

        public List<FishContentModel> Fish { get; private set; }

        /// <summary>The boss fish of the fishery.</summary>
        public List<FishContentModel> BossIds { get; private set; }
        public int BossCount { get { return BossIds.Count; } }

        public List<LureContentModel> Lures { get; private set; }
        public LureContentModel DefaultLure { get { return LiveContent.GetLure(defaultLureId); } }

        public ExtendedGearContentModel ExtendedGear { get { return LiveContent.GetExtendedGear(extendedGearId); } }

        public List<StoryQuestContentModel> StoryQuests { get; private set; }
        public int StoryQuestCount { get { return StoryQuests.Count; } }

        /// <summary>
        /// Collects the fishery's lures: its basic lure first, then the lure of each of its fish.
        /// Runs once every fish knows its lure.
        /// </summary>
        public void SetupLures()
        {
            Lures = new List<LureContentModel>();
            var defaultLure = defaultLureId == null ? null : LiveContent.GetLure(defaultLureId);
            if (defaultLure != null)
                Lures.Add(defaultLure);
            Lures.AddRange(Fish.Where(f => f.Lure != null && f.Lure != defaultLure).Select(f => f.Lure));
        }

        /// <summary>Takes the story quests of the fishery's story quest group.</summary>
        public void UpdateWithRewards(Dictionary<string, StoryQuestsGroupContentModel> storyQuestsGroups)
        {
            StoryQuestsGroupContentModel group;
            if (storyQuestsGroupId != null && storyQuestsGroups.TryGetValue(storyQuestsGroupId, out group))
                StoryQuests = group.StoryQuests;
        }
    }
}
