/*
 * Builds a gear record from its proto plus shared tables of upgrade steps and shuffles that must
 * already exist. Upgrade and shuffle ids the tables lack are dropped without error. The
 * constructor then derives the numbered perk slots from the basic and premium step lists.
 * LevelLock is recomputed on each read by scanning all fisheries, and CheckIfRodsFullyUnlocked
 * compares a player level with the rod lock.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.ExtendedGear
{
    /// <summary>
    /// The gear of a fishery, in a basic and a premium line (each with its own look, name and
    /// upgrade steps). The steps open perk slots; the rods of the gear may stay locked below a
    /// player level.
    /// </summary>
    public class ExtendedGearContentModel : ModelItemContentModel
    {
        /// <summary>
        /// Both dictionaries must already hold every upgrade and shuffle this gear names, because
        /// ids are resolved only here and missing ones are never looked up again.
        /// </summary>
        public ExtendedGearContentModel(ExtendedGearProto msg, Dictionary<string, ExtendedGearUpgradeContentModel> allUpgrades,
            Dictionary<string, ExtendedGearShuffleContentModel> allShuffles)
            : base(msg.id, msg.basicTranslationId, AssetBundleEntryModel.Create(msg.basicSmallIconAssetBundleEntry),
                AssetBundleEntryModel.Create(msg.basicLargeIconAssetBundleEntry), AssetBundleEntryModel.Create(msg.basicGearModelAssetBundleEntry))
        {
            // The basic translation id is also the base item's translation id, so the item's
            // default name is the basic line's.
            BasicTranslationId = msg.basicTranslationId;
            PremiumTranslationId = msg.premiumTranslationId;
            BasicSmallIcon = AssetBundleEntryModel.Create(msg.basicSmallIconAssetBundleEntry);
            BasicLargeIcon = AssetBundleEntryModel.Create(msg.basicLargeIconAssetBundleEntry);
            BasicAssetModel = AssetBundleEntryModel.Create(msg.basicGearModelAssetBundleEntry);
            BasicDuelIcon = AssetBundleEntryModel.Create(msg.basicContestIconAssetBundleEntry);
            BaseLine = AssetBundleEntryModel.Create(msg.lineModelAssetBundleEntry);
            PremiumSmallIcon = AssetBundleEntryModel.Create(msg.premiumSmallIconAssetBundleEntry);
            PremiumLargeIcon = AssetBundleEntryModel.Create(msg.premiumLargeIconAssetBundleEntry);
            PremiumAssetModel = AssetBundleEntryModel.Create(msg.premiumGearModelAssetBundleEntry);
            PremiumDuelIcon = AssetBundleEntryModel.Create(msg.premiumContestIconAssetBundleEntry);
            PremiumLine = AssetBundleEntryModel.Create(msg.premiumLineModelAssetBundleEntry);
            ExtendedGearPackIcon = AssetBundleEntryModel.Create(msg.gearPackIcon);
            PremiumUpgradePrice = new PriceContentModel(msg.premiumUpgradePrice);
            PremiumProficiencyMultiplier = msg.profficiencyMultiplier;
            AreRodsLocked = msg.areRodsLocked;
            MinLevelToUnlockRods = msg.minLevelToUnlockRods;
            // Null when the message has no shuffle block, so callers must check before reading
            // Shuffles.
            PerksShuffle = msg.perksShuffle == null ? null : new PerksShuffleContentModel(msg.perksShuffle, allShuffles);

            // A basic step is kept only when it is flagged available for basic and present in
            // allUpgrades; the order follows msg.upgrades.
            Upgrades = msg.upgrades.Where(u => u.isAvailableForBasic && allUpgrades.ContainsKey(u.upgradeId)).Select(u => allUpgrades[u.upgradeId]).ToList();
            // Premium steps only need to exist in the table; unknown ids are skipped.
            PremiumUpgrades = msg.premiumUpgrades.Where(allUpgrades.ContainsKey).Select(id => allUpgrades[id]).ToList();

            // Each perk an upgrade step names opens one slot, numbered in order over the basic
            // line and then the premium line.
            PerkSlots = new List<ExtendedGearPerkSlotContentModel>();
            // Each slot's index is PerkSlots.Count before it is added, so indices run 0, 1, 2
            // without gaps. For example, basic steps with 2 and 1 perks give slots 0 and 1 (first
            // step) and 2 (second step).
            foreach (var upgrade in Upgrades)
                upgrade.Perks.ForEach(p => PerkSlots.Add(new ExtendedGearPerkSlotContentModel(this, PerkSlots.Count, false, upgrade)));
            // Premium slots continue after the last basic slot, so in the example above a premium
            // step with 2 perks gets slots 3 and 4.
            foreach (var upgrade in PremiumUpgrades)
                upgrade.Perks.ForEach(p => PerkSlots.Add(new ExtendedGearPerkSlotContentModel(this, PerkSlots.Count, true, upgrade)));
        }

        public string BasicTranslationId { get; private set; }
        public string PremiumTranslationId { get; private set; }
        public AssetBundleEntryModel BasicSmallIcon { get; private set; }
        public AssetBundleEntryModel BasicLargeIcon { get; private set; }
        public AssetBundleEntryModel BasicAssetModel { get; private set; }
        public AssetBundleEntryModel BasicDuelIcon { get; private set; }
        public AssetBundleEntryModel BaseLine { get; private set; }
        public AssetBundleEntryModel PremiumSmallIcon { get; private set; }
        public AssetBundleEntryModel PremiumLargeIcon { get; private set; }
        public AssetBundleEntryModel PremiumAssetModel { get; private set; }
        public AssetBundleEntryModel PremiumDuelIcon { get; private set; }
        public AssetBundleEntryModel PremiumLine { get; private set; }
        public AssetBundleEntryModel ExtendedGearPackIcon { get; private set; }
        public PriceContentModel PremiumUpgradePrice { get; private set; }
        public int PremiumProficiencyMultiplier { get; private set; }
        public bool AreRodsLocked { get; private set; }
        public int MinLevelToUnlockRods { get; private set; }
        public PerksShuffleContentModel PerksShuffle { get; private set; }

        public List<ExtendedGearUpgradeContentModel> Upgrades { get; private set; }
        public List<ExtendedGearUpgradeContentModel> PremiumUpgrades { get; private set; }
        public List<ExtendedGearPerkSlotContentModel> PerkSlots { get; private set; }

        /// <summary>
        /// The gear unlocks with the first fishery that uses it, at that fishery's level.
        /// </summary>
        public LockFeatureContentModel LevelLock
        {
            get
            {
                // Takes the first fishery in AllFisheries order whose gear is this same instance,
                // compared by reference.
                var fishery = LiveContent.AllFisheries.FirstOrDefault(f => f.ExtendedGear == this);
                // A gear no fishery uses gets level 0, so it is not held back by level.
                return new LockFeatureContentModel(fishery == null ? 0 : fishery.MinimalLevel, null);
            }
        }

        public bool CheckIfRodsFullyUnlocked(int playerLevel)
        {
            // Rods are unlocked when the gear never locks them or the player level reaches the
            // minimum; with MinLevelToUnlockRods 10, level 9 stays locked and level 10 unlocks.
            return !AreRodsLocked || playerLevel >= MinLevelToUnlockRods;
        }
    }
}
