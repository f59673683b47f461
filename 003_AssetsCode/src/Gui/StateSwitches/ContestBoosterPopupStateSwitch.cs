/*
 * Ties a serializable parameter type to a StateSwitch over BASIC, HIDDEN, OPEN_RECENT and
 * OPEN_NEXT for a contest booster popup, with BASIC as the default and states matching only as the
 * same value.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestBoosterPopupStateParameter : StateParameters<ContestBoosterPopupStateSwitch.State> { }

    public class ContestBoosterPopupStateSwitch : StateSwitch<ContestBoosterPopupStateParameter, ContestBoosterPopupStateSwitch.State>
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
            HIDDEN,
            OPEN_RECENT,
            OPEN_NEXT,
        }
    }
}
