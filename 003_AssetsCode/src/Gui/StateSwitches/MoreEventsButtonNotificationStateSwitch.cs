/*
 * Gives the notification switch three states: BASIC, VISIBLE and HIDDEN. The default is BASIC,
 * which is distinct from both, and two states are equal only when they are the same enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class MoreEventsButtonNotificationStateSwitch : StateSwitch<MoreEventsButtonNotificationStateParameter, MoreEventsButtonNotificationStateSwitch.State> {
		public enum State {
			BASIC,
			VISIBLE,
			HIDDEN,
		}

		protected override MoreEventsButtonNotificationStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(MoreEventsButtonNotificationStateSwitch.State s1, MoreEventsButtonNotificationStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
