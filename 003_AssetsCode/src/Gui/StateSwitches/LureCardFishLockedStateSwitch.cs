/*
 * Gives the fish-locked switch six states, including three INACTIVE variants kept as separate
 * members. It defaults to BASIC, and equality is plain enum comparison, so the variants never
 * match each other.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LureCardFishLockedStateSwitch : StateSwitch<LureCardFishLockedStateParameter, LureCardFishLockedStateSwitch.State> {
		public enum State {
			BASIC,
			FISH_ACHIEVED,
			FISH_LOCKED,
			INACTIVE_DATE,
			INACTIVE_ELO,
			INACTIVE_LVL
		}

		protected override LureCardFishLockedStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LureCardFishLockedStateSwitch.State s1, LureCardFishLockedStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
