/*
 * Shows one side of a duel, the player's or the opponent's as chosen by isPlayer, with profile,
 * total points, win/lose/draw state and fish thumbnails. All of these are refreshed whenever the
 * duel model is updated.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public class ContestPlayerProfileElement : UpdatableElement<DuelModel>
	{
		[SerializeField]
		private PlayerElement playerElement;

		[SerializeField]
		private global::Dallato.TextContent sumOfPointsText;

		[SerializeField]
		private ContestFishThumbailElementInjector[] fishInectors;

		[SerializeField]
		private bool isPlayer;

		[SerializeField]
		private WinLoseDrawStateSwitch winningSwitch;

		private bool reverseFishOrderIfNotFull;

		protected override void OnModelUpdated()
		{
			playerElement.Setup(PlayerModel.Profile);
			playerElement.ReloadModel();
			sumOfPointsText.Text = PlayerModel.SumOfPoint.ToString();
			SetupWinningSwitch();
			ContestFishThumbailElement.Setup(
			   fishInectors,
			   model,
			   PlayerModel,
			   reverseFishOrderIfNotFull
			);
		}


		private void SetupWinningSwitch()
		{
			if (winningSwitch == null)
			{
				return;
			}

			// The status comes from the side chosen by isPlayer. A value outside the three cases
			// leaves the switch unchanged.
			switch (PlayerModel.Status)
			{
				case Enums.DuelWinningStatus.DRAW:
					winningSwitch.Switch(WinLoseDrawStateSwitch.State.BASIC);
					break;
				case Enums.DuelWinningStatus.PLAYER_WINNING:
					winningSwitch.Switch(WinLoseDrawStateSwitch.State.WIN);
					break;
				case Enums.DuelWinningStatus.OPPONENT_WINNING:
					winningSwitch.Switch(WinLoseDrawStateSwitch.State.LOSE);
					break;
			}
		}

		public DuelPlayerModel PlayerModel
		{
			get
			{
				return isPlayer ? model.Player : model.Opponent;
			}
		}

		/// <summary>
		/// The flag is read only in OnModelUpdated, so a change shows after the next model update.
		/// </summary>
		public void SetReverseFishOrderIfNotFull(bool reverse)
		{
			reverseFishOrderIfNotFull = reverse;
		}
	}
}
