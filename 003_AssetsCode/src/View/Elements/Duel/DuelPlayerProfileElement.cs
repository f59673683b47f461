/*
 * Shows one side of a running duel each time the duel model updates. The serialized isPlayer flag
 * chooses whether that side is the player or the opponent. Each update reloads the profile, writes
 * the summed points and sets the optional win, lose or draw switch. It then refills the fish
 * thumbnails through DuelFishThumbailElement.Setup.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelPlayerProfileElement : UpdatableElement<DuelModel>
	{
		[SerializeField]
		private PlayerElement playerElement;

		[SerializeField]
		private global::Dallato.TextContent sumOfPointsText;

		[SerializeField]
		private DuelFishThumbailElementInjector[] fishInectors;

		[SerializeField]
		private bool isPlayer;

		[SerializeField]
		private WinLoseDrawStateSwitch winningSwitch;

		/// <summary>
		/// Passed to the thumbnail fill on each update, so a change made through
		/// SetReverseFishOrderIfNotFull shows on the next update.
		/// </summary>
		private bool reverseFishOrderIfNotFull;

		protected override void OnModelUpdated()
		{
			playerElement.Setup(PlayerModel.Profile);
			playerElement.ReloadModel();
			sumOfPointsText.Text = PlayerModel.SumOfPoint.ToString();
			SetupWinningSwitch();
			DuelFishThumbailElement.Setup(fishInectors, model, PlayerModel, reverseFishOrderIfNotFull);
		}

		private void SetupWinningSwitch()
		{
			// winningSwitch is optional, and statuses other than the three listed leave it
			// unchanged.
			if (!(winningSwitch == null))
			{
				switch (PlayerModel.Status)
				{
				case Assets.Code.Enums.DuelWinningStatus.DRAW:
					winningSwitch.Switch(WinLoseDrawStateSwitch.State.BASIC);
					break;
				case Assets.Code.Enums.DuelWinningStatus.PLAYER_WINNING:
					winningSwitch.Switch(WinLoseDrawStateSwitch.State.WIN);
					break;
				case Assets.Code.Enums.DuelWinningStatus.OPPONENT_WINNING:
					winningSwitch.Switch(WinLoseDrawStateSwitch.State.LOSE);
					break;
				}
			}
		}

		public DuelPlayerModel PlayerModel
		{
			get
			{
				// isPlayer false selects the opponent's data.
				return (!isPlayer) ? model.Opponent : model.Player;
			}
		}

		public void SetReverseFishOrderIfNotFull(bool reverse)
		{
			reverseFishOrderIfNotFull = reverse;
		}

		public void ClearAvatar()
		{
			playerElement.ClearAvatar();
		}
	}
}
