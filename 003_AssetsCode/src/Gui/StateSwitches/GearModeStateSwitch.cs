/*
 * Gives GearModeStateSwitch four states and starts it at BASIC. Two states are treated as equal
 * only when they are the identical enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class GearModeStateSwitch : StateSwitch<GearModeStateParameter, GearModeStateSwitch.State> {
		public enum State {
			BASIC,
			GEAR,
			EXTENDED_GEAR,
			NONE
		}

		protected override GearModeStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(GearModeStateSwitch.State s1, GearModeStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
