/*
 * Holds what the player has equipped: one extended gear, one lure and a set of buffs, all looked
 * up in the BackpackModel passed to Update. Update moves event subscriptions so that only the
 * equipped items forward their update events here, and it keeps each item's IsEquipped flag in
 * step. Buffs are also indexed by type. Perk queries match gear perks against the equipped lure's
 * fish or the duel perk type. Update must have set the gear and lure before EquippedRod or any
 * perk query is used.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Item;

namespace Assets.Code.Model.Player
{
    public class EquipmentModel : BaseUpdatableModel
    {
        ExtendedGearModel gearModel;
        LureModel lureModel;
        BackpackModel backpack;

        List<BuffModel> buffModels = new List<BuffModel>();
        Dictionary<BuffType, BuffModel> buffsByType = new Dictionary<BuffType, BuffModel>();

        public void Update(BackpackModel backpack, Equipment equipmentProto)
        {
            this.backpack = backpack;
            if (equipmentProto != null)
            {
                Lock();
                // When the proto leaves the gear unspecified, the current gear is kept.
                if (equipmentProto.extendedGearIdSpecified)
                {
                    // Unsubscribing first stops the old gear from signalling after it is replaced.
                    if (this.ExtendedGearModel != null)
                    {
                        this.ExtendedGearModel.update -= SignalUpdate;
                    }
                    this.ExtendedGearModel = backpack.GetExtendedGear(equipmentProto.extendedGearId);
                    this.ExtendedGearModel.update += SignalUpdate;
                }

                if (equipmentProto.endingSpecified)
                {
                    var newLureModel = backpack.GetLure(equipmentProto.ending);
                    // Re-equipping the same lure is skipped, which avoids subscribing to it twice.
                    if (this.LureModel != newLureModel)
                    {
                        if (this.LureModel != null)
                        {
                            this.LureModel.update -= SignalUpdate;
                            this.LureModel.IsEquipped = false;
                        }
                        this.LureModel = newLureModel;
                        this.LureModel.IsEquipped = true;
                        this.LureModel.update += SignalUpdate;
                    }
                }

                // Old buffs are unsubscribed and flagged by whether the new list still holds them;
                // kept buffs are set back to equipped and resubscribed below.
                buffModels.ForEach(buff =>
                {
                    buff.update -= SignalUpdate;
                    buff.IsEquipped = equipmentProto.buffs.Contains(buff.Id);
                });

                buffsByType.Clear();

                // Each id goes through backpack.GetBuff, so an unknown buff id throws
                // KeyNotFoundException.
                UpdateValue(ref buffModels, equipmentProto.buffs.ConvertAll(backpack.GetBuff));

                buffModels.ForEach(buff =>
                {
                    buff.update += SignalUpdate;
                    buff.IsEquipped = true;
                    // When two buffs share a type, the later one overwrites the earlier one in
                    // this index.
                    buffsByType[buff.Type] = buff;
                });
                // Sorts by the BuffType's underlying numeric value, ascending.
                buffModels.Sort((a, b) => a.Type - b.Type);
                Unlock();
            }
        }

        public BuffModel GetBuffForType(BuffType buffType)
        {
            // Throws KeyNotFoundException when no buff of that type is equipped; check
            // HasBuffForType first.
            return buffsByType[buffType];
        }

        public bool HasBuffForType(BuffType buffType)
        {
            return buffsByType.ContainsKey(buffType);
        }

        public ExtendedGearModel ExtendedGearModel
        {
            get { return gearModel; }
            set { UpdateValue(ref gearModel, value); }
        }

        public LureModel LureModel
        {
            get { return lureModel; }
            set
            {
                if (lureModel != null)
                {
                    lureModel.IsEquipped = false;
                }
                UpdateValue(ref lureModel, value);
                // The value must not be null, because its IsEquipped is set right after the
                // assignment.
                lureModel.IsEquipped = true;
            }
        }

        public RodModel EquippedRod
        {
            get
            {
                return backpack.GetEquippedRod(this.LureModel);
            }
        }

        public ICollection<BuffModel> BuffModels
        {
            get { return buffModels; }
        }

        public List<BasePerkModel> GetPerksForEquippedLure(bool inDuel)
        {
            // Because && binds tighter than ||, a perk matches when its fish equals the lure's
            // non-null fish, or when inDuel is true and the perk type is IN_DUEL.
            return gearModel.Perks.FindAll(perk => lureModel.Fish != null && perk.PerkModel.Fish == lureModel.Fish || inDuel && perk.PerkModel.Type == ExtendedGearPerkType.IN_DUEL);
        }

        public bool IsFishPerkActive()
        {
            // Fish are compared directly without a null check, so a perk with no fish matches a
            // lure with no fish.
            return gearModel.Perks.Any(perk => perk.PerkModel.Fish == lureModel.Fish);
        }

        public BasePerkModel FishPerkModel()
        {
            return gearModel.Perks.FirstOrDefault(perk => perk.PerkModel.Fish == lureModel.Fish);
        }

        public bool IsCompetetivePerkActive(bool inDuel, List<string> championshipFishes)
        {
            bool competitivePerkActive = gearModel.Perks.Any(perk => perk.PerkModel.Type == ExtendedGearPerkType.IN_DUEL);
            if (inDuel)
                return competitivePerkActive;

            // Outside duels, the IN_DUEL perk also needs the lure's fish to be a championship
            // fish; a lure without a fish gives false.
            bool isChampionshipFish = lureModel.Fish != null ? championshipFishes.Contains(lureModel.Fish.Id) : false;
            return competitivePerkActive && isChampionshipFish;
        }
    }
}
