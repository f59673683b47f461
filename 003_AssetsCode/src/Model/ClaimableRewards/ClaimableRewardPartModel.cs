/*
 * Builds the view of one part of a claimable reward from its proto. Each lure, buff, gear, booster
 * and rod is resolved through the backpack or live content and stored in typed lists, which are
 * then merged into combined lists. Amount lookups read only the first matching entry and return 0
 * when there is none. Callers can mark the part claimed, add up gained lure amounts and record the
 * lure picked for each draft. GetItemsToSummary then combines the fixed items with the recorded
 * draft picks.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using ResourceType = Assets.Code.Enums.ResourceType;
using Assets.Code.Utils;

namespace Assets.Code.Model.ClaimableRewards
{
    
    public class ClaimableRewardPartModel
    {
        public int Id { get; }
        public ClaimableRewardBoosterInfoModel BoosterInfo { get; }
        public List<ClaimableRewardItemModel<LureModel>> Lures { get; }
        public List<ClaimableRewardItemModel<BuffModel>> Buffs { get; }
        public List<ClaimableRewardItemModel<ResourceType>> Resources { get; }
        public List<ClaimableRewardExtendedGearItemModel> ExtendedGears { get; }
        public List<ClaimableRewardExtendedGearItemModel> PremiumExtendedGears { get; }
        public List<ClaimableRewardItemModel<TimedBoosterContentModel>> TimedBoosters { get; }

        public List<ClaimableRewardItemModel> AllItems { get; }
        public List<ClaimableRewardItemModel> AllItemsWithoutLuresAndRods { get; }
        public bool IsClaimed { get; private set; }
        public bool IsMainPart { get; }
        /// <summary>
        /// Running total of gained amounts per lure id. It starts empty in the constructor, and ids
        /// that were never saved read as 0.
        /// </summary>
        private Dictionary<string, int> gainedLuresAmount;
        public ParametrizedTranslationModel Description { get; }

        /// <summary>
        /// Each of these returns the amount of the first resource entry of that type, or 0 when the
        /// part has none.
        /// </summary>
        public int SC => GetAmount(Resources, ResourceType.SOFT_CURRENCY);
        public int HC => GetAmount(Resources, ResourceType.HARD_CURRENCY);
        public int EXP => GetAmount(Resources, ResourceType.EXPERIENCE);

        /// <summary>
        /// The item of the first timed booster entry, or the default value when the list is empty.
        /// </summary>
        public TimedBoosterContentModel TimedBooster => GetFirstItem(TimedBoosters);
        
        /// <summary>
        /// Draft picks added by SaveDraftedLure, one entry per call. The list starts empty and is
        /// not filled from the proto.
        /// </summary>
        public List<ClaimRewardSingleDraftLures> DraftedLures { get; }
        public List<ClaimableRewardSingleDraftLuresModel> DraftLures { get; private set; }
        public List<ClaimableRewardItemModel<RodModel>> Rods { get; private set; }
        
        public ClaimableRewardPartModel(ClaimableRewardPart proto, BackpackModel backpack, bool isMainPart,
            ParametrizedTranslationModel description)
        {
            Id = proto.id;
            BoosterInfo = new ClaimableRewardBoosterInfoModel(proto.boosterInfo);
            // OrderBy is stable, so lures are sorted ascending by rarity and lures of equal rarity
            // keep their proto order. Rods below are sorted the same way, ascending by level.
            Lures = proto.lures
                .Select(lure => CreateLureItem(lure, backpack))
                .OrderBy(item => item.Lure.Rarity)
                .ToList();
            Buffs = proto.buffs
                .Select(buff => CreateBuffItem(buff, backpack))
                .ToList();
            Resources = proto.resources
                .Select(res => CreateResourceItem(res))
                .ToList();
            ExtendedGears = proto.extendedGears
                .Select(gear => CreateExtendedGearItem(gear, backpack))
                .ToList();
            PremiumExtendedGears = proto.premiumExtendedGears
                .Select(gear => CreatePremiumExtendedGearItem(gear, backpack))
                .ToList();
            TimedBoosters = proto.timedBoosters
                .Select(booster => CreateTimedBoosterItem(booster))
                .ToList();
            DraftLures = proto.draftLures
                .Select(singleDraftLures => CreateSingleDraftLuresModel(singleDraftLures, backpack))
                .ToList();
            Rods = proto.rods
                .Select(rod => CreateRodItem(rod, backpack))
                .OrderBy(item => item.Rod.Level)
                .ToList();

            Description = description;
            
            // Order of entries: resources, buffs, extended gears, premium gears, then timed
            // boosters. AllItems starts from a copy of this list.
            AllItemsWithoutLuresAndRods = new List<ClaimableRewardItemModel>();
            AllItemsWithoutLuresAndRods.AddRange(Resources.Select(r => r));
            AllItemsWithoutLuresAndRods.AddRange(Buffs.Select(b => b));
            AllItemsWithoutLuresAndRods.AddRange(ExtendedGears.Select(g => g));
            AllItemsWithoutLuresAndRods.AddRange(PremiumExtendedGears.Select(g => g));
            AllItemsWithoutLuresAndRods.AddRange(TimedBoosters.Select(t => t));

            AllItems = new List<ClaimableRewardItemModel>(AllItemsWithoutLuresAndRods);
            AllItems.AddRange(Rods.Select(t => t));
            AllItems.AddRange(Lures.Select(l => l));
            // Every option of every draft is added, not only the picked ones. A draft offering
            // three lures adds three items.
            AllItems.AddRange(DraftLures.SelectMany(d => d.Lures.Select(l => l)));
            
            IsClaimed = proto.isClaimed;
            IsMainPart = isMainPart;
            // Draft picks and gained amounts start empty even when the proto is already claimed.
            DraftedLures = new List<ClaimRewardSingleDraftLures>();
            gainedLuresAmount = new Dictionary<string, int>();
        }

        /// <summary>
        /// Only sets the flag to true; nothing here sets it back to false.
        /// </summary>
        public void NotifyClaimed()
        {
            IsClaimed = true;
        }
        
        /// <summary>
        /// Only the first lure entry with this id counts. With entries of amounts 2 and 3 for the
        /// same id, the result is 2.
        /// </summary>
        public int GetLureAmount(string lureId)
        {
            return GetAmount(Lures, l => l.Id == lureId);
        }

        public int GetBuffAmount(string buffId)
        {
            return GetAmount(Buffs, b => b.Id == buffId);
        }

        public int GetBuffAmount(BuffType buffType)
        {
            return GetAmount(Buffs, b => b.Type == buffType);
        }

        public int GetResourceAmount(ResourceType res)
        {
            return GetAmount(Resources, r => r == res);
        }

        public int GetGainedLureAmount(LureModel lure)
        {
            // TryGetValue leaves amount at 0 when the id is missing, and that 0 is returned.
            gainedLuresAmount.TryGetValue(lure.Id, out int amount);
            return amount;
        }

        /// <summary>
        /// Adds to the running total rather than replacing it. Saving 2 and then 3 for the same
        /// lure stores 5.
        /// </summary>
        public void SaveGainedLureAmount(LureModel lure, int gainedAmount)
        {
            int amount = GetGainedLureAmount(lure);
            gainedLuresAmount[lure.Id] = amount + gainedAmount;
        }

        /// <summary>
        /// Draft ids are not checked for repeats. IsDraftSaved lets a caller test for one first.
        /// </summary>
        public void SaveDraftedLure(int draftId, LureModel lure)
        {
            DraftedLures.Add(new ClaimRewardSingleDraftLures
            {
                draftId = draftId,
                lure = lure.Id
            });
        }

        public bool IsDraftSaved(int draftId)
        {
            return DraftedLures.Exists(item => item.draftId == draftId);
        }

        /// <summary>
        /// Order of the result: the non-lure, non-rod items; then rods and lures reversed, so
        /// highest level and highest rarity come first; then the picked draft lures in reverse
        /// AllItems order. A picked draft lure is left out when any item already in the result has
        /// the same lure id. For example, if lure x is both a fixed reward and a draft pick, only
        /// the fixed entry appears.
        /// </summary>
        public List<ClaimableRewardItemModel> GetItemsToSummary()
        {
            List<ClaimableRewardItemModel> summaryItems = new List<ClaimableRewardItemModel>(AllItemsWithoutLuresAndRods);
            summaryItems.AddRange(Rods.Select(r => r).Reverse());
            summaryItems.AddRange(Lures.Select(l => l).Reverse());
            // A draft item is kept only when a saved pick matches both its draft id and its lure
            // id.
            List<ClaimableRewardItemModel> draftItems = AllItems
                .FindAll(item => item.IsDraftItem && DraftedLures
                                     .Exists(drafted => drafted.draftId == item.DraftId && drafted.lure == item.Lure.Id));
            draftItems.Reverse();
            draftItems.ForEach(draftItem =>
            {
                // The summary list grows as picks are added, so a second pick with the same lure
                // id is also skipped.
                if (!summaryItems.Exists(item => item.Lure != null && item.Lure.Id == draftItem.Lure.Id))
                {
                    summaryItems.Add(draftItem);
                }
            });
            return summaryItems;
        }
        
        private ClaimableRewardItemModel<LureModel> CreateLureItem(ClaimableRewardItem item,
            BackpackModel backpack)
        {
            return new ClaimableRewardLureItemModel(backpack.GetLure(item.id), item.amount,
                LiveContent.GetPackElement(PackElementType.LURE, item.id));
        }

        /// <summary>
        /// Every option of a draft shares the draft's amount and id. That id is what
        /// GetItemsToSummary matches picks against.
        /// </summary>
        private ClaimableRewardDraftLureItemModel CreateDraftLureItem(string id, int amount, BackpackModel backpack, int draftId)
        {
            return new ClaimableRewardDraftLureItemModel(backpack.GetLure(id), amount,
                LiveContent.GetPackElement(PackElementType.LURE, id), draftId);
        }
        
        private ClaimableRewardItemModel<BuffModel> CreateBuffItem(ClaimableRewardItem item,
            BackpackModel backpack)
        {
            return new ClaimableRewardBuffItemModel(backpack.GetBuff(item.id), item.amount,
                LiveContent.GetPackElement(PackElementType.BUFF, item.id));
        }

        private ClaimableRewardItemModel<ResourceType> CreateResourceItem(ClaimableRewardResourceItem item)
        {
            // The proto resource type is converted to the content enum both for the item and for
            // the pack element lookup.
            return new ClaimableRewardResourceItemModel(item.type.ToContentModel(), item.amount,
                LiveContent.GetResourcePackElement(item.type.ToContentModel()));
        }
        
        private ClaimableRewardExtendedGearItemModel CreateExtendedGearItem(ClaimableRewardItem item,
            BackpackModel backpack)
        {
            // Plain and premium gears are built from the same backpack lookup. They differ only in
            // the pack element type and the flag passed last.
            return new ClaimableRewardExtendedGearItemModel(backpack.GetExtendedGear(item.id), item.amount,
                LiveContent.GetPackElement(PackElementType.GEAR, item.id), false);
        }
        
        private ClaimableRewardExtendedGearItemModel CreatePremiumExtendedGearItem(ClaimableRewardItem item,
            BackpackModel backpack)
        {
            return new ClaimableRewardExtendedGearItemModel(backpack.GetExtendedGear(item.id), item.amount,
                LiveContent.GetPackElement(PackElementType.PREMIUM_GEAR, item.id), true);
        }

        private ClaimableRewardItemModel<TimedBoosterContentModel> CreateTimedBoosterItem(ClaimableRewardItem item)
        {
            return new ClaimableRewardItemModel<TimedBoosterContentModel>(LiveContent.GetTimedBooster(item.id),
                item.amount, LiveContent.GetPackElement(PackElementType.TIMED_BOOSTER, item.id));
        }

        private ClaimableRewardSingleDraftLuresModel CreateSingleDraftLuresModel(ClaimableRewardSingleDraftLures item,
            BackpackModel backpack)
        {
            // Each lure id in the draft becomes one draft item that carries the draft's shared
            // amount and draftId.
            return new ClaimableRewardSingleDraftLuresModel(item.lures
                .Select(lureId => CreateDraftLureItem(lureId, item.amount, backpack, item.draftId))
                .ToList());
        }

        private ClaimableRewardItemModel<RodModel> CreateRodItem(Rod rod, BackpackModel backpack)
        {
            // Rods always have amount 1, and their pack element is looked up by the rod's
            // contentId.
            return new ClaimableRewardRodItemModel(backpack.CreateRodModel(rod), 1,
                LiveContent.GetPackElement(PackElementType.ROD, rod.contentId));
        }
        
        /// <summary>
        /// Returns the Amount of the first item whose Item matches the predicate, or 0 when nothing
        /// matches or the list is empty.
        /// </summary>
        private int GetAmount<T>(List<ClaimableRewardItemModel<T>> itemList, System.Predicate<T> predicate)
        {
            ClaimableRewardItemModel<T> item = itemList.FirstOrDefault(t => predicate.Invoke(t.Item));
            if (item == null)
            {
                return 0;
            }
            return item.Amount;
        }
        
        private int GetAmount<T>(List<ClaimableRewardItemModel<T>> itemList, T value)
        {
            // Same as the predicate overload, but matches with Equals against the given value. For
            // ResourceType this compares enum values.
            ClaimableRewardItemModel<T> item = itemList.FirstOrDefault(i => i.Item.Equals(value));
            if (item == null)
            {
                return 0;
            }
            return item.Amount;
        }

        private T GetFirstItem<T>(List<ClaimableRewardItemModel<T>> itemList)
        {
            // The always-true match gives index 0 for a non-empty list and -1 for an empty one.
            int index = itemList.FindIndex(item => true);
            if (index < 0)
            {
                return default(T);
            }
            return itemList[index].Item;
        }
        
        public override string ToString()
        {
            return string.Format("[ClaimableRewardPartModel: Id={0}]", Id);
        }
    }
}
