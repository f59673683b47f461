/*
 * Concrete, serializable StateParameters type over LongEventTabStateSwitch.State, with no extra
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class LongEventTabStateParameter : StateParameters<LongEventTabStateSwitch.State>
    {
    }
}
