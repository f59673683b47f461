using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    /// <summary>
    /// Shows or hides an element. MAIN is a second shown look, for the element that stands out
    /// among its siblings.
    /// </summary>
    public class ElementVisibilityStateSwitch : StateSwitch<ElementVisibilityStateParameter, ElementVisibilityStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            VISIBLE,
            HIDDEN,
            MAIN,
        }

        /// <summary>
        /// Write-only: true switches to VISIBLE, false to HIDDEN.
        /// </summary>
        public bool Visible
        {
            set { Switch(value ? State.VISIBLE : State.HIDDEN); }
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
