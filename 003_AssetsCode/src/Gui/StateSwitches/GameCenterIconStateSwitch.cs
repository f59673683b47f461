/*
 * Defines the game center icon switch's states: BASIC plus one per platform. It defaults to BASIC,
 * and two states are equal only when they are the same enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class GameCenterIconStateSwitch : StateSwitch<GameCenterIconStateParameter, GameCenterIconStateSwitch.State> {

		public enum State {
			BASIC,
			IOS,
			ANDROID,
			WP,
		}

		protected override GameCenterIconStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(GameCenterIconStateSwitch.State s1, GameCenterIconStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
