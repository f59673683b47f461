/*
 * Wraps an extended gear content item with the player's server state: proficiency points, premium
 * flag, the upgrade position derived from them, one model per perk slot, and a level lock. Update
 * runs between Lock() and Unlock(). It stores points and premium first, derives the current and
 * next upgrade from the premium or regular upgrade list, and hands perk data to the matching
 * slots. It then pushes the premium flag and upgrade index into every slot so each can recompute
 * its state. Slot updates are re-raised as this model's update. Most asset, icon and translation
 * properties pick the premium or basic content entry from isPremium.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class ExtendedGearModel : ModelContentItemModel<ExtendedGearContentModel>, IExtendedGearModel
    {
        private int proficiencyPoints;
        private bool isPremium;
        private int currentUpgradeIndex;
        private int nextUpgradeIndex;

        public ExtendedGearModel(ExtendedGearContentModel gearContentModel, int playerLevel) : base(gearContentModel)
        {
            // One slot model per content slot, each holding a back-reference to this gear.
            PerkSlots = contentItem.PerkSlots.ConvertAll(p => new ExtendedGearPerkSlotModel(p, this));
            // Any change in a slot is re-raised as an update of the gear itself.
            PerkSlots.ForEach(p => p.update += SignalUpdate);

            // Starts locked when the player is below the unlock level, e.g. player level 4 against
            // unlock level 5 gives Locked = true.
            LevelLock = new LockFeatureModel(gearContentModel.LevelLock, playerLevel < gearContentModel.LevelLock.UnlockLevel);
        }

        public void Update(ExtendedGear gear, int playerLevel)
        {
            Lock();

            UpdateValue(ref proficiencyPoints, (int) gear.profficencyPoints);
            UpdateValue(ref isPremium, gear.isPremium);
            // Upgrades reads isPremium, so premium has to be stored on the previous line before
            // this search. The result is the last upgrade in list order whose threshold is met,
            // e.g. thresholds 0, 100, 250 with 120 points give index 1. It is -1 when no threshold
            // is met, which makes the next index 0.
            var modifyNextIndex = Upgrades.FindLastIndex(g => g.ProficiencyNeeded <= proficiencyPoints);
            currentUpgradeIndex = modifyNextIndex;
            // The next index stops at the last upgrade: with 3 upgrades and current index 2, next
            // stays 2, so NextUpgrade equals CurrentUpgrade at the top.
            nextUpgradeIndex = currentUpgradeIndex == Upgrades.Count - 1 ? currentUpgradeIndex : currentUpgradeIndex + 1;

            foreach (var perk in gear.perks)
            {
                // Each slot named by the message gets its perk data, and that call also marks the
                // slot as unlocked.
                PerkSlots.Find(p => p.SlotIndex == perk.slotIndex).Update(perk);
            }
            foreach (var perkSlotModel in PerkSlots)
            {
                // Runs after the perk data so every slot recomputes its state from both its perk
                // and the premium and upgrade gating.
                perkSlotModel.Update(IsPremium, CurrentUpgradeIndex);
            }

            UpdatePlayerLevel(playerLevel);

            Unlock();
        }

        public void UpdatePlayerLevel(int playerLevel)
        {
            // Same rule as in the constructor, so a level-up can relock or unlock without a full
            // Update.
            LevelLock.Locked = playerLevel < LevelLock.UnlockLevel;
        }

        public void UpdateFishery(FisheryModel fisheryModel)
        {
            Fishery = fisheryModel;
        }

        public int ProficiencyPoints
        {
            get { return proficiencyPoints; }
        }

        public bool IsPremium
        {
            get { return isPremium; }
        }

        public AssetBundleEntryModel LineModelAssetBundleEntry
        {
            get { return isPremium ? contentItem.PremiumLine : contentItem.BaseLine; }
        }

        public override AssetBundleEntryModel AssetModel
        {
            get { return isPremium ? contentItem.PremiumAssetModel : contentItem.BasicAssetModel; }
        }

        public override AssetBundleEntryModel LargeIcon
        {
            get { return isPremium ? contentItem.PremiumLargeIcon : contentItem.BasicLargeIcon; }
        }

        public override AssetBundleEntryModel SmallIcon
        {
            get { return isPremium ? contentItem.PremiumSmallIcon : contentItem.BasicSmallIcon; }
        }

        public ExtendedGearUpgradeContentModel CurrentUpgrade
        {
            // Indexes whichever list Upgrades returns at call time, so switching premium changes
            // which upgrade this is even when the index is unchanged.
            get { return Upgrades[currentUpgradeIndex]; }
        }

        public ExtendedGearUpgradeContentModel NextUpgrade
        {
            get { return Upgrades[nextUpgradeIndex]; }
        }

        public PriceContentModel PremiumUpgradePrice
        {
            get { return contentItem.PremiumUpgradePrice; }
        }

        public int CurrentUpgradeIndex
        {
            get { return currentUpgradeIndex; }
        }

        public int NextUpgradeIndex
        {
            get { return nextUpgradeIndex; }
        }

        public override string TranslationId
        {
            get { return isPremium ? contentItem.PremiumTranslationId : contentItem.BasicTranslationId; }
        }

        public List<ExtendedGearUpgradeContentModel> Upgrades
        {
            // Premium gear uses a separate upgrade list, which is why upgrade indices are
            // recomputed on every Update.
            get { return isPremium ? contentItem.PremiumUpgrades : contentItem.Upgrades; }
        }

        public List<ExtendedGearPerkSlotModel> PerkSlots { get; private set; }

        public List<ExtendedGearUpgradeContentModel> RegularUpgrades
        {
            get { return contentItem.Upgrades; }
        }

        public List<ExtendedGearUpgradeContentModel> PremiumUpgrades
        {
            get { return contentItem.PremiumUpgrades; }
        }

        public int PremiumProfficiencyMultiplier
        {
            get { return contentItem.PremiumProficiencyMultiplier; }
        }

        public FisheryModel Fishery { get; private set; }

        public AssetBundleEntryModel ExtendedGearPackIcon
        {
            get { return contentItem.ExtendedGearPackIcon; }
        }

        public AssetBundleEntryModel ContestIcon
        {
            get { return isPremium ? contentItem.PremiumDuelIcon : contentItem.BasicDuelIcon; }
        }

        public List<ExtendedGearPerkSlotModel> UnlockedPerkSlots
        {
            // Builds a new list on each read.
            get { return PerkSlots.FindAll(p => p.Unlocked); }
        }

        public List<BasePerkModel> Perks
        {
            // Only slots whose perk model reports a perk contribute, in slot order.
            get { return PerkSlots.FindAll(p => p.PerkModel.HasPerk).ConvertAll(p => p.PerkModel); }
        }

        public PerksShuffleContentModel PerksShuffle
        {
            get { return contentItem.PerksShuffle; }
        }

        public int MinLevelToUnlockRods
        {
            get { return contentItem.MinLevelToUnlockRods; }
        }

        public LockFeatureModel LevelLock { get; }

        public bool AreRodsLocked
        {
            get { return contentItem.AreRodsLocked; }
        }

        public bool RodsFullyUnlocked
        {
            // Reads the level from the global player profile rather than from the level passed to
            // Update.
            get { return contentItem.CheckIfRodsFullyUnlocked(Game.Instance.PlayerManager.Player.Profile.Level); }
        }
    }
}
