/*
 * Pairs a serializable parameter type with a StateSwitch over two collection slot states, BASIC
 * and CLAIM_REWARD; BASIC is the default and equality is a direct enum comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class CollectionSlotStateParameter : StateParameters<CollectionSlotStateSwitch.State> { }

    public class CollectionSlotStateSwitch : StateSwitch<CollectionSlotStateParameter, CollectionSlotStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            CLAIM_REWARD
        }
    }
}
