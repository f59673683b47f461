/*
 * State switch for the FTUE quest panel with four states: basic, active quest, claim quest and
 * champ quest, with BASIC as its default state.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class FTUEQuestPanelStateSwitch : StateSwitch<FTUEQuestPanelStateParameter, FTUEQuestPanelStateSwitch.State> {
        public enum State {
            BASIC,
            ACTIVE_QUEST,
            CLAIM_QUEST,
            CHAMP_QUEST
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
