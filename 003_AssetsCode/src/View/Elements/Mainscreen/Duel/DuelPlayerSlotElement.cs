using System;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Duel
{
	/// <summary>
	/// One side of a finished duel: the player's profile, points and rod, framed as a win, a loss
	/// or a draw from that side's point of view.
	/// </summary>
	public class DuelPlayerSlotElement : MonoBehaviour
	{
		public event Action<RodModel> rodClicked;

		[SerializeField]
		private PlayerElement playerElement;
		[SerializeField]
		private TextContent pointsText;
		[SerializeField]
		private RodThumbnailInjector rodThumbnail;
		[SerializeField]
		private ContestPlayerSlotStateSwitch stateSwitch;
		[SerializeField]
		private GameObject playerProfileRoot;
		[SerializeField]
		private GameObject[] objectsToShake;

		private RodModel rod;

		private void Awake()
		{
			rodThumbnail.Component.clicked += OnRodClicked;
		}

		public void Setup(DuelModel duel, DuelPlayerModel player)
		{
			playerElement.Setup(player.Profile);
			pointsText.Text = player.SumOfPoint.ToString();
			rod = player.Rod;
			rodThumbnail.gameObject.SetActive(rod != null);
			if (rod != null)
			{
				rodThumbnail.Component.Setup(rod);
			}
			stateSwitch.Switch(Convert(duel.DuelFinish.Result, player == duel.Player));
		}

		public void HideLevel()
		{
			playerElement.HideLevel();
		}

		public Vector3 GetProfileCenterWorldPosition()
		{
			return playerProfileRoot != null ? playerProfileRoot.transform.position : transform.position;
		}

		public GameObject[] ObjectsToShake
		{
			get { return objectsToShake; }
		}

		/// <summary>
		/// The result is told from the player's side, so for the opponent's slot a player loss is
		/// a win. Anything but a lead of either side shows a draw.
		/// </summary>
		private static ContestPlayerSlotStateSwitch.State Convert(DuelWinningStatus result, bool isPlayer)
		{
			switch (result)
			{
				case DuelWinningStatus.PLAYER_WINNING:
					return isPlayer ? ContestPlayerSlotStateSwitch.State.WIN : ContestPlayerSlotStateSwitch.State.LOSE;
				case DuelWinningStatus.OPPONENT_WINNING:
					return isPlayer ? ContestPlayerSlotStateSwitch.State.LOSE : ContestPlayerSlotStateSwitch.State.WIN;
				default:
					return ContestPlayerSlotStateSwitch.State.DRAW;
			}
		}

		private void OnRodClicked(RodThumbnail thumbnail)
		{
			if (rodClicked != null)
			{
				rodClicked(rod);
			}
		}
	}
}
