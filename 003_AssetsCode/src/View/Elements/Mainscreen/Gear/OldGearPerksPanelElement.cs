/*
 * Gear perks panel that passes its model's extended gear, fishery and fishery position to a gear
 * panel and a perk panel, and re-raises their upgrade and perk-slot events through its own
 * delegates. Clicking the perk tooltip button shows a tooltip and moves the button in depth
 * relative to an active fullscreen blende. Update puts the button back once that blende is no
 * longer active in the hierarchy.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear {
	public class OldGearPerksPanelElementModel {
		public ExtendedGearModel ExtendedGear;
		public FisheryModel Fishery;
		public int FisheryIndex;
		public int FisheriesNumber;

	}
	
	public class OldGearPerksPanelElement : SetupableElement <OldGearPerksPanelElementModel> {

		public OrderedDelegate <ExtendedGearModel> gearUpgrade = new OrderedDelegate<ExtendedGearModel>();
		public OrderedDelegate nextExtendedGear = new OrderedDelegate();
		public OrderedDelegate previousExtendedGear = new OrderedDelegate();
		public OrderedDelegate <ExtendedGearPerkSlotModel> openPerkShuffleWindow = new OrderedDelegate <ExtendedGearPerkSlotModel>();

		[SerializeField] private ExtendedGearPanel gearPanel;
		[SerializeField] private Animator animator;
		[SerializeField] private ExtendedGearPerkPanel perkPanel;
		[SerializeField] private ButtonInjector perkTooltipButton;
		[SerializeField] private ButtonInjector gearLevelButton;
		[SerializeField] private TooltipElement gearLevelTooltip;
		[SerializeField] private TooltipElement perkTooltipTooltip;
		private Vector3 perkButtonInitPosition;

		private GameObject blendeObject;

		void Awake () {
			// The lambda reads model when the upgrade fires, so it passes whichever gear was set
			// last.
			gearPanel.gearUpgrade += () => gearUpgrade.Invoke (model.ExtendedGear);
			perkPanel.openPerkShuffleWindow += OnOpenPerkShuffleWindow;
			gearLevelButton.clicked += OnExtendedGearLevelButtonClicked;
			perkTooltipButton.clicked += OnPerkTooltipButtonClicked;
			// Captured once, before any move, so Update can restore the button to exactly this
			// position.
			perkButtonInitPosition = perkTooltipButton.gameObject.transform.localPosition;
		}

		protected override void OnModelChanged () {
			base.OnModelChanged ();
			gearPanel.Setup (model.ExtendedGear, model.Fishery, model.FisheriesNumber, model.FisheryIndex);
			perkPanel.Setup (model.ExtendedGear);
		}

		public void AnimateUpgrade () {
			animator.SetTrigger ("upgrade");
		}

		public void LockPerkPanel () => perkPanel.SetLocked (true);
		public void UnlockPerkPanel () => perkPanel.SetLocked (false);

		private void OnOpenPerkShuffleWindow (ExtendedGearPerkSlotModel model) => openPerkShuffleWindow.Invoke (model);
		private void OnExtendedGearLevelButtonClicked () => gearLevelTooltip.Show ();
		private void OnPerkTooltipButtonClicked () {
			perkTooltipTooltip.Show();
			// FindObjectsOfTypeAll also returns inactive objects, so only active ones count; if
			// several are active, the last one found wins.
			foreach(FullscreenBlendeElement e in Resources.FindObjectsOfTypeAll<FullscreenBlendeElement>()) {
				if (e.gameObject.activeInHierarchy) {
					blendeObject = e.gameObject;
					// Z is set 50 below the blende's positionZ while x and y stay put; for
					// example, a positionZ of 200 gives 150.
					perkTooltipButton.gameObject.transform.localPosition = new Vector3(perkButtonInitPosition.x, perkButtonInitPosition.y, e.positionZ - 50f); ;
				}
			}
		}

		private void Update() {
			if(blendeObject != null && blendeObject.activeInHierarchy == false) {
				perkTooltipButton.gameObject.transform.localPosition = perkButtonInitPosition;
				blendeObject = null;
			}
		}

	}
}
