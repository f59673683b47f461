/*
 * A two-state switch for whether a fish size is known, driven by
 * FishAtLeastSizeInfoStateParameter; its default state is SIZE_UNKNOWN.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class FishAtLeastSizeInfoStateSwitch : StateSwitch<FishAtLeastSizeInfoStateParameter, FishAtLeastSizeInfoStateSwitch.State>
    {
        public enum State
        {
            SIZE_UNKNOWN,
            SIZE_KNOWN,
        }

        protected override State DefaultState
        {
            get { return State.SIZE_UNKNOWN; }
        }

        /// <summary>
        /// States match only when they are the same enum value.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
