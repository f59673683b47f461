/*
 * Gives a booster card-amount display one state per rarity tier, COMMON to LEGENDARY plus SPECIAL,
 * and a neutral BASIC default, with states compared by plain enum equality.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class BoosterAmountOfCardsStateParameter : StateParameters<BoosterAmountOfCardsStateSwitch.State> { }

    public class BoosterAmountOfCardsStateSwitch : StateSwitch<BoosterAmountOfCardsStateParameter, BoosterAmountOfCardsStateSwitch.State>
    {
        /// <summary>
        /// Declaration order sets the number behind each name, BASIC being 0.
        /// </summary>
        public enum State
        {
            BASIC,
            COMMON,
            RARE,
            EPIC,
            MYTHICAL,
            LEGENDARY,
            SPECIAL
        }

        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
