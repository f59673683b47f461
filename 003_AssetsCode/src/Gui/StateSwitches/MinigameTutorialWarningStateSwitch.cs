/*
 * Gives the tutorial warning switch three states: BASIC, LOW_WARNING and HIGH_WARNING. It defaults
 * to BASIC and treats two states as equal only when they are the same enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class MinigameTutorialWarningStateSwitch : StateSwitch<MinigameTutorialWarningStateParameter, MinigameTutorialWarningStateSwitch.State> {
		public enum State {
			BASIC,
			LOW_WARNING,
			HIGH_WARNING
		}

		protected override MinigameTutorialWarningStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(MinigameTutorialWarningStateSwitch.State s1, MinigameTutorialWarningStateSwitch.State s2) {
			return s1 == s2;
		}
	}
}
