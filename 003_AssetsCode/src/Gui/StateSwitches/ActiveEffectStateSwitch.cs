/*
 * Sets up a state switch over three kinds of active effect, with a serializable parameter class
 * bound to the same State enum and states compared by value.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ActiveEffectStateParameter : StateParameters<ActiveEffectStateSwitch.State> { }

    public class ActiveEffectStateSwitch : StateSwitch<ActiveEffectStateParameter, ActiveEffectStateSwitch.State>
    {
        public enum State
        {
            BUFF,
            ROD_PROPERTY,
            PERK
        }

        /// <summary>
        /// This enum has no BASIC value, so BUFF serves as the default.
        /// </summary>
        protected override State DefaultState { get { return State.BUFF; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
