/*
 * Merges a server Gear proto into static gear content for one piece of player gear. Update copies
 * proficiency and premium, takes the current upgrade as the last one whose required proficiency is
 * met, and queues one level-up message per newly passed upgrade, except on the first update. It
 * then feeds each perk slot its proto and the premium flag and upgrade index, all between Lock and
 * Unlock. Most asset, icon, translation and upgrade properties pick premium or basic content from
 * the premium flag, and slot changes bubble up as updates of this gear.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Item;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class GearModel : ModelContentItemModel<GearContentModel>, IGearModel
    {
        /// <summary>
        /// True until the first Update ends, so levels already held when data first loads raise no
        /// messages.
        /// </summary>
        private bool firstUpdate = true;
        private int profficencyPoints;
        private bool isPremium;
        private int currentUpgradeIndex;
        /// <summary>
        /// Stays equal to currentUpgradeIndex when the gear is at its last upgrade.
        /// </summary>
        private int nextUpgradeIndex;
		public GearModel(GearContentModel gearContentModel, ContentModel content)
            : base(gearContentModel)
        {
            // One slot model per content slot, in content order; Update indexes this list by
            // upgrade index when building level-up messages.
            PerkSlots = contentItem.PerkSlots.ConvertAll(p => new GearPerkSlotModel(p));
            // Any slot change is signalled as a change of this gear.
            PerkSlots.ForEach(p => p.update += SignalUpdate);
        }

        public void Update(Gear gear, ContentModel content)
        {
            Lock();

            UpdateValue(ref profficencyPoints, (int) gear.profficencyPoints);
            // Premium is stored before Upgrades is read below, because Upgrades picks the premium
            // or regular list from it.
            UpdateValue(ref isPremium, gear.isPremium);

            // Example: requirements 0, 100 and 250 with 120 points give index 1; with fewer points
            // than the first requirement the result is -1.
            int nextUpgradeIndex = Upgrades.FindLastIndex(g => g.ProfficiencyNeeded <= profficencyPoints);
            if (!firstUpdate)
            {
                // Example: going from index 0 to 2 queues messages for slots 1 and 2 with levels 2
                // and 3, so PerkSlots needs an entry for every index reached.
                for (int i = currentUpgradeIndex + 1; i <= nextUpgradeIndex; i++)
                {
                    Game.Instance.MessagesManager.AddMessage(new GearLevelUpMessage(this, PerkSlots[i], i + 1));
                }
            }
            currentUpgradeIndex = nextUpgradeIndex;
            // Writes the field, not the local of the same name; with 3 upgrades and current index
            // 2, next stays 2, so NextUpgrade stays in range.
            this.nextUpgradeIndex = currentUpgradeIndex == Upgrades.Count - 1 ? currentUpgradeIndex : currentUpgradeIndex + 1;

            foreach (PerkSlot perk in gear.perks)
            {
                // Each proto slot is matched by SlotIndex, so every slot index the server sends
                // has to exist among the content slots.
                PerkSlots.Find(p => p.SlotIndex == perk.slotIndex).Update(perk, content);
            }
                

            foreach (var gearPerkSlotModel in PerkSlots)
            {
                // Runs after the proto pass so each slot's state sees its perk together with the
                // new premium flag and upgrade index.
                gearPerkSlotModel.Update(IsPremium, CurrentUpgradeIndex);
            }
            Unlock();
            // Cleared only after a full update, so every later update can raise level-up messages.
            firstUpdate = false;
        }
        /// <summary>
        /// Only stores the fishery; no update is signalled.
        /// </summary>
        public void UpdateFishery(FisheryModel fisheryModel)
        {
            Fishery = fisheryModel;
        }

        public int ProfficencyPoints
        {
            get { return profficencyPoints; }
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
		/// <summary>
		/// Reads the list chosen by the premium flag at the index set by Update, which is -1 when
		/// no requirement is met.
		/// </summary>
		public GearUpgradeContentModel CurrentUpgrade { get { return Upgrades[currentUpgradeIndex]; } }

		public GearUpgradeContentModel NextUpgrade { get { return Upgrades[nextUpgradeIndex]; } }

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
			get { return  isPremium ? contentItem.PremiumTranslationId : contentItem.BasicTranslationId; }
		}
		public List<GearUpgradeContentModel> Upgrades {
			// Indices computed in Update refer to the list chosen by the premium flag at that
			// time.
			get { return isPremium ? contentItem.PremiumUpgrades : contentItem.Upgrades; }
		}
		public List<GearPerkSlotModel> PerkSlots  { get; private set; }

		public List<GearUpgradeContentModel> RegularUpgrades{ get{ return contentItem.Upgrades; } }

		public List<GearUpgradeContentModel> PremiumUpgrades{ get{ return contentItem.PremiumUpgrades; } }

		public int PremiumProfficiencyMultiplier { get { return contentItem.PremiumProfficiencyMultiplier; } }

		public FisheryModel Fishery { get; private set; }

		public AssetBundleEntryModel ContestIcon {
			get {
				return isPremium ? contentItem.PremiumDuelIcon : contentItem.BasicDuelIcon;
			}
		}
		public List<BasePerkModel> Perks {
			get{ 
				// Only slots holding a perk contribute, in slot order.
				return PerkSlots.FindAll (p => p.PerkModel.HasPerk).ConvertAll (p => p.PerkModel);
			}
		}
    }
}
