/*
 * Two-state switch with BASIC as the default and LAST_LEVEL as the only alternative. States are
 * equal only when they are the identical enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LastLevelStarStateSwitch : StateSwitch<LastLevelStarStateParameter, LastLevelStarStateSwitch.State> {
		public enum State {
			BASIC,
			LAST_LEVEL
		}

		protected override LastLevelStarStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LastLevelStarStateSwitch.State s1, LastLevelStarStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
