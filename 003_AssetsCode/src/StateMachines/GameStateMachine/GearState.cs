/*
 * Drives the gear window for one fishery at a time and lets the player page through every
 * fishery's gear in content order. OnStartState builds the fishery list.
 * ConvertStateModelToWindowModel then builds the window model from currentFisheryIndex, so paging
 * only changes the index and calls SetupWindow. Window events and the arrow keys are subscribed in
 * OnResumeState and removed in OnPauseState, so they only act while this state runs. Opening a
 * perk shuffle locks the perk panel and pushes the confirm popup state, and resuming unlocks the
 * panel again.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class GearState :
           AdvancedWindowState<GearWindow, GearState.Model, GearWindow.Model>
    {
        /// <summary>
        /// Fishery models in the order of Content.Fisheries, each fetched from the fishery manager
        /// by id. MakeFisheryList fills this list when the state starts.
        /// </summary>
        private List<FisheryModel> allFisheries;
        /// <summary>
        /// -1 means no fishery has been chosen yet. The first ConvertStateModelToWindowModel call
        /// replaces it, and after that only the next and previous handlers change it.
        /// </summary>
        private int currentFisheryIndex = -1;

        public GearState()
        {

        }

        protected override GearWindow.Model ConvertStateModelToWindowModel(GearState.Model model)
        {
            // The starting fishery is resolved only once, so later rebuilds after paging or an
            // upgrade keep the fishery the player moved to.
            if (currentFisheryIndex == -1)
            {
                // A null InitialFishery means the window opens on the fishery the player is
                // currently at.
                if (model.InitialFishery == null)
                {
                    currentFisheryIndex = allFisheries.IndexOf(Game.FisheryManager.CurrentFisheryModel);
                }
                else
                {
                    currentFisheryIndex = allFisheries.IndexOf(model.InitialFishery);
                }
            }
            // Gear is looked up in the backpack by the fishery's gear content id. ElementIndex and
            // ElementCount give the window its position, for example index 2 of 5 fisheries.
            return new GearWindow.Model()
            {
                Fishery = allFisheries[currentFisheryIndex],
                Gear = Game.PlayerManager.Player.Backpack.GetGear(allFisheries[currentFisheryIndex].GearContentModel.Id),
                ElementIndex = currentFisheryIndex,
                ElementCount = allFisheries.Count,
                ShowFullProgressBar = model.ShopFullStatusBar,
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
            window.gearUpgrade += OnGearUpgrade;
            window.previousGear += OnPrevousGear;
            window.nextGear += OnNextGear;
            window.openPerkShuffleWindow += OnOpenPerkShuffleWindow;
            window.UnlockPerkPanel();
            // The arrow keys go through window.ChangeGear rather than changing the index here.
            // Remove in OnPauseState detaches these same method handlers.
            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.LeftArrow).Add(ChangeToPreviousGear);
            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.RightArrow).Add(ChangeToNextGear);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.gearUpgrade -= OnGearUpgrade;
            window.previousGear -= OnPrevousGear;
            window.nextGear -= OnNextGear;
            window.openPerkShuffleWindow -= OnOpenPerkShuffleWindow;
            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.LeftArrow).Remove(ChangeToPreviousGear);
            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.RightArrow).Remove(ChangeToNextGear);
        }

        private void MakeFisheryList()
        {
            allFisheries = new List<FisheryModel>();
            foreach (var fishery in Content.Fisheries)
            {
                allFisheries.Add(Game.FisheryManager.GetFishery(fishery.Id));
            }
        }

        #region Events

        private void OnGearUpgrade()
        {
            // When the upgrade completes, OnGearUpgraded rebuilds the window and plays the upgrade
            // animation.
            Game.GearManager.UpgradeGearToPremium(Game.FisheryManager.GetFishery(currentFisheryIndex).GearModel.Id, OnGearUpgraded);
        }

        private void OnGearUpgraded()
        {
            SetupWindow();
            window.AnimateUpgrade();
        }

        private void OnNextGear()
        {
            // Paging stops at the ends instead of wrapping. With 3 fisheries at index 2, a further
            // next does nothing, and previous likewise does nothing at index 0.
            if (currentFisheryIndex < allFisheries.Count - 1)
            {
                currentFisheryIndex++;
                SetupWindow();
            }
        }

        private void OnPrevousGear()
        {
            if (currentFisheryIndex > 0)
            {
                currentFisheryIndex--;
                SetupWindow();
            }
        }

        private void OnOpenPerkShuffleWindow(GearPerkSlotModel model)
        {
            // The perk panel stays locked while the popup state is on top. OnResumeState unlocks
            // it when this state resumes.
            window.LockPerkPanel();
            Game.GameStateMachine.AddState<GearWindowConfirmPopupState>().Setup(model);
        }

        private void ChangeToPreviousGear()
        {
            window.ChangeGear(false);
        }

        private void ChangeToNextGear()
        {
            window.ChangeGear(true);
        }

        #endregion

        /// <summary>
        /// The state input. ShopFullStatusBar is passed to the window as ShowFullProgressBar, and
        /// InitialFishery picks the first fishery shown, or null for the current one.
        /// </summary>
        public class Model
        {
            public bool ShopFullStatusBar;
            public FisheryModel InitialFishery;
        }
    }
}
