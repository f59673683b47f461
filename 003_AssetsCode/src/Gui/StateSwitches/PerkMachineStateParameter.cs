/*
 * Concrete, serializable StateParameters type over PerkMachineStateSwitch.State, with no extra
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PerkMachineStateParameter : StateParameters<PerkMachineStateSwitch.State>
    {
    }
}
