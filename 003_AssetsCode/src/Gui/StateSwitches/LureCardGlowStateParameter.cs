/*
 * Concrete, serializable StateParameters type over LureCardGlowStateSwitch.State, with no extra
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class LureCardGlowStateParameter : StateParameters<LureCardGlowStateSwitch.State>
    {
    }
}
