/*
 * Two-state switch: BASIC, which is the default and also default(State), and VISIBLE. States are
 * compared by plain enum equality, so only the identical value matches.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class PerkDescriptionHintBubbleStateSwitch : StateSwitch<PerkDescriptionHintBubbleStateParameter, PerkDescriptionHintBubbleStateSwitch.State> {
		public enum State {
			BASIC,
			VISIBLE
		}

		protected override PerkDescriptionHintBubbleStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(PerkDescriptionHintBubbleStateSwitch.State s1, PerkDescriptionHintBubbleStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
