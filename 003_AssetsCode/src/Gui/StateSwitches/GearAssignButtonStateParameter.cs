/*
 * Concrete, serializable StateParameters type over GearAssignButtonStateSwitch.State, with no
 * members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class GearAssignButtonStateParameter : StateParameters<GearAssignButtonStateSwitch.State>
    {
    }
}
