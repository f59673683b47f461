/*
 * Declares a serializable parameter type and a StateSwitch for an opponent's fishing status in a
 * contest, whose enum runs BASIC, WAITING, FISHING, FISHING_END and FISHINH_FAIL; BASIC is the
 * default and equality is ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class ContestOpponentFishingStatusStateParameter : StateParameters<ContestOpponentFishingStatusStateSwitch.State> { }

    public class ContestOpponentFishingStatusStateSwitch : StateSwitch<ContestOpponentFishingStatusStateParameter, ContestOpponentFishingStatusStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            WAITING,
            FISHING,
            FISHING_END,
            FISHINH_FAIL,
        }
    }
}
