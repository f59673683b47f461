/*
 * Shows a perk type icon together with a count. Setup always puts the fish switch into the
 * perk-icon state and then picks the icon from the perk type.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

public class ExtendedGearPerkIconCounterElement : MonoBehaviour
{
    [SerializeField]
    private ExtendedGearPerkIconStateSwitch iconStateSwitch;

    [SerializeField]
    private PerkFishIconStateSwitch fishStateSwitch;

    [SerializeField]
    private TextContent amountText;

    public void Setup(ExtendedGearPerkType type, int amount)
    {
        // Forced on every call, so this element never shows the fish image or the no-perk state.
        fishStateSwitch.Switch(PerkFishIconStateSwitch.State.PERK_ICON);
        // A type without a case here leaves the icon switch in whatever state it already had,
        // while the amount text is still updated.
        switch(type)
        {
            case ExtendedGearPerkType.FISH:
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.FISH_COMMON);
                break;
            case ExtendedGearPerkType.IN_CHAMPIONSHIP:
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.CHAMPIONSHIP);
                break;
            case ExtendedGearPerkType.IN_DUEL:
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.DUEL);
                break;
        }

        amountText.Text = amount.ToString();
    }
}
