/*
 * Gives LureCardStateSwitch four states: BASIC, READY_TO_FUSE, ALL_STARS and HIDDEN. It starts at
 * BASIC, and states match only when identical.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LureCardStateSwitch : StateSwitch<LureCardStateParameters, LureCardStateSwitch.State> {
		public enum State {
			BASIC,
			READY_TO_FUSE,
			ALL_STARS,
			HIDDEN
		}

		protected override LureCardStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LureCardStateSwitch.State s1, LureCardStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
