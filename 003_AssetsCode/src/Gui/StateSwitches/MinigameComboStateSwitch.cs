/*
 * Two-state switch with no BASIC member. It defaults to ENABLED, which is also default(State)
 * because it is the first member, and compares states by enum equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class MinigameComboStateSwitch : StateSwitch<MinigameComboStateParameter, MinigameComboStateSwitch.State> {
		public enum State {
			ENABLED,
			DISABLED
		}

		protected override MinigameComboStateSwitch.State DefaultState {
			get {
				return State.ENABLED;
			}
		}

		protected override bool AreStatesEquals(MinigameComboStateSwitch.State s1, MinigameComboStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
