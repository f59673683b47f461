/*
 * Shows one player row in the duel rank window: the player's summary, the ELO points slot state,
 * the place and an optional highlight.
 */
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RankWindowPlayerEntryElement : MonoBehaviour, ISetupable<DuelRankingEntryModel>
    {
        [SerializeField] private RankingPlayerElement rankingElement;
        [SerializeField] private ActivePlayerSlotStateSwitch activePlayerSlotState;
        [SerializeField] private PlayerSlotStateSwitch playerSlotSwitch;
        [SerializeField] private RankingPlaceElementInjector placeElement;

        public void Setup(DuelRankingEntryModel model)
        {
            rankingElement.Setup(model.Player);
            // The slot state is always forced to ELO_POINTS on setup, whatever it was before.
            playerSlotSwitch.Switch(PlayerSlotStateSwitch.State.ELO_POINTS);
            placeElement.Component.Setup(model.Place);
        }

        /// <summary>
        /// Shows the green highlight for the player's own row and the basic look for others; it is
        /// separate from Setup, so callers set it themselves.
        /// </summary>
        public void SetIsPlayer(bool isPlayer)
        {
            activePlayerSlotState.Switch(isPlayer ? ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT : ActivePlayerSlotStateSwitch.State.BASIC);
        }
    }
}
