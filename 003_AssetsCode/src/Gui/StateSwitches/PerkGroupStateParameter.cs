/*
 * Concrete, serializable StateParameters type over PerkGroupStateSwitch.State, with no extra
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PerkGroupStateParameter : StateParameters<PerkGroupStateSwitch.State>
    {
    }
}
