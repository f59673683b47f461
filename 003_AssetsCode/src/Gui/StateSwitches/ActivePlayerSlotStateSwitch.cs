/*
 * Gives an active player slot a two-state switch, plain BASIC or GREEN_HIGHLIGHT, with BASIC as
 * the default and enum equality for comparing states.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    /// <summary>
    /// Marked Serializable so Unity can store it in inspector fields.
    /// </summary>
    [Serializable]
    public class ActivePlayerSlotStateParameter : StateParameters<ActivePlayerSlotStateSwitch.State> { }

    public class ActivePlayerSlotStateSwitch : StateSwitch<ActivePlayerSlotStateParameter, ActivePlayerSlotStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            GREEN_HIGHLIGHT
        }

        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
