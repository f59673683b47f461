/*
 * Serializable parameter type and StateSwitch for clan booster states, with BASIC as the default
 * and == as the equality test.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ClanBoosterStatesStateParameter : StateParameters<ClanBoosterStatesStateSwitch.State> { }

    public class ClanBoosterStatesStateSwitch : StateSwitch<ClanBoosterStatesStateParameter, ClanBoosterStatesStateSwitch.State>
    {
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

        /// <summary>
        /// The numeric values do not follow declaration order: ACTIVE is 1 and AWAITING is 2, so
        /// casting the integer 1 to this enum yields ACTIVE rather than the second listed member.
        /// </summary>
        public enum State
        {
            BASIC = 0,
            AWAITING = 2,
            ACTIVE = 1,
            CLAIM = 3
        }
    }
}
