/*
 * Shows one shuffle button per shuffle option of the model's extended gear, sorted by amount.
 * Unused buttons are hidden and the layout is reflowed. Clicks on any button reach this panel's
 * shuffle delegate. Through LockableElement, redraws wait while the panel is locked.
 */
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen.Perk;
using Assets.Code.Model.Item;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Gui.StateSwitches;
using System.Linq;
using Dallato;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Panels
{
	public class PerkShuffleButtonsPanel : LockableElement<ExtendedGearPerkSlotModel>
	{
		//callback for when player clicks on button member of shuffleButtons, activating shuffle newEquippedSocket
		public OrderedDelegate<ExtendedGearShuffleContentModel> shuffle = new OrderedDelegate<ExtendedGearShuffleContentModel>();

		[SerializeField]
		private PerkShufflePanelInjector[] shuffleButtons;

		[SerializeField]
		private PackLayout buttonPackLayout;

		void Awake()
		{
			// Subscribes the panel's shuffle delegate to each button's shuffle, so one set of
			// listeners serves every button.
			shuffleButtons.ForEach(b =>
			{
				PerkShufflePanel button = b.Component;
				button.shuffle += shuffle;
			});
		}

		protected override void OnDestroy()
		{
			// Drops the panel's listeners when the object is destroyed.
			shuffle.Clear();
		}

		protected override void OnModelUpdated()
		{
			base.OnModelUpdated();

			// Sorts ascending by Amount, so the smallest shuffle lands on the first button.
			List<ExtendedGearShuffleContentModel> shuffleModels = model.ExtendedGear.PerksShuffle.Shuffles
				.OrderBy(e => e.Amount)
				.ToList();

			for (int i = 0; i < shuffleButtons.Length; i++) {
				// Surplus shuffle models beyond the button count are not shown.
				bool activeState = i < shuffleModels.Count;
				shuffleButtons[i].gameObject.SetActive(activeState);
				if (activeState) {
					// The second argument is true when the slot currently has no perk.
					shuffleButtons[i].Component.Setup(
						new PerkShufflePanel.SetupModel(shuffleModels[i], !model.PerkModel.HasPerk));
				}
			}
			buttonPackLayout.Revalidate();
		}
	}
}
