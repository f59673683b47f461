/*
 * Supplies the StateSwitch base with five states for a battle booster slot, from BASIC through
 * waiting, arrival and open-now to waiting for an animation, with BASIC as the default.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class BattleBoosterSlotStateParameter : StateParameters<BattleBoosterSlotStateSwitch.State> { }

    public class BattleBoosterSlotStateSwitch : StateSwitch<BattleBoosterSlotStateParameter, BattleBoosterSlotStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            WAITING_FOR_BOOSTER,
            BOOSTER_ARRIVED,
            OPEN_NOW,
            WAITING_FOR_ANIMATION
	}

        protected override State DefaultState { get { return State.BASIC; } }

        /// <summary>
        /// Two states match only when they are the same enum value.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
