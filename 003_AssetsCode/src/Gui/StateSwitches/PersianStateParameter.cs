/*
 * Concrete, serializable StateParameters type over PersianStateSwitch.State, with no extra
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PersianStateParameter : StateParameters<PersianStateSwitch.State>
    {
    }
}
