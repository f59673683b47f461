using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Lure
{
    /// <summary>
    /// A lure: it catches one fish (none for a fishery's basic lure), is upgraded by fusing cards
    /// through its levels, and shows the look of its first level. Its fishery is linked in after
    /// the fisheries are read.
    /// </summary>
    public class LureContentModel : ModelItemContentModel
    {
        private readonly string fishId;

        public LureContentModel(LureProto msg, Dictionary<string, LureUpgradeProto> allUpgrades)
            : this(msg, msg.listOfUpgrades.Where(allUpgrades.ContainsKey).Select(id => new LureUpgradeContentModel(allUpgrades[id])).ToList())
        {
        }

        private LureContentModel(LureProto msg, List<LureUpgradeContentModel> upgrades)
            : base(msg.id, msg.translationId,
                upgrades.Count > 0 ? upgrades[0].SmallIcon : null,
                upgrades.Count > 0 ? upgrades[0].LargeIcon : null,
                upgrades.Count > 0 ? upgrades[0].AssetModel : null)
        {
            Upgrades = new LureUpgradesContentModel(upgrades);
            LureRarity rarity;
            Rarity = Enum.TryParse(msg.rank, true, out rarity) ? rarity : LureRarity.BASIC;
            fishId = msg.fishIdSpecified && msg.fishId != "" ? msg.fishId : null;
            IsTimeLimited = msg.isTimeLimited;
            IsUseAmountLimited = msg.isConsumable;
            SellPrice = msg.sellPrice == null ? null : new SinglePriceContentModel(msg.sellPrice);
        }

        public LureUpgradesContentModel Upgrades { get; private set; }
        public LureRarity Rarity { get; private set; }
        public bool IsTimeLimited { get; private set; }
        public bool IsUseAmountLimited { get; private set; }
        public SinglePriceContentModel SellPrice { get; private set; }

        public FisheryContentModel Fishery { get; set; }

        /// <summary>The fish this lure catches, or null for a lure of no fish.</summary>
        public FishContentModel Fish { get { return fishId == null ? null : LiveContent.GetFish(fishId); } }

        public bool IsWeightValueAvailable { get { return Fish != null; } }

        public AssetBundleEntryModel FishIcon { get { return Fish == null ? null : Fish.SmallIcon; } }

        public List<string> Tags { get { return Fish == null ? new List<string>() : Fish.Tags; } }

        public string RawNameText { get { return TranslationId; } }

        public string NameText { get { return Lockit.GetLockit(TranslationId); } }
    }
}
