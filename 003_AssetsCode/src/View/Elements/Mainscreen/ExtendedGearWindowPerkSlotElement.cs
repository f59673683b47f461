/*
 * A single perk slot in the extended gear window. It shows the slot's state frame, its 1-based
 * number and its perk, and raises openPerkShuffleWindow with the slot model when the roll button
 * is clicked. The lock flag is handled by the LockableElement base.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearWindowPerkSlotElement : LockableElement<ExtendedGearPerkSlotModel>
    {
        public OrderedDelegate<ExtendedGearPerkSlotModel> openPerkShuffleWindow = new OrderedDelegate<ExtendedGearPerkSlotModel>();

        [SerializeField]
        private ExtendedGearPerkSlotElement perkElement;
        [SerializeField]
        private PerkSlotElementStateSwitch activeStateSwitch;
        [SerializeField]
        private TextContent indexText;
        [SerializeField]
        private Assets.Code.Gui.Button rollButton;

        private void Awake()
        {
            // The handler reads model at click time, so it sends the slot the element is showing
            // at that moment.
            rollButton.clicked += (b) => 
            { 
                openPerkShuffleWindow.Invoke(model);
            };
        }

        override protected void OnModelUpdated()
        {
            activeStateSwitch.Switch(GetStateSwitchState());
            // SlotIndex is zero-based, so slot 0 is displayed as "1".
            indexText.Text = ( model.SlotIndex + 1 ).ToString();
            perkElement.Setup(model.PerkModel);
        }

        /// <summary>
        /// Maps the five slot states to frame states; any other value falls back to PERK_EMPTY.
        /// </summary>
        private PerkSlotElementStateSwitch.State GetStateSwitchState()
        {
            switch (Model.State)
            {
                case ExtendedGearPerkSlotState.EMPTY:
                    return PerkSlotElementStateSwitch.State.PERK_EMPTY;
                case ExtendedGearPerkSlotState.FULL:
                    return PerkSlotElementStateSwitch.State.PERK_ACTIVE;
                case ExtendedGearPerkSlotState.LOCKED_LEVEL:
                    return PerkSlotElementStateSwitch.State.PERK_DISABLED_LEVEL;
                case ExtendedGearPerkSlotState.LOCKED_LEVEL_AND_PREMIUM:
                    return PerkSlotElementStateSwitch.State.PERK_DISABLED_PREMIUM_AND_LEVEL;
                case ExtendedGearPerkSlotState.LOCKED_PREMIUM:
                    return PerkSlotElementStateSwitch.State.PERK_DISABLED_PREMIUM;
            }
            return PerkSlotElementStateSwitch.State.PERK_EMPTY;
        }
    }
}
