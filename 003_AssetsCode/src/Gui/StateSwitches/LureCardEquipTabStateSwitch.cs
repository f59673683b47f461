/*
 * Gives the equip tab switch three states: BASIC, EQUIPPED and NEW. It defaults to BASIC and
 * compares states by plain enum equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LureCardEquipTabStateSwitch : StateSwitch<LureCardEquipTabStateParameter, LureCardEquipTabStateSwitch.State> {
		public enum State {
			BASIC,
			EQUIPPED,
			NEW
		}

		protected override LureCardEquipTabStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LureCardEquipTabStateSwitch.State s1, LureCardEquipTabStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
