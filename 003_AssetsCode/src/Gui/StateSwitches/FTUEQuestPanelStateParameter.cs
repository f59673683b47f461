/*
 * Serializable state parameters keyed by the FTUE quest panel switch's states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class FTUEQuestPanelStateParameter : StateParameters<FTUEQuestPanelStateSwitch.State> {
    }
}
