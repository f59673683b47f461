/*
 * Gives the championship fish thumbnail a serializable parameter type and a StateSwitch over two
 * states, BASIC and FISH_CAUGHT, where BASIC is the default and two states match only when they
 * are identical.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ChampionshipFishThumbnailStateParameter : StateParameters<ChampionshipFishThumbnailStateSwitch.State> { }

    public class ChampionshipFishThumbnailStateSwitch : StateSwitch<ChampionshipFishThumbnailStateParameter, ChampionshipFishThumbnailStateSwitch.State>
    {
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

        public enum State
        {
            BASIC,
            FISH_CAUGHT
        }
    }
}
