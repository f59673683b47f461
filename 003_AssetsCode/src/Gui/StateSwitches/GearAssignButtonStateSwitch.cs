/*
 * Gives GearAssignButtonStateSwitch four states with BASIC as the default. AreStatesEquals is
 * plain enum comparison, so no two distinct members count as equal.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class GearAssignButtonStateSwitch : StateSwitch<GearAssignButtonStateParameter, GearAssignButtonStateSwitch.State> {
		public enum State {
			BASIC,
			HIDDEN,
			ASSIGN,
			UNASSING
		}

		protected override GearAssignButtonStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(GearAssignButtonStateSwitch.State s1, GearAssignButtonStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
