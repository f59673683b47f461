/*
 * Declares a two-state switch for the minigame animation, BASIC or BOSS_FIGHT, with a serializable
 * parameter class over the same enum and BASIC as the default.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class BossFightMinigameAnimationStateParameter : StateParameters<BossFightMinigameAnimationStateSwitch.State> { }

    public class BossFightMinigameAnimationStateSwitch : StateSwitch<BossFightMinigameAnimationStateParameter, BossFightMinigameAnimationStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            BOSS_FIGHT
        }

        protected override State DefaultState { get { return State.BASIC; } }

        /// <summary>
        /// Two states match only when they are the identical enum value.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
