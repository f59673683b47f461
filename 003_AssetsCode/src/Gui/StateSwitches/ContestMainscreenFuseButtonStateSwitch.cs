/*
 * Defines a serializable parameter type and a StateSwitch for a contest main screen fuse button,
 * with the states BASIC, ON and OFF, BASIC as the default and two states equal only when == holds.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestMainscreenFuseButtonStateParameter : StateParameters<ContestMainscreenFuseButtonStateSwitch.State> { }

    public class ContestMainscreenFuseButtonStateSwitch : StateSwitch<ContestMainscreenFuseButtonStateParameter, ContestMainscreenFuseButtonStateSwitch.State>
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
