/*
 * State switch for gear perk icons with twelve states, covering fish images and rarities,
 * championship, duel, no-perk and special icons; BASIC is the default state.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class GearPerkIconStateSwitch : StateSwitch<GearPerkIconStateParameter, GearPerkIconStateSwitch.State> {
        public enum State {
            BASIC,
            FISH,
            FISH_IMAGE,
            FISH_COMMON,
            FISH_RARE,
            FISH_EPIC,
            FISH_MYTHICAL,
            CHAMPIONSHIP,
            DUEL,
            NO_PERK,
            FISH_LEGENDARY,
            SPECIAL
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
