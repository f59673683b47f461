/*
 * Gives PerkGroupStateSwitch five states: BASIC, FISH, DUELS, CHAMPIONSHIP and LOCKED. It starts
 * at BASIC, and states match only when identical.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class PerkGroupStateSwitch : StateSwitch<PerkGroupStateParameter, PerkGroupStateSwitch.State> {
		public enum State {
			BASIC,
			FISH,
			DUELS,
			CHAMPIONSHIP,
			LOCKED
		}

		protected override PerkGroupStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(PerkGroupStateSwitch.State s1, PerkGroupStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
