/*
 * Declares a serializable parameter type and a StateSwitch over BASIC, FISH_ACHIEVED and
 * FISH_LOCKED for a championship window, with BASIC as the default and equality decided by
 * comparing the enum values directly.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class ChampionshipWindowFishLockedParameter : StateParameters<ChampionshipWindowFishLockedStateSwitch.State> { }

    public class ChampionshipWindowFishLockedStateSwitch : StateSwitch<ChampionshipWindowFishLockedParameter, ChampionshipWindowFishLockedStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            FISH_ACHIEVED,
            FISH_LOCKED,
        }
    }
}
