/*
 * Couples a serializable parameter type with a StateSwitch whose nested enum holds BASIC, HIDDEN
 * and VISIBLE; DefaultState returns BASIC and AreStatesEquals compares the two values directly.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ChampionshipRankingSwitchStateParameter : StateParameters<ChampionshipRankingSwitchStateSwitch.State> { }

    public class ChampionshipRankingSwitchStateSwitch : StateSwitch<ChampionshipRankingSwitchStateParameter, ChampionshipRankingSwitchStateSwitch.State>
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
            VISIBLE
        }
    }
}
