/*
 * Holds the minigame window's three states and defaults to BASIC. It also adds an overload that
 * converts a MinigameStatus into one of these states before switching.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches {
	public class MinigameWindowStateSwitch : StateSwitch<MinigameWindowStateParameter, MinigameWindowStateSwitch.State> {
		public enum State {
			BASIC,
			MINIGAME,
			WAIT_FOR_ACTION,
		}

		protected override MinigameWindowStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		/// <summary>
		/// A status outside the listed cases keeps the preset BASIC. The four loading statuses and
		/// PLAYING fall through to MINIGAME (for example, LOADING_GUI gives MINIGAME), and the enum
		/// overload then performs the switch.
		/// </summary>
		internal void Switch(MinigameStatus state) {
			MinigameWindowStateSwitch.State stateName = State.BASIC;
			switch (state) {
				case MinigameStatus.WAIT_FOR_ACTION: stateName = State.WAIT_FOR_ACTION; break;
				case MinigameStatus.TO_BE_LOADED:
				case MinigameStatus.LOADING_GUI: 
				case MinigameStatus.LOADING_GAME:
				case MinigameStatus.LOADING_READY_TO_START:
				case MinigameStatus.PLAYING: stateName = State.MINIGAME; break;
			}

			Switch(stateName);
		}

		protected override bool AreStatesEquals(MinigameWindowStateSwitch.State s1, MinigameWindowStateSwitch.State s2) {
			return (s1 == s2);
		}
	}
}
