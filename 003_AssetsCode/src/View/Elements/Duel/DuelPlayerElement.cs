/*
 * Shows a player in a duel result slot and maps the duel status to a win, lose or draw slot state.
 * Taps on the player are turned off for bots.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelPlayerElement : MonoBehaviour
	{
		[SerializeField]
		private PlayerElement playerElement;

		[SerializeField]
		private ContestPlayerSlotStateSwitch stateSwitch;

		private bool isPlayer;

		public void Setup(PlayerProfileModel playerProfile, Assets.Code.Enums.DuelWinningStatus status, bool isBot, bool isPlayer)
		{
			playerElement.Setup(playerProfile);
			playerElement.AllowTapPlayer(!isBot);
			stateSwitch.Switch(Convert(status, isPlayer));
		}

		public void HideLevel()
		{
			playerElement.HideLevel();
		}

		private ContestPlayerSlotStateSwitch.State Convert(Assets.Code.Enums.DuelWinningStatus status, bool isPlayer)
		{
			// Status is given from the local player's side, so isPlayer decides whether
			// PLAYER_WINNING means this slot won; for the opponent's slot it shows LOSE. Any other
			// status falls back to LOSE.
			switch (status)
			{
			case Assets.Code.Enums.DuelWinningStatus.DRAW:
				return ContestPlayerSlotStateSwitch.State.DRAW;
			case Assets.Code.Enums.DuelWinningStatus.PLAYER_WINNING:
				return isPlayer ? ContestPlayerSlotStateSwitch.State.WIN : ContestPlayerSlotStateSwitch.State.LOSE;
			case Assets.Code.Enums.DuelWinningStatus.OPPONENT_WINNING:
				return isPlayer ? ContestPlayerSlotStateSwitch.State.LOSE : ContestPlayerSlotStateSwitch.State.WIN;
			default:
				return ContestPlayerSlotStateSwitch.State.LOSE;
			}
		}
	}
}
