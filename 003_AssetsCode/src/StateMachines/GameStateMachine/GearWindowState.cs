/*
 * Drives the gear window by keeping track of which fishery, which rod and which level tab the
 * player is looking at, and turning that choice into a new window model each time the window is
 * set up. MakeFisheryList fills the fishery list in OnStartState, and
 * ConvertStateModelToWindowModel indexes into that list. Window and perks-panel events are
 * subscribed in OnResumeState and removed in OnPauseState. Most handlers change the selection
 * fields or call a manager, then call SetupWindow so the model is rebuilt. Equipping a rod is
 * reported to outside listeners through rodEquipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Controller.Holders;
using Assets.Code.Controller.Managers;
using Assets.Code.Controller.Providers;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View;
using Assets.Code.View.Windows;
using Assets.Code.View.Windows.Tabs;
using Assets.Code.Controller.Managers.CustomEvents;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Spot;
using Assets.Code.View.Elements.Mainscreen.Gear;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class GearWindowState : AdvancedWindowState<GearWindowState, GearWindow, GearWindowState.Model, GearWindow.Model>
	{
		/// <summary>
		/// -1 means no fishery has been picked yet. The first conversion resolves it, and after
		/// that only the previous/next handlers move it, staying inside the list bounds.
		/// </summary>
		private int currentFisheryIndex = -1;
		private List<FisheryModel> allFisheries;
		private ExtendedGearModel extendedGear;
		private ICollection<RodModel> rods;

		/// <summary>
		/// Null means the selection has to be rebuilt from the equipped rod. It is cleared on every
		/// fishery change.
		/// </summary>
		private RodModel selectedRod = null;
		private int selectedTabLevel = 1;
		/// <summary>
		/// Set by tab clicks and by a successful evolve. The next conversion uses it to pick the
		/// first rod at selectedTabLevel and then resets it.
		/// </summary>
		private bool tabChanged = false;

		public event Action<RodModel> rodEquipped;

		protected override GearWindow.Model ConvertStateModelToWindowModel(GearWindowState.Model model)
		{
			// With no initial fishery given, the fishery is taken from the equipped rod's fishery
			// id.
			if (model.EquippedRod != null && model.InitialFishery == null)
				model.InitialFishery = Game.FisheryManager.GetFishery(model.EquippedRod.Fishery.Id);

			// Runs only once. It tries the initial fishery, then the manager's current fishery,
			// and falls back to index 0 when IndexOf finds neither in the list, for example a
			// date-locked fishery that MakeFisheryList left out.
			if (currentFisheryIndex == -1)
			{
				if (model.InitialFishery == null)
					currentFisheryIndex =  allFisheries.IndexOf(Game.FisheryManager.CurrentFisheryModel);
				else
					currentFisheryIndex = allFisheries.IndexOf(model.InitialFishery);

				if (currentFisheryIndex == -1)
					currentFisheryIndex = 0;
			}

			FisheryModel currentFishery = allFisheries[currentFisheryIndex];
			extendedGear = Game.PlayerManager.Player.Backpack.GetExtendedGear(allFisheries[currentFisheryIndex].ExtendedGearContentModel.Id);
			rods = Game.PlayerManager.Player.Backpack.GetRodsForExtendedGearId(extendedGear.Id);

			// If the equipped rod is not among this fishery's rods, the first rod with visible
			// assigned lures takes its place. When there is none, EquippedRod becomes null.
			if (model.EquippedRod == null || !rods.Contains(model.EquippedRod))
				model.EquippedRod = rods.FirstOrDefault(rod => rod.VisibleAssignedLures.Count > 0);

			// This tells the window to switch tabs. It is true after a tab change or when the
			// selection was just rebuilt from the equipped rod.
			bool needTabLevelChange = tabChanged;
			if (selectedRod == null)
			{
				selectedRod = model.EquippedRod;
				if (selectedRod != null)
					selectedTabLevel = selectedRod.Level;
				else
					selectedTabLevel = 1; //tutorial player case

				needTabLevelChange = true;
			}

			if (tabChanged)
			{
				// If no rod has that level, selectedRod stays as it was. For example, clicking tab
				// 3 with rods only at levels 1 and 2 keeps the old rod but still sends level 3.
				RodModel rod = rods.FirstOrDefault(r => r.Level == selectedTabLevel);
				if (rod != null)
					selectedRod = rod;

				tabChanged = false;
			}

			// Later checks overwrite earlier ones, so AreRodsLocked wins over the level lock, and
			// the level lock wins over a missing equipped rod. For example, player level 5,
			// MinLevelToUnlockRods 8 and no equipped rod gives LockedByLevel.
			var rodsLockState = GearWindow.Model.RodsLockState.Unlocked;

			if (model.EquippedRod == null)
				rodsLockState = GearWindow.Model.RodsLockState.Locked;
			if (extendedGear.MinLevelToUnlockRods > Game.PlayerManager.Player.Profile.Level)
				rodsLockState = GearWindow.Model.RodsLockState.LockedByLevel;
			if (extendedGear.AreRodsLocked)
				rodsLockState = GearWindow.Model.RodsLockState.Locked;

			// One-shot flag: it is returned once and then cleared, so later setups do not force
			// the perks panel open again.
			var retPerksPanelShow = model.ForcePerksPanelShow;
			model.ForcePerksPanelShow = false;

			return new GearWindow.Model()
			{
				Fishery = currentFishery,
				ExtendedGear = extendedGear,
				Rods = rods,
				EquippedRod = model.EquippedRod,
				SelectedRod = selectedRod,
				SelectedTabLevel = selectedTabLevel,
				TabLevelChanged = needTabLevelChange,
				RodsLockStatus = rodsLockState,
				ElementIndex = currentFisheryIndex,
				ElementCount = allFisheries.Count,
				ForcePerksPanelShow = retPerksPanelShow
			};
		}

		protected override void OnStartState()
		{
			base.OnStartState();

			MakeFisheryList();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			// Each subscription here is undone in OnPauseState, so handlers do not pile up when
			// the state resumes again.
			window.drawButtonClicked += OnDrawButtonClicked;
			window.evolveButtonClicked += OnEvolveButtonClicked;
			window.rodSelected += OnRodSelected;
			window.tabLevelSelected += OnTabLevelSelected;
			window.equipButtonClicked += OnEquipButtonClicked;
			window.previousFisheryButtonClicked += OnPreviousFisheryButtonClicked;
			window.nextFisheryButtonClicked += OnNextFisheryButtonClicked;
			window.shuffleButtonClicked += OnShuffleButtonClicked;
			window.onSlotChosen += OnSlotChosen;
			window.extendedGearUpgradeButtonClicked += OnExtendedGearUpgradeButtonClicked;

			window.oldPerksPanel.gearUpgrade += OnOldExtendedGearUpgrade;
			window.oldPerksPanel.openPerkShuffleWindow += OnOpenPerkShuffleWindow;
			window.oldPerksPanel.nextExtendedGear += OnNextFisheryButtonClicked;
			window.oldPerksPanel.previousExtendedGear += OnPreviousFisheryButtonClicked;

			window.showInfo += ShowInfo;

			// Unlocks the panel that OnOpenPerkShuffleWindow locks before opening its popup.
			window.oldPerksPanel.UnlockPerkPanel();
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			window.drawButtonClicked -= OnDrawButtonClicked;
			window.evolveButtonClicked -= OnEvolveButtonClicked;
			window.rodSelected -= OnRodSelected;
			window.tabLevelSelected -= OnTabLevelSelected;
			window.equipButtonClicked -= OnEquipButtonClicked;
			window.previousFisheryButtonClicked -= OnPreviousFisheryButtonClicked;
			window.nextFisheryButtonClicked -= OnNextFisheryButtonClicked;
			window.shuffleButtonClicked -= OnShuffleButtonClicked;
			window.onSlotChosen -= OnSlotChosen;
			window.extendedGearUpgradeButtonClicked -= OnExtendedGearUpgradeButtonClicked;

			window.oldPerksPanel.gearUpgrade -= OnOldExtendedGearUpgrade;
			window.oldPerksPanel.openPerkShuffleWindow -= OnOpenPerkShuffleWindow;
			window.oldPerksPanel.nextExtendedGear -= OnNextFisheryButtonClicked;
			window.oldPerksPanel.previousExtendedGear -= OnPreviousFisheryButtonClicked;
			window.showInfo -= ShowInfo;

			window.oldPerksPanel.gearUpgrade -= OnOldExtendedGearUpgrade;
			window.oldPerksPanel.openPerkShuffleWindow -= OnOpenPerkShuffleWindow;
		}

		private void ClearOnFisheryChange()
		{
			selectedRod = null;
		}

		/// <summary>
		/// Keeps the order of LiveContent.AllFisheries and skips every fishery that has a date
		/// lock.
		/// </summary>
		private void MakeFisheryList()
		{
			allFisheries = new List<FisheryModel>();
			foreach (FisheryContentModel fisheryContent in LiveContent.AllFisheries)
			{
				if (Game.FisheryManager.GetFishery(fisheryContent.Id).FisheryLock.HasDateLock())
					continue;

				allFisheries.Add(Game.FisheryManager.GetFishery(fisheryContent.Id));
			}
		}

		#region Events

		private void OnDrawButtonClicked()
		{
            ChangeState<RodPropertyLotteryState>().Setup(selectedRod);
		}

		/// <summary>
		/// The candidates are the other rods at the selected rod's level. After a successful
		/// evolve, tabChanged makes the next conversion pick the first rod at the current tab level
		/// again.
		/// </summary>
		private void OnEvolveButtonClicked(Func<int, RodSlotElement> prefabFactory)
		{
			GearEvolveWindowState evolveState = ChangeState<GearEvolveWindowState>();
			evolveState.successfulEvolve += () =>
			{
				tabChanged = true;
				Game.EquipmentManager.UpdateEquipment(true); // update in case we e.g. have old enough hat with 4* gear slot #1. better safe then sorry.
				SetupWindow();
			};
			evolveState.Setup(new GearEvolveWindowState.Model
			{
				RodToEvolve = selectedRod,
				AllRodsToChoose = rods.Where(rod => rod != selectedRod && rod.Level == selectedRod.Level).ToList(),
				RodSlotElementPrefab = prefabFactory(selectedRod.Level),
			});
		}

		/// <summary>
		/// A new rod is marked as seen, with SetupWindow as the callback. Picking a different rod
		/// also refreshes the window at once.
		/// </summary>
		private void OnRodSelected(RodModel rod)
		{
			if (rod.IsNew)
				Game.GearManager.MarkRodAsSeen(rod, SetupWindow);

			if (selectedRod != rod)
			{
				selectedRod = rod;
				SetupWindow();
			}
		}

		private void OnTabLevelSelected(int level)
		{
			if (selectedTabLevel != level)
			{
				selectedTabLevel = level;
				tabChanged = true;
				SetupWindow();
			}
		}

		/// <summary>
		/// Assigns the current fishery's player lures to the selected rod. Only in the callback is
		/// the rod stored as equipped, so the next conversion keeps it, and then listeners are told
		/// and the equipment is updated.
		/// </summary>
		private void OnEquipButtonClicked()
		{
			Game.GearManager.AssignLures(extendedGear, selectedRod, allFisheries[currentFisheryIndex].PlayerLures.ToList(), () =>
			{
				stateModel.EquippedRod = selectedRod;

				if (rodEquipped != null)
					rodEquipped(selectedRod);

				Game.EquipmentManager.UpdateEquipment(false);
				SetupWindow();
			});
		}

		/// <summary>
		/// Stops at the first fishery and does not wrap around. Clearing selectedRod makes the
		/// conversion reselect from the equipped rod.
		/// </summary>
		private void OnPreviousFisheryButtonClicked()
		{
			if (currentFisheryIndex > 0)
			{
				currentFisheryIndex --;
				ClearOnFisheryChange();
				SetupWindow();
			}
		}

		private void OnNextFisheryButtonClicked()
		{
			if (currentFisheryIndex < allFisheries.Count - 1)
			{
				currentFisheryIndex ++;
				ClearOnFisheryChange();
				SetupWindow();
			}
		}

		/// <summary>
		/// The manager calls the window's lottery animation and then OnPerkShuffle, which finishes
		/// the animation with the shuffled perks.
		/// </summary>
		private void OnShuffleButtonClicked(ExtendedGearShuffleContentModel model)
		{
			Game.ExtendedGearManager.ShufflePerk(extendedGear.Id, model, window.StartLotteryAnimation, OnPerkShuffle);
		}

		private void OnPerkShuffle(IList<ShuffledPerkModel> shuffledPerks)
		{
			window.FinishLotteryAnimation(shuffledPerks);
		}

		private void OnSlotChosen(ShuffledPerkModel model, int slotNumber)
		{
			Game.ExtendedGearManager.ConfirmPerk(model, slotNumber);
		}

		private void OnExtendedGearUpgradeButtonClicked()
		{
			Game.ExtendedGearManager.UpgradeExtendedGearToPremium(extendedGear.Id, OnExtendedGearUpgraded);
		}

		/// <summary>
		/// Sets the one-shot flag before SetupWindow, so the rebuilt model opens the perks panel
		/// once.
		/// </summary>
		private void OnExtendedGearUpgraded()
		{
			stateModel.ForcePerksPanelShow = true;
			SetupWindow();
		}

		private void OnOldExtendedGearUpgrade()
		{
			ChangeState<FishingLicensePopupState>().Setup(Game.PlayerManager.Player.
				Backpack.GetExtendedGear(allFisheries[currentFisheryIndex].ExtendedGearContentModel.Id));
		}

		private void OnOldExtendedGearUpgraded()
		{
			SetupWindow();
			window.oldPerksPanel.AnimateUpgrade();
		}

		/// <summary>
		/// Locks the perks panel, then pushes the confirm popup with AddState instead of
		/// ChangeState.
		/// </summary>
		private void OnOpenPerkShuffleWindow(ExtendedGearPerkSlotModel model)
		{
			window.oldPerksPanel.LockPerkPanel();
			Game.GameStateMachine.AddState<ExtendedGearWindowConfirmPopupState>().Setup(model);
		}

		private void ShowInfo(RodModel rodModel)
		{
			ChangeState<GearInfoPopupState>().Setup(rodModel.ContentItem);
		}

		#endregion

		/// <summary>
		/// Setup input for this state. InitialFishery only affects the first fishery pick, and
		/// EquippedRod is rewritten by equipping and by the conversion's fallback.
		/// </summary>
		public class Model
		{
			public FisheryModel InitialFishery;
			public RodModel EquippedRod;
			public bool ForcePerksPanelShow;
		}
	}
}
