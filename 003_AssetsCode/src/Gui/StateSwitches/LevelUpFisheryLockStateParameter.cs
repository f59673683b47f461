/*
 * Concrete, serializable StateParameters type over LevelUpFisheryLockStateSwitch.State, adding no
 * members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class LevelUpFisheryLockStateParameter : StateParameters<LevelUpFisheryLockStateSwitch.State>
    {
    }
}
