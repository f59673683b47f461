/*
 * Wraps a PlayerElement for ranking lists and adds a switch that shows or hides the rank.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RankingPlayerElement : MonoBehaviour
    {
        [SerializeField] private PlayerSlotRankVisibilityStateSwitch stateSwitch;
        [SerializeField] private PlayerElement playerElement;

        public void ShowRank(bool showRank)
        {
            // True selects BASIC, which shows the rank; false selects RANK_HIDDEN.
            stateSwitch.Switch(showRank ? PlayerSlotRankVisibilityStateSwitch.State.BASIC : PlayerSlotRankVisibilityStateSwitch.State.RANK_HIDDEN);
        }

        /// <summary>
        /// Only forwards the model; the rank visibility state is left unchanged.
        /// </summary>
        public void Setup(PlayerProfileModel model)
        {
            playerElement.Setup(model);
        }
    }
}
