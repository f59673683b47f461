/*
 * Gives the league requirement lock switch four states: BASIC, CURRENT, LOCK and UNLOCK. It starts
 * at BASIC, and states match only when they are the same enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LeagueRequirementLockStateSwitch : StateSwitch<LeagueRequirementLockStateParameter, LeagueRequirementLockStateSwitch.State> {
		public enum State {
			BASIC,
			CURRENT,
			LOCK,
			UNLOCK
		}

		protected override LeagueRequirementLockStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LeagueRequirementLockStateSwitch.State s1, LeagueRequirementLockStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
