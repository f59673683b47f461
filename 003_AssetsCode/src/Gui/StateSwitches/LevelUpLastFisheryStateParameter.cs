/*
 * Concrete, serializable StateParameters type over LevelUpLastFisheryStateSwitch.State, with no
 * members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class LevelUpLastFisheryStateParameter : StateParameters<LevelUpLastFisheryStateSwitch.State>
    {
    }
}
