/*
 * Serializable parameters naming a FisheryProgressConditionStateSwitch state; adds nothing to
 * StateParameters.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class FisheryProgressConditionStateParameter : StateParameters<FisheryProgressConditionStateSwitch.State>
    {
    }
}
