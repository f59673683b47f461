/*
 * A player slot on a duel result screen. It fills the player element and a win/lose/draw state
 * and, when given, the rod icon and perk preview. The two Setup overloads do the same work from
 * either a player profile or a clan wall player model. The player element and state switch may be
 * wired directly or found through playerElementInjector. GetProfileCenterWorldPosition and
 * ObjectsToShake expose a position and objects for effects outside this class.
 */
using System.Collections.Generic;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ContestPlayerSlotElement : MonoBehaviour
	{
		[SerializeField]
		private PlayerElement playerElement;

		[SerializeField]
		private ContestPlayerSlotStateSwitch stateSwitch;

		[SerializeField]
		private GameObject playerProfileRoot;

		[SerializeField]
		private GameObject[] objectsToShake;

		[SerializeField]
		private ExtendedGearPerksPreviewElementInjector perks;

		[SerializeField]
		private AssetBundleSpriteQuadContent rodIcon;

		[SerializeField]
		private ContestPlayerSlotElementInjector playerElementInjector;

		/// <summary>
		/// A directly assigned element takes priority over the injector. Setup uses the result
		/// without a null check, so one of the two must be present.
		/// </summary>
		private PlayerElement getPlayerElement()
		{
			if (playerElement != null)
			{
				return playerElement;
			}


			if (playerElementInjector != null)
			{
				return playerElementInjector.Component.GetComponent<PlayerElement>();
			}

			return null;
		}

		private ContestPlayerSlotStateSwitch getStateSwitch()
		{
			if (stateSwitch != null)
			{
				return stateSwitch;
			}


			if (playerElementInjector != null)
			{
				return playerElementInjector.Component.getStateSwitch();
			}

			return null;
		}


		public void Setup(
				PlayerProfileModel playerModel,
				Enums.DuelWinningStatus status,
				bool isPlayer,
				List<BasePerkModel> perks,
				AssetBundleEntryModel rodIcon
			)
		{
			getPlayerElement().Setup(playerModel);
			getStateSwitch().Switch(Convert(status, isPlayer));
			// Both the argument and the field must be present; otherwise the icon keeps its
			// earlier value. Perks follow the same rule.
			if (rodIcon != null && this.rodIcon != null)
			{
				this.rodIcon.AssetBundleEntryModel = rodIcon;
			}

			if (perks != null && this.perks != null)
			{
				this.perks.Component.Setup(perks);
			}
		}

		public void Setup(
				ClanDuelResultWallMessage.PlayerModel playerModel,
				Enums.DuelWinningStatus status,
				bool isPlayer,
				List<BasePerkModel> perks,
				AssetBundleEntryModel rodIcon
			)
		{
			getPlayerElement().SetupForClanWall(playerModel);
			getStateSwitch().Switch(Convert(status, isPlayer));
			if (rodIcon != null && this.rodIcon != null)
			{
				this.rodIcon.AssetBundleEntryModel = rodIcon;
			}

			if (perks != null && this.perks != null)
			{
				this.perks.Component.Setup(perks);
			}
		}

		private ContestPlayerSlotStateSwitch.State Convert(Enums.DuelWinningStatus status, bool isPlayer)
		{
			// Turns the duel status into this slot's own result. PLAYER_WINNING is a win for the
			// player's slot and OPPONENT_WINNING is a win for the opponent's slot. Example:
			// OPPONENT_WINNING with isPlayer false gives WIN.
			if (status == Enums.DuelWinningStatus.DRAW)
			{
				return ContestPlayerSlotStateSwitch.State.DRAW;
			}

			if (
				(status == Enums.DuelWinningStatus.PLAYER_WINNING && isPlayer)
				|| (status == Enums.DuelWinningStatus.OPPONENT_WINNING && !isPlayer)
			)
			{
				return ContestPlayerSlotStateSwitch.State.WIN;
			}

			return ContestPlayerSlotStateSwitch.State.LOSE;
		}

		public Vector3 GetProfileCenterWorldPosition()
		{
			if (playerProfileRoot != null)
			{
				return playerProfileRoot.transform.position;
			}

			return transform.position;
		}

		public GameObject[] ObjectsToShake
		{
			get
			{
				return objectsToShake;
			}
		}
	}
}
