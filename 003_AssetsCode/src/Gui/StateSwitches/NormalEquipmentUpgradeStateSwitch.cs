/*
 * Gives the equipment upgrade switch five states: BASIC, UPGRADE, SKIP, CLAIM and MAX. It starts
 * at BASIC and treats two states as equal only when they are the identical enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches
{
    public class NormalEquipmentUpgradeStateSwitch : StateSwitch<NormalEquipmentUpgradeStateParameter, NormalEquipmentUpgradeStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            UPGRADE,
            SKIP,
            CLAIM,
            MAX
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return (s1 == s2);
        }
    }
}
