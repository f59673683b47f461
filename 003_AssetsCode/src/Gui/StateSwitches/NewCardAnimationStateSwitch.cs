/*
 * Gives NewCardAnimationStateSwitch four states and defaults to BASIC. NEW_CARD_UPGRADABLE is a
 * member of its own rather than a combination of two others, and equality is plain enum
 * comparison.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class NewCardAnimationStateSwitch : StateSwitch<NewCardAnimationStateParameter, NewCardAnimationStateSwitch.State> {
		public enum State {
			BASIC,
			NEW_CARD,
			UPGRADABLE,
			NEW_CARD_UPGRADABLE,
		}

		protected override NewCardAnimationStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(NewCardAnimationStateSwitch.State s1, NewCardAnimationStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
