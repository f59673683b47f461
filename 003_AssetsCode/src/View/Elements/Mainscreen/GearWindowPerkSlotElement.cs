/*
 * Perk slot in the gear window. A model update maps the slot state onto the state switch and shows
 * the slot's perk. SetupWithBaseModel instead shows a bare perk as active without a slot model.
 * IsEligible reads the switch, so it reflects whichever of these two set it last.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class GearWindowPerkSlotElement : LockableElement<ExtendedGearPerkSlotModel>
    {
        [SerializeField]
        private ExtendedGearPerkSlotElement perkElement;
        [SerializeField]
        private PerkSlotStateSwitch perkSlotStateSwitch;
        [SerializeField]
        private ToggleStateSwitch highlightedStateSwitch;

        protected override void OnModelUpdated()
        {
            perkSlotStateSwitch.Switch(GetStateSwitchState());
            perkElement.Setup(model.PerkModel);
        }

        public void SetupWithBaseModel(BasePerkModel baseModel)
        {
            perkSlotStateSwitch.Switch(PerkSlotStateSwitch.State.ACTIVE);
            perkElement.Setup(baseModel);
        }

        /// <summary>
        /// True for ACTIVE or EMPTY; false for LOCKED or any other switch state.
        /// </summary>
        public bool IsEligible()
        {
            return perkSlotStateSwitch.Current == PerkSlotStateSwitch.State.ACTIVE
                || perkSlotStateSwitch.Current == PerkSlotStateSwitch.State.EMPTY;
        }

        /// <summary>
        /// Highlighting is separate from the slot state and does not change IsEligible.
        /// </summary>
        public void SetHighlight(bool isHighlighted)
        {
            highlightedStateSwitch.Switch(isHighlighted);
        }

        /// <summary>
        /// The three locked variants all map to LOCKED, so the view shows level and premium locks
        /// the same way; any state not listed falls back to EMPTY.
        /// </summary>
        private PerkSlotStateSwitch.State GetStateSwitchState()
        {
            switch(Model.State)
            {
                case ExtendedGearPerkSlotState.EMPTY:
                    return PerkSlotStateSwitch.State.EMPTY;
                case ExtendedGearPerkSlotState.FULL:
                    return PerkSlotStateSwitch.State.ACTIVE;
                case ExtendedGearPerkSlotState.LOCKED_LEVEL:
                    return PerkSlotStateSwitch.State.LOCKED;
                case ExtendedGearPerkSlotState.LOCKED_LEVEL_AND_PREMIUM:
                    return PerkSlotStateSwitch.State.LOCKED;
                case ExtendedGearPerkSlotState.LOCKED_PREMIUM:
                    return PerkSlotStateSwitch.State.LOCKED;
                default:
                    return PerkSlotStateSwitch.State.EMPTY;
            }
        }
    }
}
