/*
 * Represents one lure the player owns, joining its content definition with the amount and level
 * held by the upgradeable base class. It also tracks a usage limit, an optional lock and the
 * visibility of the lure's fish. Updates from the limit model and the fish visibility model are
 * forwarded to this model's own SignalUpdate. Most derived flags (IsNew, IsAvailable, IsSellable,
 * ShowLevel) depend on IsActive, which needs the limit to be visible and no lock to be in effect.
 * Level-dependent data such as icons, upgrades and power comes from content tables indexed by the
 * current Level.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Model.Player
{
    public class LureModel : UpgradeableContentItemModel<LureContentModel>
    {
        private bool isNew;
        private bool isEquipped;
        private bool isActive;

        private LockModel        lureLock;
        private SingleFishVisibilityModel singleFishVisibilityModel;
        private LureLimitModel   limitModel;

        public LureModel(LureContentModel contentModel) : base(contentModel)
        {
            // The limit kinds come from content. Only the values inside them change later, through
            // Update and the proto uses.
            limitModel = new LureLimitModel(contentModel.IsTimeLimited, contentModel.IsUseAmountLimited);
            limitModel.update += SignalUpdate;
        }

        public void Update(Proto.Lure lureProto)
        {          
            Lock();

            IsNew = lureProto.isNew;
            IsForcedAssigned = lureProto.isForcedAssigned;

            Update(
                (int)lureProto.amount, 
                (int)lureProto.level);

            // If the proto leaves uses unset, the previous count is kept rather than reset to
            // zero.
            if (lureProto.usesSpecified)
            {
                limitModel.UpdateUses((int)lureProto.uses);
            }

            Unlock();
        }

        public void Update(TimeLimitedLureInfo info)
        {
            limitModel.Update(info);
        }

        internal void SetVisibility(SingleFishVisibilityModel singleFishVisibilityModel)
        {
            // The old model is unsubscribed before the new one is subscribed, so a replaced model
            // no longer triggers updates on this lure.
            if (null != this.singleFishVisibilityModel)
            {
                this.singleFishVisibilityModel.update -= SignalUpdate;
            }

            this.singleFishVisibilityModel = singleFishVisibilityModel;
            singleFishVisibilityModel.update += SignalUpdate;
        }

        public bool IsNew
        {
            // A lure that is hidden or locked never reports itself as new, even when the stored
            // flag is set.
            get { return isNew && IsActive; }
            set { UpdateValue(ref isNew, value); }
        }
        public bool IsEquipped
        {
            get { return isEquipped; }
            set { UpdateValue(ref isEquipped, value); }
        }
        public bool IsActive
        {
            // True only when the limit says the lure is visible and IsActiveLocked finds neither a
            // date lock nor a plain lock.
            get { return Limit.Visible && false == IsActiveLocked(); }
        }
        public bool IsForcedAssigned { get; private set; }

        public LockModel LureLock { get { return lureLock; } set { UpdateValue(ref lureLock, value); } }

        public LureContentModel Content { get { return contentItem; } }

        public override bool IsAvailable
        {
            get { return IsActive && base.IsAvailable; }
        }

        public override int MaxLevel
        {
            get { return contentItem.Upgrades.MaxLevel; }
        }

        public int ShowLevel
        {
            // Shows a 1-based level, and 0 when the lure is not available. Example: an available
            // lure at Level 2 shows 3.
            get { return IsAvailable ? Level + 1 : 0; }
        }

        public LureRarity Rarity
        {
            get { return contentItem.Rarity; }
        }
        public FishContentModel Fish
        {
            get { return contentItem.Fish; }
        }
        public FisheryContentModel Fishery
        {
            get { return contentItem.Fishery; }
        }
        public LureUpgradeContentModel CurrentUpgrade
        {
            get { return contentItem.Upgrades.GetUpgrade(Level); }
        }
        public LureUpgradeContentModel PreviousUpgrade
        {
            get { return contentItem.Upgrades.GetUpgrade(Level - 1); }
        }
        public LureUpgradeContentModel NextUpgrade
        {
            get { return contentItem.Upgrades.GetUpgrade(Level + 1); }
        }
        public LureUpgradeContentModel MaxUpgrade
        {
            get { return contentItem.Upgrades.MaxUpgrade; }
        }

        public bool Multiple
        {
            get { return RedundantLuresAmount > 0; }
        }

        public SinglePriceContentModel SellPrice
        {
            get { return contentItem.SellPrice; }
        }

        public bool IsSellable
        {
            // A lure can be sold only at max level, only if it has a price, and only as spare
            // copies, so at least one copy is always kept.
            get { return IsActive && SellPrice != null && Level == MaxLevel && RedundantLuresAmount > 0; }
        }

        public int RedundantLuresAmount
        {
            // Counts copies beyond the first. Example: Amount 3 gives 2; Amount 0 gives 0 rather
            // than -1.
            get { return Math.Max(Amount - 1, 0); }
        }

        public LureLimitModel Limit { get { return limitModel; } }
        public bool IsLimited { get { return limitModel.IsLimited; } }

        public List<string> Tags
        {
            get { return contentItem.Tags; }
        }

        public override UpgradeableStatus UpgradeableStatus
        {
            get
            {
                // The amount must be strictly greater than the fusion quantity, so one copy is
                // kept. Example: FusionQuantity 2 needs Amount 3.
                return base.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE
                     && Amount > NextUpgrade.FusionQuantity
                        ? UpgradeableStatus.UPGRADEABLE
                        : UpgradeableStatus.NOT_UPGRADEABLE;
            }
        }

        /// <summary>
        /// Applies the same rule as UpgradeableStatus, but to a caller-supplied amount instead of
        /// the owned Amount.
        /// </summary>
        public UpgradeableStatus GetUpgradeableStatus(int amount)
        {
            return base.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE
                 && amount > NextUpgrade.FusionQuantity
                    ? UpgradeableStatus.UPGRADEABLE
                    : UpgradeableStatus.NOT_UPGRADEABLE;
        }

        public bool IsWeightValueAvailable
        {
            get { return contentItem.IsWeightValueAvailable; }
        }

        public override AssetBundleEntryModel SmallIcon
        {
            get { return CurrentUpgrade.SmallIcon; }
        }
        public override AssetBundleEntryModel LargeIcon
        {
            get { return CurrentUpgrade.LargeIcon; }
        }
        public override AssetBundleEntryModel AssetModel
        {
            get { return CurrentUpgrade.AssetModel; }
        }

		public bool WasCaught
		{
			get
			{
                // A lure with no fish counts as caught.
                if (Fish == null)
                    return true;

                return singleFishVisibilityModel.IsVisible;
			}
		}

        public int Power
        {
            get { return LiveContent.GetStarsPerRarityPerLevel(Rarity, Level).Stars; }
        }

        public int UpgradePower
        {
            // This is the star gain from the next level. Example: 5 stars at the current level and
            // 8 at the next gives 3.
            get { return LiveContent.GetStarsPerRarityPerLevel(Rarity, Level + 1).Stars - Power; }
        }

        public int PreviousPower
        {
            get { return LiveContent.GetStarsPerRarityPerLevel(Rarity, Level - 1).Stars; }
        }

        public int PreviousUpgradePower
        {
            // This is the star gain the current level brought over the level before it.
            get { return (Power - LiveContent.GetStarsPerRarityPerLevel(Rarity, Level - 1).Stars); }
        }

        public AssetBundleEntryModel FishIcon
        {
            get { return contentItem.FishIcon; }
        }

        public string NameText
        {
            get { return contentItem.NameText; }
        }

        public string RawNameText
        {
            get { return contentItem.RawNameText; }
        }

        public bool IsEquipable(FisheryModel currentFisheryModel)
        {
            // The lure must be unequipped, available, and belong to the given fishery, matched by
            // id.
            return !IsEquipped && IsAvailable && Fishery.Id == currentFisheryModel.Id;
        }

        private bool IsActiveLocked()
        {
            // Having no lock means the lure is not locked.
            if (this.lureLock == null)
                return false;

            return this.lureLock.HasDateLock() || this.lureLock.Locked;
        }
    }
}
