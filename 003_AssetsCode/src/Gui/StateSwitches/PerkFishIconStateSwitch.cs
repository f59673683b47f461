/*
 * Gives PerkFishIconStateSwitch four states: BASIC, FISH_IMAGE, PERK_ICON and NO_PERK. It defaults
 * to BASIC and compares states by plain enum equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class PerkFishIconStateSwitch : StateSwitch<PerkFishIconStateParameter, PerkFishIconStateSwitch.State> {
		public enum State {
			BASIC,
			FISH_IMAGE,
			PERK_ICON,
			NO_PERK
		}

		protected override PerkFishIconStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(PerkFishIconStateSwitch.State s1, PerkFishIconStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
