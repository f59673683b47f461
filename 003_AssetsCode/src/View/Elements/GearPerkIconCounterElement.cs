/*
 * Shows a perk-type icon with a count. The fish switch is always set to the perk icon, and the
 * icon switch picks FISH_COMMON, CHAMPIONSHIP or DUEL by type. The amount is shown as a plain
 * number. Any other type leaves the icon switch as it was.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class GearPerkIconCounterElement : MonoBehaviour {

        [SerializeField] private GearPerkIconStateSwitch iconStateSwitch;
        [SerializeField] private PerkFishIconStateSwitch fishStateSwitch;

        [SerializeField] private TextContent amountText;

        public void Setup(GearPerkType type, int amount) {
            fishStateSwitch.Switch(PerkFishIconStateSwitch.State.PERK_ICON);
            
            switch (type) {
                case GearPerkType.FISH:
                    iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_COMMON);
                    break;

                case GearPerkType.IN_CHAMPIONSHIP:
                    iconStateSwitch.Switch(GearPerkIconStateSwitch.State.CHAMPIONSHIP);
                    break;

                case GearPerkType.IN_DUEL:
                    iconStateSwitch.Switch(GearPerkIconStateSwitch.State.DUEL);
                    break;
            }
            amountText.Text = amount.ToString();
        }
    }
}
