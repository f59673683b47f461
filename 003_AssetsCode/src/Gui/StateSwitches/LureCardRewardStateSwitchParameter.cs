using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    /// <summary>
    /// Parameters of LureCardRewardStateSwitch (LureCardRewardStateParameter belongs to
    /// BoosterElementCardStateSwitch).
    /// </summary>
    [Serializable]
    public class LureCardRewardStateSwitchParameter : StateParameters<LureCardRewardStateSwitch.State>
    {
    }
}
