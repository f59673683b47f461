/*
 * Concrete, serializable StateParameters type over HintBubbleStateSwitch.State, with no extra
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class HintBubbleStateParameter : StateParameters<HintBubbleStateSwitch.State>
    {
    }
}
