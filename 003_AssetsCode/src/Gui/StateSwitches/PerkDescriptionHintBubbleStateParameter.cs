/*
 * Concrete, serializable StateParameters type over PerkDescriptionHintBubbleStateSwitch.State,
 * adding no members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PerkDescriptionHintBubbleStateParameter : StateParameters<PerkDescriptionHintBubbleStateSwitch.State>
    {
    }
}
