/*
 * Gives LureCardGlowStateSwitch BASIC plus four rarity states: MYTHICAL, EPIC, RARE and COMMON. It
 * defaults to BASIC and compares states by plain equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LureCardGlowStateSwitch : StateSwitch<LureCardGlowStateParameter, LureCardGlowStateSwitch.State> {
		public enum State {
			BASIC,
			MYTHICAL,
			EPIC,
			RARE,
			COMMON
		}

		protected override LureCardGlowStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LureCardGlowStateSwitch.State s1, LureCardGlowStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
