/*
 * Declares a serializable parameter type and a StateSwitch over BASIC, EQUIPED, NOT_EQUIPED and
 * NOT_HAVING for a buff slot element; DefaultState returns BASIC and two states are equal only
 * when identical.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContenstBuffSlotElementStateParameter : StateParameters<ContenstBuffSlotElementStateSwitch.State> { }

    public class ContenstBuffSlotElementStateSwitch : StateSwitch<ContenstBuffSlotElementStateParameter, ContenstBuffSlotElementStateSwitch.State>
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
            EQUIPED,
            NOT_EQUIPED,
            NOT_HAVING
        }
    }
}
