/*
 * A switch between INACTIVE and ACTIVE for a fish collection trophy, driven by
 * FishCollectionTrophieStateParameter, defaulting to INACTIVE.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class FishCollectionTrophieStateSwitch : StateSwitch<FishCollectionTrophieStateParameter, FishCollectionTrophieStateSwitch.State>
    {
        public enum State
        {
            INACTIVE,
            ACTIVE,
        }

        protected override State DefaultState
        {
            get { return State.INACTIVE; }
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
