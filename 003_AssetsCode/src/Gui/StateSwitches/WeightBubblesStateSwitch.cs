/*
 * Switch for weight bubble visuals, with BASIC, ACHIEVED and ACTIVE states and a boss variant of
 * each; it starts in BASIC.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class WeightBubblesStateParameter : StateParameters<WeightBubblesStateSwitch.State>
    {
    }

    public class WeightBubblesStateSwitch : StateSwitch<WeightBubblesStateParameter, WeightBubblesStateSwitch.State>
    {
        /// <summary>
        /// Unity serializes these members by their integer value, so inserting one shifts the
        /// numbers of those after it.
        /// </summary>
        public enum State
        {
            BASIC,
            ACHIEVED,
            ACTIVE,
            BOSS_BASIC,
            BOSS_ACTIVE,
            BOSS_ACHIEVED,
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
