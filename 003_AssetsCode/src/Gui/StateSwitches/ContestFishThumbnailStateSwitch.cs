/*
 * Couples a serializable parameter type with a StateSwitch over three contest fish thumbnail
 * states, BASIC, FISH_ACTIVE and FISH_HIDDEN; DefaultState returns BASIC and AreStatesEquals
 * requires the same enum value.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestFishThumbnailStateParameter : StateParameters<ContestFishThumbnailStateSwitch.State> { }

    public class ContestFishThumbnailStateSwitch : StateSwitch<ContestFishThumbnailStateParameter, ContestFishThumbnailStateSwitch.State>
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
            FISH_ACTIVE,
            FISH_HIDDEN
        }
    }
}
