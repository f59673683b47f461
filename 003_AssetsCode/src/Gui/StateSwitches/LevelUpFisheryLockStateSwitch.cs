/*
 * Two-state switch: BASIC, which is the default and also default(State), and UNLOCK. States
 * compare by plain enum equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LevelUpFisheryLockStateSwitch : StateSwitch<LevelUpFisheryLockStateParameter, LevelUpFisheryLockStateSwitch.State> {
		public enum State {
			BASIC,
			UNLOCK
		}

		protected override LevelUpFisheryLockStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LevelUpFisheryLockStateSwitch.State s1, LevelUpFisheryLockStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
