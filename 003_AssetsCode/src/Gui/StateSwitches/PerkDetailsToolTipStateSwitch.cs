/*
 * Gives the perk tooltip switch three states: BASIC, ICONOGRAPHIC_DESCRIPTION and
 * TEXT_DESCRIPTION. It defaults to BASIC and compares states by plain enum equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches
{
    public class PerkDetailsToolTipStateSwitch : StateSwitch<PerkDetailsToolTipStateParameter, PerkDetailsToolTipStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ICONOGRAPHIC_DESCRIPTION,
            TEXT_DESCRIPTION
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
        	return (s1 == s2);
        }
    }
}
