/*
 * Concrete, serializable StateParameters type over MinigameComboStateSwitch.State, with no extra
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class MinigameComboStateParameter : StateParameters<MinigameComboStateSwitch.State>
    {
    }
}
