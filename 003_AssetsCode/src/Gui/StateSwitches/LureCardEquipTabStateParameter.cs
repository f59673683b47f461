/*
 * Concrete, serializable StateParameters type over LureCardEquipTabStateSwitch.State, with no
 * extra members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class LureCardEquipTabStateParameter : StateParameters<LureCardEquipTabStateSwitch.State>
    {
    }
}
