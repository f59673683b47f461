/*
 * Gives the collections reward slot a serializable parameter type and a StateSwitch over four
 * states, BASIC, CLAIM_REWARD, REWARD_ACHIEVED and REWARD_LOCK, with BASIC as the default and
 * equality by ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class CollectionsRewardSlotStateParameter : StateParameters<CollectionsRewardSlotStateSwitch.State> { }

    public class CollectionsRewardSlotStateSwitch : StateSwitch<CollectionsRewardSlotStateParameter, CollectionsRewardSlotStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            CLAIM_REWARD,
            REWARD_ACHIEVED,
            REWARD_LOCK,
        }
    }
}
