/*
 * Supplies the StateSwitch base with the four display states of an achievement slot, a BASIC
 * default, and a comparison that treats two states as equal only when their enum values match.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class AchievementSlotElementStateParameter : StateParameters<AchievementSlotElementStateSwitch.State> { }

    public class AchievementSlotElementStateSwitch : StateSwitch<AchievementSlotElementStateParameter, AchievementSlotElementStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            DONE,
            CLAIM,
            IN_PROGRESS
        }

        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
