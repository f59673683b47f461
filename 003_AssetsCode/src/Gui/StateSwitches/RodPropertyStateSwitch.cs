/*
 * A three-state switch for a rod property, Active, Locked or NextUpgrade, driven by
 * RodPropertyStateParameter; the default is Active.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class RodPropertyStateSwitch : StateSwitch<RodPropertyStateParameter, RodPropertyStateSwitch.State>
    {
        public enum State
        {
            Active,
            Locked,
            NextUpgrade,
        }

        protected override State DefaultState
        {
            get { return State.Active; }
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
