/*
 * Gives MessagePopupStateSwitch three states: BASIC, CRASH and UPDATE. It defaults to BASIC and
 * compares states by plain enum equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class MessagePopupStateSwitch : StateSwitch<MessagePopupStateParameter, MessagePopupStateSwitch.State> {
		public enum State {
			BASIC,
			CRASH,
			UPDATE
		}

		protected override MessagePopupStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(MessagePopupStateSwitch.State s1, MessagePopupStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
