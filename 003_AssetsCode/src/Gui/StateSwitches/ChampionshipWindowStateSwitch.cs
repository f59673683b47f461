/*
 * Ties a serializable parameter type to a StateSwitch over five championship window states, BASIC
 * through UNDEFINED; DefaultState returns BASIC, and AreStatesEquals counts two states as equal
 * only when they are the same value.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ChampionshipWindowStateParameter : StateParameters<ChampionshipWindowStateSwitch.State> { }

    public class ChampionshipWindowStateSwitch : StateSwitch<ChampionshipWindowStateParameter, ChampionshipWindowStateSwitch.State>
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
            ACTIVE,
            FINISHED,
            WAITING,
            UNDEFINED
        }
    }
}
