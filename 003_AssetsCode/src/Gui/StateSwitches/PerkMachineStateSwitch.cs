/*
 * Two-state switch with BASIC as the default and PERK as the only alternative. Equality is plain
 * enum comparison.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class PerkMachineStateSwitch : StateSwitch<PerkMachineStateParameter, PerkMachineStateSwitch.State> {
		public enum State {
			BASIC,
			PERK
		}

		protected override PerkMachineStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(PerkMachineStateSwitch.State s1, PerkMachineStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
