/*
 * Concrete, serializable StateParameters type over LureCardFishLockedStateSwitch.State, adding no
 * members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class LureCardFishLockedStateParameter : StateParameters<LureCardFishLockedStateSwitch.State>
    {
    }
}
