/*
 * Concrete, serializable StateParameters type over PerkDetailsToolTipStateSwitch.State, adding no
 * members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PerkDetailsToolTipStateParameter : StateParameters<PerkDetailsToolTipStateSwitch.State>
    {
    }
}
