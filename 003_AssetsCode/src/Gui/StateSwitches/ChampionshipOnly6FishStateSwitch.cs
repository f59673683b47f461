/*
 * Declares a serializable parameter type and a StateSwitch over a BASIC, ON and OFF enum,
 * reporting BASIC as the default state and treating two states as equal only when == holds.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ChampionshipOnly6FishStateSwitchParameter : StateParameters<ChampionshipOnly6FishStateSwitch.State> { }

    public class ChampionshipOnly6FishStateSwitch : StateSwitch<ChampionshipOnly6FishStateSwitchParameter, ChampionshipOnly6FishStateSwitch.State>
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
            ON,
            OFF
        }
    }
}
