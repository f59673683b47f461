/*
 * Gives LongEventTabStateSwitch six states: BASIC, ACTIVE, AWAITING, PAST, DONE and START_IN. It
 * starts at BASIC and treats states as equal only when they are the same value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LongEventTabStateSwitch : StateSwitch<LongEventTabStateParameter, LongEventTabStateSwitch.State> {
		public enum State {
			BASIC,
			ACTIVE,
			AWAITING,
			PAST,
			DONE,
			START_IN
		}

		protected override LongEventTabStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LongEventTabStateSwitch.State s1, LongEventTabStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
