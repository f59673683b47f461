/*
 * Defines a state switch for rod property elements with four states, starting in BASIC, and a
 * serializable parameter type keyed by those same states.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class NewRodPropertyStateParameter : StateParameters<NewRodPropertyStateSwitch.State>
    {
    }

    public class NewRodPropertyStateSwitch : StateSwitch<NewRodPropertyStateParameter, NewRodPropertyStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            Active,
            Locked,
            NextUpgrade
        }

        protected override State DefaultState
        {
            get
            {
                return State.BASIC;
            }
        }

        /// <summary>
        /// States are plain enum values, so equality is a direct comparison.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
