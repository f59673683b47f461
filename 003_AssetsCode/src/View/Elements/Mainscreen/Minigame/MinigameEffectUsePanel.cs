/*
 * Fills a virtual element group with slots for the buffs, lure perks and rod properties in use
 * during a minigame, then plays a use animation on each slot. Setup resets the shared counters,
 * rebuilds the element list in a fixed order (buffs, then perks, then rod properties) and then
 * notifies the group. Only rod properties are checked against the display cap. Once that cap is
 * reached, one overflow slot stands in for everything that no longer fits.
 */
using Dallato;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Assets.Code.Model.Duels;
using Assets.Code.View.Elements.Mainscreen.Perk;
using Assets.Code.View.Elements.Mainscreen.Gear;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.View.Elements.Buffs;

namespace Assets.Code.View.Elements.Mainscreen.Minigame
{
    public class MinigameEffectUsePanel : MonoBehaviour
    {
        /// <summary>
        /// The cap is applied only while rod properties are added, because buffs and perks come
        /// earlier in the list.
        /// </summary>
        private static readonly int MAX_EFFECTS_SHOWING = 6;
        private static readonly int USE_BUFF_TRIGGER_HASH = Animator.StringToHash("useBuff");

        private const string BUFF_KEY = "buff";
        private const string EQUIPMENT_KEY = "equipment";
        private const string REMAINING_AMOUNT_KEY = "remaining";

        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        private BuffUseSlotElement buffUseSlotElementPrefab;
        [SerializeField]
        private PerkUseSlotElement perkUseSlotElementPrefab;
        [SerializeField]
        private RodPropertyUseSlotElement rodPropertyUseSlotElementPrefab;

        /// <summary>
        /// Counts every effect seen, including ones not shown, so it can exceed
        /// MAX_EFFECTS_SHOWING.
        /// </summary>
        private int effectCount;
        private bool hasRemainingElements;

        public void Setup(ICollection<BuffModel> buffModels, EquipmentModel equipment, DuelModel duelModel)
        {
            effectCount = 0;
            hasRemainingElements = false;

            virtualGroup.elements.Clear();
            AddBuffs(buffModels, equipment);
            AddPerks(equipment, duelModel);
            AddRowProperties(equipment);
            if (hasRemainingElements)
            {
                // The overflow slot is always the last element, because later properties are
                // skipped. Example: 4 buffs and 1 perk give a count of 5, and 3 properties follow.
                // The first is shown, the second becomes the overflow slot, the third is skipped,
                // and the count ends at 8. The stored amount is 8 - 6 = 2. This value must be
                // written before the group is notified, because the slot's setup delegate reads it
                // then.
                virtualGroup.elements.Last().CustomData[REMAINING_AMOUNT_KEY] = effectCount - MAX_EFFECTS_SHOWING;
            }
            virtualGroup.NotifyElementListChanged();

            // This runs after the notify so that each element has a game object. Each one needs an
            // Animator on itself or a child.
            virtualGroup.elements
                .Select(e => e.gameObject.GetComponentInChildren<Animator>())
                .ForEach(animator => animator.SetTrigger(USE_BUFF_TRIGGER_HASH));
        }

        public void Preload()
        {
            // Allocates three instances of each slot prefab ahead of time in the group.
            virtualGroup.Alloc(buffUseSlotElementPrefab.gameObject, 3);
            virtualGroup.Alloc(perkUseSlotElementPrefab.gameObject, 3);
            virtualGroup.Alloc(rodPropertyUseSlotElementPrefab.gameObject, 3);
        }

        private void AddBuffs(ICollection<BuffModel> buffModels, EquipmentModel equipment)
        {
            // A null collection adds nothing and leaves the effect count unchanged.
            if(buffModels == null)
            {
                return;
            }

            foreach (var buffModel in buffModels)
            {
                var vElement = new VirtualElement(virtualGroup, buffUseSlotElementPrefab.gameObject);
                vElement.CustomData[BUFF_KEY] = buffModel;
                vElement.CustomData[EQUIPMENT_KEY] = equipment;
                // The setup delegate reads the buff and equipment back from CustomData instead of
                // capturing loop variables.
                vElement.OnSetup.Add((VirtualElementGroup _g, VirtualElement _e, GameObject _go) => _go.GetComponent<BuffUseSlotElement>().Setup((BuffModel)_e.CustomData[BUFF_KEY], (EquipmentModel)_e.CustomData[EQUIPMENT_KEY]));
                virtualGroup.elements.Add(vElement);
            }

            effectCount += buffModels.Count;
        }

        private void AddPerks(EquipmentModel equipment, DuelModel duelModel)
        {
            // The flag is true only when a duel model exists and its state is IN_PROGRESS.
            var perksForEquippedLure = equipment.GetPerksForEquippedLure(duelModel != null && duelModel.State == DuelState.IN_PROGRESS);
            perksForEquippedLure.ForEach(perk =>
                virtualGroup.AddWithSetupable(perkUseSlotElementPrefab, perk)
                );
            effectCount += perksForEquippedLure.Count;
        }

        private void AddRowProperties(EquipmentModel equipment)
        {
            // Without fully unlocked rods, no properties are added and no overflow slot can
            // appear.
            if (!equipment.ExtendedGearModel.RodsFullyUnlocked)
            {
                return;
            }

            equipment.EquippedRod.Properties.ForEach(property =>
            {
                // Equality triggers the overflow slot exactly once. Later properties only raise
                // the count.
                if (effectCount == MAX_EFFECTS_SHOWING)
                {
                    var lastElement = new VirtualElement(virtualGroup, rodPropertyUseSlotElementPrefab.gameObject);
                    // The overflow slot is set up with a null property and then given the
                    // remaining amount, read when setup runs.
                    lastElement.OnSetup.Add((_g, _e, _go) => _go.GetComponent<RodPropertyUseSlotElement>().Setup(null));
                    lastElement.OnSetup.Add((_g, _e, _go) => _go.GetComponent<RodPropertyUseSlotElement>().SetRemainingAmount((int)(lastElement.CustomData[REMAINING_AMOUNT_KEY])));
                    virtualGroup.elements.Add(lastElement);
                    hasRemainingElements = true;
                }
                else if (effectCount < MAX_EFFECTS_SHOWING)
                {
                    virtualGroup.AddWithSetupable(rodPropertyUseSlotElementPrefab, property);
                }
                ++effectCount;
            });
        }
    }
}
