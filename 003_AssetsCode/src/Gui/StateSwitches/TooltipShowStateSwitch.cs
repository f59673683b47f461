/*
 * Tooltip visibility switch with HIDDEN and VISIBLE states, plus BASIC as the starting default.
 * The empty parameter class binds StateSwitch's generic parameter type.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class TooltipShowStateParameter : StateParameters<TooltipShowStateSwitch.State>
    {
    }

    public class TooltipShowStateSwitch : StateSwitch<TooltipShowStateParameter, TooltipShowStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            HIDDEN,
            VISIBLE,
        }

        protected override State DefaultState
        {
            get { return State.BASIC;}
        }

        /// <summary>
        /// Direct enum equality, so the base comparison and its error log are never used here.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

    }
}
