/*
 * Declares a state switch for a single-lure window with the states BASIC, TRADABLE and
 * NOT_TRADABLE, defaulting to BASIC, plus the serializable parameter type the generic base pairs
 * with them.
 */
using System;

using Assets.Code.Enums;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class SingleLureWindowTradableStateSwitch : StateSwitch<SingleLureWindowTradableStateParameter, SingleLureWindowTradableStateSwitch.State>
    {
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        public enum State
        {
            BASIC,
            TRADABLE,
            NOT_TRADABLE
        }
    }

    [Serializable]
    public class SingleLureWindowTradableStateParameter : StateParameters<SingleLureWindowTradableStateSwitch.State>
    {
    }
}
