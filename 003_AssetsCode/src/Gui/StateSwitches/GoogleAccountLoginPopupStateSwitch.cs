/*
 * Gives the login popup switch three states and compares them by plain enum equality. Its default,
 * BASIC, is also default(State) because it is the first member.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches
{
	public class GoogleAccountLoginPopupStateSwitch : StateSwitch<GoogleAccountLoginPopupStateParameter, GoogleAccountLoginPopupStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LEVEL_VISIBLE,
            LEVEL_HIDDEN
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

		protected override bool AreStatesEquals(State s1, State s2) {
			return (s1 == s2);
		}
    }
}
