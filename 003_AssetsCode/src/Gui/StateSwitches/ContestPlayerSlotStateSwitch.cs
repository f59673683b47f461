/*
 * Gives a contest player slot a serializable parameter type and a StateSwitch over BASIC, DRAW,
 * WIN and LOSE, where BASIC is the default and states match only by direct enum comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestPlayerSlotStateParameter : StateParameters<ContestPlayerSlotStateSwitch.State> { }

    public class ContestPlayerSlotStateSwitch : StateSwitch<ContestPlayerSlotStateParameter, ContestPlayerSlotStateSwitch.State>
    {
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

        public enum State
        {
            BASIC,
            DRAW,
            WIN,
            LOSE
        }
    }
}
