/*
 * Gives the rank icon switch BASIC plus ten rank states and defaults to BASIC. By member order
 * RANK_ONE has value 1 and RANK_TEN value 10, and states compare by plain equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class LeagueRankIconElementStateSwitch : StateSwitch<LeagueRankIconElementStateParameter, LeagueRankIconElementStateSwitch.State> {
		public enum State {
			BASIC,
			RANK_ONE,
			RANK_TWO,
			RANK_THREE,
			RANK_FOUR,
			RANK_FIVE,
			RANK_SIX,
			RANK_SEVEN,
			RANK_EIGHT,
			RANK_NINE,
			RANK_TEN
		}

		protected override LeagueRankIconElementStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(LeagueRankIconElementStateSwitch.State s1, LeagueRankIconElementStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
