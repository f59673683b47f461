/*
 * A switch between NotFulfilled and Fulfilled for a fishery progress condition, driven by
 * FisheryProgressConditionStateParameter; the default is NotFulfilled.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class FisheryProgressConditionStateSwitch : StateSwitch<FisheryProgressConditionStateParameter, FisheryProgressConditionStateSwitch.State>
    {
        public enum State
        {
            NotFulfilled,
            Fulfilled,
        }

        protected override State DefaultState
        {
            get { return State.NotFulfilled; }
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
