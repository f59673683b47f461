/*
 * Declares only a serializable parameter type over CurrentLeagueFrameStateSwitch.State values.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class CurrentLeagueFrameStateParameter : StateParameters<CurrentLeagueFrameStateSwitch.State> { }
}
