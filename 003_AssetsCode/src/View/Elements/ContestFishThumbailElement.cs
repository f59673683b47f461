/*
 * Fish thumbnails for a duel. Each shows the lure icon and the player's points for one fish. Where
 * the optional parts are wired, it also shows a win/lose comparison, an active or hidden state,
 * the fish name and a fish element. The static Setup overloads spread a duel's fish list over an
 * array of thumbnails and hide the leftover ones; they accept either plain elements or injectors
 * by converting each entry to the element. A separate Setup fills one thumbnail from an opponent's
 * fishing action.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public class ContestFishThumbailElement : MonoBehaviour
	{
		[SerializeField]
		private AssetBundleSpriteQuadContent fishIcon;

		[SerializeField]
		private TextContent pointsText;

		[SerializeField]
		private ContestFishElementStateSwitch comparasionSwitch;

		[SerializeField]
		private ContestFishThumbnailStateSwitch activeSwitch;

		[SerializeField]
		private LockitTextContent nameText;

		[SerializeField]
		private FishElement fishElement;

		public static void Setup(
			ContestFishThumbailElementInjector[] fishInectors,
			DuelModel model,
			DuelPlayerModel playerModel,
			bool reverseFishOrderIfNotFull
		)
		{
			Setup(
				fishInectors,
				model,
				playerModel,
				reverseFishOrderIfNotFull,
				(i) => i.Component
			);
		}

		public static void Setup(
			ContestFishThumbailElement[] fishElements,
			DuelModel model,
			DuelPlayerModel playerModel,
			bool reverseFishOrderIfNotFull
		)
		{
			Setup(
				fishElements,
				model,
				playerModel,
				reverseFishOrderIfNotFull,
				(i) => i
			);
		}

		public static void Setup<T>(
			T[] fishElements,
			DuelModel model,
			DuelPlayerModel playerModel,
			bool reverseFishOrderIfNotFull,
			System.Converter<T, ContestFishThumbailElement> convert
		)
		{


			for (int j = 0; j < fishElements.Length; j++)
			{
				// Example with reversing on, 3 thumbnails and 2 fish: j=0 gives index 2, which is
				// out of range, so that thumbnail is hidden. j=1 shows fish 1 and j=2 shows fish
				// 0, so the list fills from the end. With at least as many fish as thumbnails, the
				// order is left unchanged.
				int fishIndex = j;
				if (
					reverseFishOrderIfNotFull
					&& fishElements.Length > model.Fish.Count
				)
				{
					fishIndex = model.Fish.Count - j;
				}

				if (fishIndex >= 0 && fishIndex < model.Fish.Count)
				{
					convert(fishElements[j]).gameObject.SetActive(true);
					// Fish and FishLures are read at the same index, so FishLures needs an entry
					// for every fish shown.
					convert(fishElements[j]).Setup(
							playerModel,
							model.Fish[fishIndex],
							model.FishLures[fishIndex]
						);
				}
				else
				{
					convert(fishElements[j]).gameObject.SetActive(false);
				}
			}
		}

		public void Setup(
			DuelPlayerModel playerModel,
			FishContentModel fishModel,
			LureModel lureModel
		)
		{
			fishIcon.AssetBundleEntryModel = lureModel.LargeIcon;
			pointsText.Text = playerModel.GetPointsForFish(fishModel.Id).ToString();
			if (comparasionSwitch != null)
			{
				// A status outside the three cases leaves the comparison switch as it was.
				switch (playerModel.GetFishStatus(fishModel.Id))
				{
					case DuelWinningStatus.DRAW:
						comparasionSwitch.Switch(ContestFishElementStateSwitch.State.BASIC);
						break;
					case DuelWinningStatus.PLAYER_WINNING:
						comparasionSwitch.Switch(ContestFishElementStateSwitch.State.BIGGER_FISH);
						break;
					case DuelWinningStatus.OPPONENT_WINNING:
						comparasionSwitch.Switch(ContestFishElementStateSwitch.State.SMALLER_FISH);
						break;
				}
			}

			if (activeSwitch != null)
			{
				// A fish this player has no points for yet is shown hidden.
				activeSwitch.Switch(
					playerModel.GetPointsForFish(fishModel.Id) > 0
						? ContestFishThumbnailStateSwitch.State.FISH_ACTIVE
						: ContestFishThumbnailStateSwitch.State.FISH_HIDDEN
				);
			}

			if (nameText != null)
			{
				nameText.Text = fishModel.TranslationId;
			}

			if (fishElement != null)
			{
				fishElement.Setup(fishModel);
			}
		}

		public void Setup(
			OpponentFishingAction model
		)
		{
			if (nameText != null)
			{
				nameText.Text = model.Fish.TranslationId;
			}

			pointsText.Text = model.Points.ToString();
			fishIcon.AssetBundleEntryModel = model.Lure.LargeIcon;
		}
	}
}
