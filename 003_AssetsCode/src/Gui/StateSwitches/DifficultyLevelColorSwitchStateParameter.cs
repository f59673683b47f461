/*
 * Serializable StateParameters over DifficultyLevelColorSwitchStateSwitch.State, adding no members
 * of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class DifficultyLevelColorSwitchStateParameter : StateParameters<DifficultyLevelColorSwitchStateSwitch.State>
    {
    }
}
