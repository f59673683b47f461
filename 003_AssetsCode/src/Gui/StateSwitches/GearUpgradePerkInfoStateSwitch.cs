/*
 * State switch for gear upgrade perk info that chooses among fish, championship or duel perk
 * layouts, with BASIC as its default state.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class GearUpgradePerkInfoStateSwitch : StateSwitch<GearUpgradePerkInfoStateParameter, GearUpgradePerkInfoStateSwitch.State> {
        public enum State {
            BASIC,
            FISH_PERK,
            CHAMPIONSHIP_PERK,
            DUEL_PERK
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
