/*
 * Gives LevelStarStateSwitch seven states and defaults it to BASIC. LAST_STAR and
 * LAST_STAR_DISABLED are separate members, so the plain enum equality never treats them as equal.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LevelStarStateSwitch : StateSwitch<LevelStarStateParameter, LevelStarStateSwitch.State> {
		public enum State {
			BASIC,
			ACTIVE,
			DISABLED,
			LAST_STAR,
			UPGRADE,
			HALF,
			LAST_STAR_DISABLED
		}

		protected override LevelStarStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LevelStarStateSwitch.State s1, LevelStarStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
