/*
 * Handles extended gear on the client: it keeps a server refresh timer, upgrades gear to premium,
 * and runs the shuffle-then-confirm flow for gear perks. OnGameStarted hooks player data events,
 * so the refresh delay comes from the profile at start and from later PlayerInfo messages. Each of
 * these replaces the one pending refresh task. The shuffle methods check or skip a price, send the
 * request, and keep the gear id and result callback in fields. The reply sorts the offered perks
 * and hands them to that callback once, and a later confirm reuses the stored gear id.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using System;
using System.Collections.Generic;

namespace Assets.Code.Managers
{
    public class ExtendedGearManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Tie-break order used after fish rarity when sorting shuffled perks: weight effect first,
        /// then probability, then rod damage.
        /// </summary>
        private static readonly ExtendedGearPerkEffectType[] EFFECTS_ORDER = {
            ExtendedGearPerkEffectType.GPE_FISH_WEIGHT,
            ExtendedGearPerkEffectType.GPE_FISH_PROBABILITY,
            ExtendedGearPerkEffectType.GPE_ROD_DAMAGE
        };

        /// <summary>
        /// Gear of the most recent shuffle. ConfirmPerk and OldConfirmPerk send it, so a confirm
        /// has to follow a shuffle of the same gear.
        /// </summary>
        private string gearId;
        /// <summary>
        /// Receiver of the next shuffle reply. A new shuffle sent before the reply arrives replaces
        /// it, and OnPerkShuffled clears it after one use.
        /// </summary>
        private Action<IList<ShuffledPerkModel>> onPerkShuffled;

        /// <summary>
        /// Delay read from the profile in InitData and held until OnInitialized schedules the first
        /// refresh with it.
        /// </summary>
        private int refreshTime;
        /// <summary>
        /// Handle of the scheduled refresh, used to cancel it before a new one is added.
        /// </summary>
        private int refreshTaskId;

        /// <summary>
        /// InitData stores the profile's refresh time and OnInitialized schedules it. Every
        /// PlayerInfo message that carries extended gear data reschedules the refresh.
        /// </summary>
        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfo, false);
            Game.PlayerManager.initData += InitData;
            Game.PlayerManager.initialized += OnInitialized;
        }

        /// <summary>
        /// Later checks win: a level below the minimum gives LockedByLevel, but AreRodsLocked
        /// overrides it with Locked. For example, level 5 with minimum 10 and rods locked returns
        /// Locked, and level 12 with rods unlocked returns Unlocked.
        /// </summary>
        public GearRodsPanelElementModel.RodsLockState GetLockStatus(ExtendedGearModel extendedGear)
        {
            var lockState = GearRodsPanelElementModel.RodsLockState.Unlocked;
            if (extendedGear.MinLevelToUnlockRods > Game.Instance.PlayerManager.Player.Profile.Level)
                lockState = GearRodsPanelElementModel.RodsLockState.LockedByLevel;
            if (extendedGear.AreRodsLocked)
                lockState = GearRodsPanelElementModel.RodsLockState.Locked;
            return lockState;
        }

        private void OnInitialized()
        {
            scheduleRefresh(refreshTime);
        }

        private void InitData(MyProfileReply obj)
        {
            refreshTime = obj.playerInfo.extendedGears.refreshTime;
        }

        private void OnPlayerInfo(PlayerInfo obj)
        {
            // PlayerInfo messages without extended gear data leave the current timer as it is.
            if (obj.extendedGears != null)
            {
                scheduleRefresh(obj.extendedGears.refreshTime);
            }
        }

        /// <summary>
        /// Replaces the pending refresh with one that fires after refreshTime. When it fires it
        /// sends a RefreshRequest, and once the reply arrives it passes true to OnGeneralReply
        /// whatever the reply holds.
        /// </summary>
        private void scheduleRefresh(int refreshTime)
        {
            if (refreshTaskId != -1)
            {
                Game.TimerManager.RemoveTask(refreshTaskId);
            }
            refreshTaskId = Utils.Timer.AddTask(delegate
            {
                SendGeneralRequest<RefreshRequest, RefreshReply>(new RefreshRequest(), delegate (RefreshReply reply)
                {
                    OnGeneralReply<RefreshReply>(true);
                });
            }, refreshTime, false);
        }

        /// <summary>
        /// Looks up the gear's premium price and lets ShopManager check the player's resources,
        /// with ToUpgradeExtendedGear as the shop entry source. The upgrade request goes out, with
        /// the chosen price, only if that check passes. A shortfall goes to the empty
        /// OnFailCallback.
        /// </summary>
        public void UpgradeExtendedGearToPremium(string id, Action onOkCallback)
        {
            Game.ShopManager.CheckResources(LiveContent.GetExtendedGear(id).PremiumUpgradePrice, price =>
                {
                    RequestUpgradeExtendedGearToPremium(id, price, onOkCallback, OnFailCallback);
                },
                OnFailCallback,
                ShopEnterModel.FromResourceDeficiency.ToUpgradeExtendedGear);
        }

        private void RequestUpgradeExtendedGearToPremium(
            string id,
            SinglePriceContentModel price,
            Action onOkCallback,
            Action onFailCallback)
        {
            // The reply goes through OnUpgradeExtendedGearReply, then to the caller's onOkCallback
            // or onFailCallback.
            SendGeneralRequest<UpgradeExtendedGearToPremiumRequest, UpgradeExtendedGearToPremiumReply>(
                new UpgradeExtendedGearToPremiumRequest { id = id, price_id = price.Id },
                OnUpgradeExtendedGearReply,
                onOkCallback,
                onFailCallback);
        }

        private void OnFailCallback()
        { }

        private void OnUpgradeExtendedGearReply(UpgradeExtendedGearToPremiumReply reply)
        {
            OnGeneralReply<UpgradeExtendedGearToPremiumReply>(reply.result);
        }

        /// <summary>
        /// Shuffles perks for a whole gear; unlike OldShufflePerk, the request carries no slot
        /// index.
        /// </summary>
        public void ShufflePerk(
            string gearId,
            ExtendedGearShuffleContentModel shuffleModel,
            Action onPositiveResourceCheck,
            Action<IList<ShuffledPerkModel>> onPerkShuffled)
        {
            this.gearId = gearId;
            this.onPerkShuffled = onPerkShuffled;
            var request = new ShuffleExtendedGearPerkRequest();
            request.gearId = gearId;
            request.shuffleId = shuffleModel.Id;

            // A null price means a free shuffle: the caller is told the check passed, and the
            // request goes out at once without a priceId.
            var priceChooser = shuffleModel.ShufflePrice;
            if (priceChooser == null)
            {
                onPositiveResourceCheck.Invoke();
                SendGeneralRequest<ShuffleExtendedGearPerkRequest, ShuffleExtendedGearPerkReply>(
                    request,
                    OnPerkShuffled);
                return;
            }

            // With a price, the request is sent only after ShopManager picks a price the player
            // can pay. Its id is set on the request, and onPositiveResourceCheck runs before
            // sending. On a shortfall nothing is sent, and the stored callback waits unused.
            this.Game.ShopManager.CheckResources(
                priceChooser,
                choosenPrice =>
                {
                    onPositiveResourceCheck.Invoke();
                    request.priceId = choosenPrice.Id;
                    SendGeneralRequest<ShuffleExtendedGearPerkRequest, ShuffleExtendedGearPerkReply>(
                        request,
                        OnPerkShuffled);
                },
                OnFailedCallback,
                ShopEnterModel.FromResourceDeficiency.ToShufflePerk);
        }

        /// <summary>
        /// Slot-based variant: the gear id and slot index come from the slot model instead of from
        /// the caller.
        /// </summary>
        public void OldShufflePerk(
            ExtendedGearPerkSlotModel model,
            ExtendedGearShuffleContentModel shuffleModel,
            Action onPositiveResourceCheck,
            Action<IList<ShuffledPerkModel>> onPerkShuffled)
        {
            this.gearId = model.ContentItem.ExtendedGear.Id;
            this.onPerkShuffled = onPerkShuffled;
            var request = new ShuffleExtendedGearPerkRequest();
            request.gearId = gearId;
            request.shuffleId = shuffleModel.Id;
            request.slotIndex = model.ContentItem.SlotIndex;

            // The shuffle is free only when the slot has no perk and the shuffle model has
            // FreeIfEmpty. An empty slot with FreeIfEmpty false still pays the normal shuffle
            // price.
            var priceChooser = !model.PerkModel.HasPerk && shuffleModel.FreeIfEmpty ? null : shuffleModel.ShufflePrice;
            if (priceChooser == null)
            {
                onPositiveResourceCheck.Invoke();
                SendGeneralRequest<ShuffleExtendedGearPerkRequest, ShuffleExtendedGearPerkReply>(
                    request,
                    OnPerkShuffled);
                return;
            }

            Game.ShopManager.CheckResources(
                priceChooser,
                choosenPrice =>
                {
                    onPositiveResourceCheck.Invoke();
                    request.priceId = choosenPrice.Id;
                    SendGeneralRequest<ShuffleExtendedGearPerkRequest, ShuffleExtendedGearPerkReply>(
                        request,
                        OnPerkShuffled);
                },
                OnFailedCallback,
                ShopEnterModel.FromResourceDeficiency.ToShufflePerk);
        }

        /// <summary>
        /// Sent without waiting for a reply. shuffledId stays unset when newPerk is null.
        /// </summary>
        public void ConfirmPerk(ShuffledPerkModel newPerk, int slotNumber)
        {
            var request = new ConfirmShuffledExtendedGearPerkRequest();
            request.gearId = this.gearId;
            if (newPerk != null)
                request.shuffledId = newPerk.ShuffledId;

            request.slotnumber = slotNumber;
            Game.ConnectionManager.SendData(request);
        }

        /// <summary>
        /// Same confirm as ConfirmPerk, but without a slot number.
        /// </summary>
        public void OldConfirmPerk(ShuffledPerkModel newPerk)
        {
            var request = new ConfirmShuffledExtendedGearPerkRequest();
            request.gearId = this.gearId;
            if (newPerk != null)
                request.shuffledId = newPerk.ShuffledId;

            Game.ConnectionManager.SendData(request);
        }

        /// <summary>
        /// Converts the offered perks and sorts them best first. The stored callback is cleared
        /// before it is invoked, so one reply triggers it at most once.
        /// </summary>
        private void OnPerkShuffled(ShuffleExtendedGearPerkReply reply)
        {
            OnGeneralReply<ShuffleExtendedGearPerkReply>(reply.result);
            var shuffled = reply.perkInfo.ConvertAll(proto => new ShuffledPerkModel(proto));
            shuffled.Sort(CompareShuffledPerks);
            var callback = onPerkShuffled;
            onPerkShuffled = null;
            if (callback != null)
                callback(shuffled);
        }

        private void OnFailedCallback()
        { }

        /// <summary>
        /// Orders by higher fish rarity, then, for each effect in EFFECTS_ORDER, by higher value,
        /// stopping at the first non-zero result. Perks missing the fish or the effect sort after
        /// those that have it.
        /// </summary>
        private int CompareShuffledPerks(ShuffledPerkModel first, ShuffledPerkModel second)
        {
            int result = CompareShuffledPerksByFish(first, second);
            for (int i = 0; result == 0 && i < EFFECTS_ORDER.Length; ++i)
                result = CompareShuffledPerksByEffect(first, second, EFFECTS_ORDER[i]);

            return result;
        }

        private int CompareShuffledPerksByEffect(ShuffledPerkModel first, ShuffledPerkModel second, ExtendedGearPerkEffectType gearPerkEffectType)
        {
            // Subtracting a from b gives descending order. Values 5 and 3 give Math.Sign(3 - 5) =
            // -1, so the perk with 5 comes first.
            return CompareWithNullCheck(
                first.GetEffect(gearPerkEffectType),
                second.GetEffect(gearPerkEffectType),
                (a, b) => Math.Sign(b.Value - a.Value));
        }

        private int CompareShuffledPerksByFish(ShuffledPerkModel first, ShuffledPerkModel second)
        {
            return CompareWithNullCheck(
                first.PerkModel.Fish,
                second.PerkModel.Fish,
                (a, b) => b.Rarity.CompareTo(a.Rarity));
        }

        /// <summary>
        /// Non-null sorts before null: (x, null) gives -1, (null, x) gives 1, and two nulls are
        /// equal. Only two non-null values reach comparer.
        /// </summary>
        private int CompareWithNullCheck<T>(T first, T second, Func<T, T, int> comparer)
        {
            if (first != null)
            {
                if (second != null)
                    return comparer(first, second);
                else
                    return -1;
            }
            if (second == null)
                return 0;
            return 1;
        }
    }
}
