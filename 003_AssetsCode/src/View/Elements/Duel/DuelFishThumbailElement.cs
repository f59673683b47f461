/*
 * Displays a caught duel fish as a thumbnail with its icon and points. It also shows its name,
 * fish element, win comparison and active state wherever those optional fields are assigned. The
 * static Setup overloads fill an array of thumbnails from the duel's fish list, or an array of
 * injectors unwrapped through a converter, and hide slots that have no fish. A second instance
 * Setup fills a thumbnail from a single opponent fishing action.
 */
using System;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelFishThumbailElement : MonoBehaviour
	{
		[SerializeField]
		private AssetBundleSpriteQuadContent fishIcon;

		[SerializeField]
		private global::Dallato.TextContent pointsText;

		[SerializeField]
		private ContestFishElementStateSwitch comparasionSwitch;

		[SerializeField]
		private ContestFishThumbnailStateSwitch activeSwitch;

		[SerializeField]
		private LockitTextContent nameText;

		[SerializeField]
		private FishElement fishElement;

		public static void Setup(DuelFishThumbailElementInjector[] fishInectors, DuelModel model, DuelPlayerModel playerModel, bool reverseFishOrderIfNotFull)
		{
			Setup(fishInectors, model, playerModel, reverseFishOrderIfNotFull, (DuelFishThumbailElementInjector i) => i.Component);
		}

		public static void Setup(DuelFishThumbailElement[] fishElements, DuelModel model, DuelPlayerModel playerModel, bool reverseFishOrderIfNotFull)
		{
			Setup(fishElements, model, playerModel, reverseFishOrderIfNotFull, (DuelFishThumbailElement i) => i);
		}

		public static void Setup<T>(T[] fishElements, DuelModel model, DuelPlayerModel playerModel, bool reverseFishOrderIfNotFull, Converter<T, DuelFishThumbailElement> convert)
		{
			for (int i = 0; i < fishElements.Length; i++)
			{
				int fishIndex = i;
				// When reversing and there are more slots than fish, slot i shows fish Count - i.
				// Example: 3 slots and 2 fish give slot 0 index 2 (hidden), slot 1 fish 1 and slot
				// 2 fish 0.
				if (reverseFishOrderIfNotFull && fishElements.Length > model.Fish.Count)
				{
					fishIndex = model.Fish.Count - i;
				}
				// Without reversing, slots from model.Fish.Count onwards are hidden. Fish and
				// FishLures are read with the same index.
				if (fishIndex >= 0 && fishIndex < model.Fish.Count)
				{
					convert(fishElements[i]).gameObject.SetActive(true);
					convert(fishElements[i]).Setup(playerModel, model.Fish[fishIndex], model.FishLures[fishIndex]);
				}
				else
				{
					convert(fishElements[i]).gameObject.SetActive(false);
				}
			}
		}

		public void Setup(DuelPlayerModel playerModel, Assets.Code.Model.Content.Fish.FishContentModel fishModel, Assets.Code.Model.Player.LureModel lureModel)
		{
			fishIcon.AssetBundleEntryModel = lureModel.LargeIcon;
			// Points use the lure's own fish id, while the comparison below uses the id of the
			// passed fish model.
			pointsText.Text = playerModel.GetPointsForFish(lureModel.Fish.Id).ToString();
			if (comparasionSwitch != null)
			{
				// Statuses other than the three listed leave the switch unchanged.
				switch (playerModel.GetFishStatus(fishModel.Id))
				{
				case Assets.Code.Enums.DuelWinningStatus.DRAW:
					comparasionSwitch.Switch(ContestFishElementStateSwitch.State.BASIC);
					break;
				case Assets.Code.Enums.DuelWinningStatus.PLAYER_WINNING:
					comparasionSwitch.Switch(ContestFishElementStateSwitch.State.BIGGER_FISH);
					break;
				case Assets.Code.Enums.DuelWinningStatus.OPPONENT_WINNING:
					comparasionSwitch.Switch(ContestFishElementStateSwitch.State.SMALLER_FISH);
					break;
				}
			}
			if (activeSwitch != null)
			{
				// A fish with points above 0 gets state 1, and any other fish gets state 2.
				activeSwitch.Switch((ContestFishThumbnailStateSwitch.State)((playerModel.GetPointsForFish(lureModel.Fish.Id) > 0) ? 1 : 2));
			}
			if (nameText != null)
			{
				nameText.Text = lureModel.Fish.TranslationId;
			}
			if (fishElement != null)
			{
				fishElement.Setup(lureModel.Fish);
			}
		}

		/// <summary>
		/// Sets only the name, points and icon; the switches and the fish element keep their
		/// previous state.
		/// </summary>
		public void Setup(OpponentFishingAction model)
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
