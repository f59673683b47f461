/*
 * Gives HintBubbleStateSwitch BASIC plus eight placement states (four corners and four sides). It
 * defaults to BASIC and compares states by plain enum equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class HintBubbleStateSwitch : StateSwitch<HintBubbleStateParameter, HintBubbleStateSwitch.State> {
	
		public enum State {
			BASIC,
			LEFT_BOTTOM,
			RIGHT_BOTTOM,
			LEFT_TOP,
			RIGHT_TOP,
			BOTTOM,
			TOP,
			LEFT,
			RIGHT
		}
	
		protected override HintBubbleStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(HintBubbleStateSwitch.State s1, HintBubbleStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
