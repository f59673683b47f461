/*
 * Defines a two-value state, BASIC or ACTIVE, for a championship notification switch, and a
 * serializable parameter type that binds StateParameters to that enum for Unity.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class ChampionshipActiveNotificationStateParameter : StateParameters<ChampionshipActiveNotificationStateSwitch.State>
    {
    }

    public class ChampionshipActiveNotificationStateSwitch :
        StateSwitch<ChampionshipActiveNotificationStateParameter, ChampionshipActiveNotificationStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ACTIVE
        }

        /// <summary>
        /// BASIC is the state reported to the base class as its default.
        /// </summary>
        protected override State DefaultState => State.BASIC;

        protected override bool AreStatesEquals(State s1, State s2)
        {
            // Plain enum comparison, so each state equals only itself.
            return s1 == s2;
        }
    }
}
