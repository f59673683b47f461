/*
 * Declares only the serializable parameter class bound to BossSlotStateSwitch.State.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class BossSlotStateParameter : StateParameters<BossSlotStateSwitch.State> { }
}
