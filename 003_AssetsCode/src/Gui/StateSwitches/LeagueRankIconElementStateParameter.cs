/*
 * Concrete, serializable StateParameters type over LeagueRankIconElementStateSwitch.State, with no
 * members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class LeagueRankIconElementStateParameter : StateParameters<LeagueRankIconElementStateSwitch.State>
    {
    }
}
