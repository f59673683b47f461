/*
 * Declares a serializable parameter type and a StateSwitch for a clan member action wall element,
 * whose nested enum lists BASIC, GREEN, RED and GOLD; BASIC is the default and states match only
 * by ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ClanMemberActionWallElementStateSwitchStateParameter : StateParameters<ClanMemberActionWallElementStateSwitchStateSwitch.State> { }

    public class ClanMemberActionWallElementStateSwitchStateSwitch : StateSwitch<ClanMemberActionWallElementStateSwitchStateParameter, ClanMemberActionWallElementStateSwitchStateSwitch.State>
    {
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

        public enum State {
            BASIC, 
            GREEN,
            RED,
            GOLD,
        }
    }
}
