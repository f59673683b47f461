/*
 * Sets a booster icon and, when a draft state switch is assigned, picks its state from the draft
 * amount: 2 gives TWO_CARDS, 3 gives THREE_CARDS, and any other value, such as 0, 1 or 4, gives
 * BASIC.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Reward
{
	public class BoosterIconElement : MonoBehaviour, ISetupable<AssetBundleEntryModel, int>
	{
		[SerializeField] private AssetBundleSpriteQuadContent		iconElement;
		[SerializeField] private DraftCardsStateSwitchInjector		draftStateSwitch;

		public void Setup(AssetBundleEntryModel iconModel, int draftAmount)
		{
			iconElement.AssetBundleEntryModel						= iconModel;

			// optional draft cards
			if (draftStateSwitch != null)
			{
				if (draftAmount == 2)
				{
					draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.TWO_CARDS);
				}
				else if (draftAmount == 3)
				{
					draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
				}
				else
				{
					// Falling back to BASIC means an unsupported count still resets a previously
					// switched state.
					draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.BASIC);
				}
			}
		}
	}
}
