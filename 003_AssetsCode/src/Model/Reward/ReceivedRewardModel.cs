/*
 * Turns a protobuf reward message into grouped, sorted lists of pack elements plus gold, diamond
 * and XP totals. CreateFromRewardProto is the only code that fills the lists. It converts
 * boosters, items, resources and random-lure rewards through the content and backpack models,
 * recursing into each opened booster's own reward. It then calls Accumulate, which builds the
 * combined PackElements and RawPackElements lists. An instance from the public constructor has
 * null lists, so the accessors and ToString need one made by the factory. Random lures are kept
 * twice: summed per rarity as pack elements, and listed one by one as lures.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.Model.Reward
{
    public class ReceivedRewardModel
    {
        public List<PackElementModel> PackElements { get; private set; }
        public List<PackElementModel> RawPackElements { get; private set; }

        public List<PackElementModel> ItemElements { get; private set; }
        public List<PackElementModel> ResourceElements { get; private set; }
        public List<BoosterElementModel> BoosterElements { get; private set; }
        public List<PackElementModel> RandomLureElements { get; private set; }
        public List<LureFromBoosterModel> RandomLures { get; private set; }

        /// <summary>
        /// Recomputed on every access, returning a new list each time. The cast depends on the
        /// factory creating a LurePackElementModel for every LURE item.
        /// </summary>
        public List<LurePackElementModel> LuresElements
        {
            get
            {
                return ItemElements
                .Where(element => element.Type == PackElementType.LURE)
                .ToList()
                .ConvertAll((element) => (LurePackElementModel)element);
            }
        }

        public int SC
        {
            get
            {
                return sc;
            }
        }
        public int HC
        {
            get
            {
                return hc;
            }
        }
        public int XP
        {
            get
            {
                return xp;
            }
        }

        /// <summary>
        /// Set only by the factory, from the GOLD, DIAMONDS and XP resource entries. Each is zero
        /// when its entry is missing.
        /// </summary>
        private int sc;
        private int hc;
        private int xp;

        public ReceivedRewardModel()
        {
        }

        public static ReceivedRewardModel CreateFromRewardProto(Proto.Reward rewardProto, ContentModel content, BackpackModel backpack)
        {
            // A null message gives a null model. This also makes the nested call for an opened
            // booster return null when that booster has no reward.
            if(rewardProto == null)
            {
                return null;
            }

            ReceivedRewardModel rewardModel = new ReceivedRewardModel();

            // Each booster entry becomes one element whose Cards hold one OpenedBoosterModel per
            // opened booster. All those cards share the booster content model looked up once by
            // id.
            rewardModel.BoosterElements = rewardProto.boosters.ConvertAll((boosterElement) =>
            {
                var openedBoosterContentModel = content.GetBooster(boosterElement.id);

                return new BoosterElementModel(
                    content.GetPackElement(PackElementType.BOOSTER, boosterElement.id),
                    boosterElement.amount,
                    boosterElement.boosterContent.Select((openedBooster) =>
                    {
                        // Recursive call: the opened booster's reward is converted with the same
                        // content and backpack, so it gets its own sorted lists and totals.
                        return new OpenedBoosterModel(
                            openedBooster.lures.ConvertAll((msg) => new LureFromBoosterModel(backpack.GetLure(msg.lureId), msg.amount)),
                            CreateFromRewardProto(openedBooster.reward, content, backpack),
                            openedBoosterContentModel
                        );
                    }).ToList()
                );
            });

            // LURE items get the specialised model carrying the player's lure from the backpack,
            // which LuresElements later casts back. Other types use the plain model. Amounts are
            // cast to int.
            rewardModel.ItemElements = rewardProto.items.ConvertAll((itemElement) =>
            {
                var type = itemElement.type.ToContentModel();

                return type == PackElementType.LURE ? 
                    new LurePackElementModel(content.GetLurePackElement(itemElement.id), (int)itemElement.amount, backpack.GetLure(itemElement.id)) : 
                    new PackElementModel(content.GetPackElement(type, itemElement.id), (int)itemElement.amount);
            });
            rewardModel.ResourceElements = rewardProto.resources.ConvertAll((resourceElement) =>
                new PackElementModel(content.GetResourcePackElement(resourceElement.type.ToContentModel()), (int)resourceElement.amount));
            rewardModel.RandomLureElements = new List<PackElementModel>();
            rewardModel.RandomLures = new List<LureFromBoosterModel>();
            // Each random-lure reward adds per-rarity summary elements and also appends every
            // individual lure to RandomLures.
            rewardProto.randomLures.ForEach((rl) =>
            {
                AddRandomLures(rewardModel, rl, backpack, content);
                rl.lures.ForEach((l) =>
                {
                    rewardModel.RandomLures.Add(new LureFromBoosterModel(backpack.GetLure(l.lureId), l.amount));
                });
            });

            // Find returns the first match, so if GOLD appears twice only the first amount counts
            // here, while ResourceElements keeps both entries.
            var sc = rewardProto.resources.Find(r => r.type == Proto.ResourceType.GOLD);
            rewardModel.sc = sc != null ? (int)sc.amount : 0;
            var hc = rewardProto.resources.Find(r => r.type == Proto.ResourceType.DIAMONDS);
            rewardModel.hc = hc != null ? (int)hc.amount : 0;
            var xp = rewardProto.resources.Find(r => r.type == Proto.ResourceType.XP);
            rewardModel.xp = xp != null ? (int)xp.amount : 0;

            // Must run after all four lists are assigned, because Accumulate reads every one of
            // them.
            rewardModel.Accumulate(); 

            return rewardModel;
        }

        /// <summary>
        /// Matches by comparing the element Id with the enum name, so it only finds resources whose
        /// pack element id equals that name. It takes the first such element and returns 0 when
        /// none matches.
        /// </summary>
        public int GetResourceAmount(Enums.ResourceType resourceType)
        {
            string resourceTypeString = resourceType.ToString();
            PackElementModel packElementModel = ResourceElements.FirstOrDefault((resourcePackElement) => { return resourcePackElement.Id == resourceTypeString; });
            return packElementModel != null ? packElementModel.Amount : 0;
        }

        /// <summary>
        /// Order matters: AccumulateElements assigns PackElements, whose Count
        /// AccumulateRawElements then uses as the initial capacity.
        /// </summary>
        private void Accumulate()
        {
            AccumulateElements();
            AccumulateRawElements();
        }

        private static void AddRandomLures(ReceivedRewardModel rewardModel, RandomLuresReward r, BackpackModel backpack, ContentModel content)
        {
            // Walks every RarityEnum value and adds an element only for rarities with a positive
            // total. For example, 2 common and 3 epic lures yield two elements, with amounts 2 and
            // 3.
            foreach(RarityEnum i in System.Enum.GetValues(typeof(RarityEnum)))
            {
                int amount = CalculateLure(r.lures, i, backpack);
                if(amount > 0)
                {
                    PackElementModel element = new PackElementModel(content.GetRandomLurePackElement(r.id, i), amount);
                    rewardModel.RandomLureElements.Add(element);
                }
            }
        }

        private static int CalculateLure(List<LureFromBooster> lures, RarityEnum rarity, BackpackModel backpack)
        {
            // Sums the amounts of lures whose backpack rarity matches. For example, lures (A
            // common, 1), (B common, 2) and (C rare, 4) give 3 for COMMON.
            return lures.Sum((l) => CompareRarity(backpack.GetLure(l.lureId).Rarity, rarity) ? l.amount : 0);
        }

        private static bool CompareRarity(LureRarity r1, RarityEnum r2)
        {
            // Pairs the two rarity enums by explicit name. A LureRarity value not listed here
            // never matches, so its lures count toward no random-lure element.
            return r1 == LureRarity.COMMON && r2 == RarityEnum.COMMON || r1 == LureRarity.EPIC && r2 == RarityEnum.EPIC || r1 == LureRarity.RARE && r2 == RarityEnum.RARE || r1 == LureRarity.MYTHICAL && r2 == RarityEnum.MYTHICAL || r1 == LureRarity.LEGENDARY && r2 == RarityEnum.LEGENDARY || r1 == LureRarity.SPECIAL && r2 == RarityEnum.SPECIAL;
        }

        /// <summary>
        /// Runs after AccumulateElements, so each group is already sorted when copied; the combined
        /// list is then sorted as a whole.
        /// </summary>
        private void AccumulateRawElements()
        {
            List<PackElementModel> rawPackElements = new List<PackElementModel>(PackElements.Count);

            rawPackElements.AddRange(ItemElements);
            rawPackElements.AddRange(ResourceElements);
            rawPackElements.AddRange(BoosterElements.Cast<PackElementModel>().ToList());
            rawPackElements.AddRange(RandomLureElements);

            // Uses the default comparer, so PackElementModel must be comparable or Sort throws.
            rawPackElements.Sort();
            RawPackElements = rawPackElements;
        }

        private void AccumulateElements()
        {
            List<PackElementModel> packElements = new List<PackElementModel>();

            packElements.AddRange(ItemElements);
            packElements.AddRange(ResourceElements);
            packElements.AddRange(BoosterElements.Cast<PackElementModel>().ToList());
            packElements.AddRange(RandomLureElements);

            // PackElements is this same list instance, so the sort below reorders it in place.
            PackElements = packElements;

            // These sorts happen after the groups were copied into packElements, so the group
            // lists and the combined list are sorted separately.
            ItemElements.Sort();
            ResourceElements.Sort();
            BoosterElements.Sort();
            RandomLureElements.Sort();
            PackElements.Sort();
        }

        /// <summary>
        /// Builds debug text: a header line per group, followed by indented "id (amount)" lines.
        /// Random lures use the id of the lure itself.
        /// </summary>
        public override string ToString()
        {
            var debugString = new StringBuilder();
            AddPackElementDebugString(debugString, ItemElements, "Items");
            AddPackElementDebugString(debugString, ResourceElements, "Resources"); 
            AddPackElementDebugString(debugString, BoosterElements.Cast<PackElementModel>().ToList(), "Boosters");
            AddPackElementDebugString(debugString, RandomLureElements, "Random lures element");
            AddDebugString(debugString, LuresElements, "Received lures", e => e.Id + " ("+e.Amount+")");
            AddDebugString(debugString, RandomLures, "Received random lures", e => e.Lure.Id + " ("+e.Amount+")");
            return debugString.ToString();
        }

        private static void AddPackElementDebugString(StringBuilder builder, List<PackElementModel> elements, string header)
        {
            AddDebugString(builder, elements, header, e => e.Id + " (" + e.Amount + ")");
        }

        /// <summary>
        /// The header is written even for an empty list, and each element line is indented by four
        /// spaces.
        /// </summary>
        private static void AddDebugString<T>(StringBuilder builder, List<T> elements, string header, Converter<T, string> action)
        {
            builder.AppendLine(header);
            elements.ForEach((e) =>
            {
                builder.Append("    ");
                builder.AppendLine(action(e));
            });
        }
    }
}
