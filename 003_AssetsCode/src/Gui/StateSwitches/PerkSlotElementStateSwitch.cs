/*
 * Gives the perk slot element six states and defaults to BASIC. PERK_DISABLED_PREMIUM_AND_LEVEL is
 * its own member rather than a combination of the premium and level states, and states compare by
 * plain equality.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches
{
    public class PerkSlotElementStateSwitch : StateSwitch<PerkSlotElementStateParameter, PerkSlotElementStateSwitch.State>
    {
        public enum State
        {
            BASIC,
			PERK_ACTIVE,
			PERK_DISABLED_PREMIUM,
			PERK_DISABLED_LEVEL,
			PERK_DISABLED_PREMIUM_AND_LEVEL,
            PERK_EMPTY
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
