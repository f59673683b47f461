/*
 * Gives the last-fishery switch four states: BASIC, LAST_FISHERY, FIRST_FISHERY and
 * AFTER_LAST_FISHERY. It defaults to BASIC, and two states are equal only when identical.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LevelUpLastFisheryStateSwitch : StateSwitch<LevelUpLastFisheryStateParameter, LevelUpLastFisheryStateSwitch.State> {
		public enum State {
			BASIC,
			LAST_FISHERY,
			FIRST_FISHERY,
			AFTER_LAST_FISHERY
		}

		protected override LevelUpLastFisheryStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LevelUpLastFisheryStateSwitch.State s1, LevelUpLastFisheryStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
