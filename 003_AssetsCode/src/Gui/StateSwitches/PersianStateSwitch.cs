/*
 * Three-state switch that defaults to BASIC and compares states by plain equality. Its Start
 * method moves it to ON or OFF depending on text direction.
 */
using Assets.Code.Utils;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
	public class PersianStateSwitch : StateSwitch<PersianStateParameter, PersianStateSwitch.State> {
		public enum State {
			BASIC,
			ON,
			OFF
		}

		protected override PersianStateSwitch.State DefaultState {
			get {
				return State.BASIC;
			}
		}

		protected override bool AreStatesEquals(PersianStateSwitch.State s1, PersianStateSwitch.State s2) {
			return (s1 == s2);
		}
		
		/// <summary>
		/// Switches to ON when Lockit reports a right-to-left language and to OFF otherwise.
		/// Neither branch chooses BASIC.
		/// </summary>
		private void Start() {
			if (Lockit.IsRightToLeftLanguage) {
				Switch(State.ON);
			} else {
				Switch(State.OFF);
			}
		}
	}
}
