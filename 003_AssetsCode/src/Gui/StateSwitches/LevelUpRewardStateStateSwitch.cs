/*
 * Gives the reward switch four states and defaults to BASIC. HC_AND_BOOSTER is its own member
 * rather than a combination of HC and BOOSTER, and equality is plain enum comparison.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LevelUpRewardStateStateSwitch : StateSwitch<LevelUpRewardStateStateParameter, LevelUpRewardStateStateSwitch.State> {
		public enum State {
			BASIC,
			HC,
			BOOSTER,
			HC_AND_BOOSTER
		}

		protected override LevelUpRewardStateStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LevelUpRewardStateStateSwitch.State s1, LevelUpRewardStateStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
