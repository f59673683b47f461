/*
 * Gives the perk shuffle switch BASIC plus six rarity states and defaults to BASIC. The member
 * order is not a rarity ranking (LEGENDARY comes after COMMON), and states compare by plain
 * equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class MinimalRarityPerkShuffleStateSwitch : StateSwitch<MinimalRarityPerkShuffleStateParameter, MinimalRarityPerkShuffleStateSwitch.State> {
		public enum State {
			BASIC, MYTHICAL ,EPIC ,RARE ,COMMON, LEGENDARY, SPECIAL
		}

		protected override MinimalRarityPerkShuffleStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(MinimalRarityPerkShuffleStateSwitch.State s1, MinimalRarityPerkShuffleStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
