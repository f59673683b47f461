/*
 * Declares a three-state switch for a biggest-fish rank entry: BASIC, FISH_ACHIEVED or
 * FISH_LOCKED, with BASIC as the default and states compared by enum value.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    /// <summary>
    /// The parameter class is closed over this switch's own State enum.
    /// </summary>
    [Serializable]
    public class BiggestFishRankFishLockedStateParameter : StateParameters<BiggestFishRankFishLockedStateSwitch.State> { }

    public class BiggestFishRankFishLockedStateSwitch : StateSwitch<BiggestFishRankFishLockedStateParameter, BiggestFishRankFishLockedStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH_ACHIEVED,
            FISH_LOCKED
        }

        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
