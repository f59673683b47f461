/*
 * Two-state switch for the player name input warning: BASIC, which is the default, and
 * CHANGE_NAME. Two states are equal only when they are the identical enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class PlayerNameInputWarningStateSwitch : StateSwitch<PlayerNameInputWarningStateParameter, PlayerNameInputWarningStateSwitch.State> {
		public enum State {
			BASIC,
			CHANGE_NAME
		}

		protected override PlayerNameInputWarningStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(PlayerNameInputWarningStateSwitch.State s1, PlayerNameInputWarningStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
