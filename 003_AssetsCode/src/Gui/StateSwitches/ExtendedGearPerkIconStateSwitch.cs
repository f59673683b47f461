/*
 * Picks among nine states: NO_PERK, which is the default, five FISH_ states from COMMON to
 * LEGENDARY, then SPECIAL, DUEL and CHAMPIONSHIP.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class ExtendedGearPerkIconStateSwitch : StateSwitch<ExtendedGearPerkIconStateParameter, ExtendedGearPerkIconStateSwitch.State>
    {
        public enum State
        {
            NO_PERK,
            FISH_COMMON,
            FISH_RARE,
            FISH_EPIC,
            FISH_MYTHICAL,
            FISH_LEGENDARY,
            SPECIAL,
            DUEL,
            CHAMPIONSHIP,
        }

        protected override State DefaultState
        {
            get { return State.NO_PERK; }
        }

        /// <summary>
        /// States match only when they are the same enum value.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
