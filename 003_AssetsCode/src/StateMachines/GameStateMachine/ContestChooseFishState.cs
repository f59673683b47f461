/*
 * Drives the lure choice screen at the start of a contest duel. The user's pick is sent to
 * DuelsManager, and the window only marks a choice when the fish-selected event comes back, or
 * from the state model's ChoosenFish at setup. A choice that arrives before the window exists is
 * parked in fishToSelect and applied in OnStartState. The move to ContestMainscreenState waits for
 * two Count calls on finishCounter: one from the window's select animation and one from
 * duelStarted.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ContestChooseFishState : AdvancedWindowState<ContestChooseFishState, ContestChooseFishWindow, DuelInitModel, ContestChooseFishWindow.Model>
    {
        private bool initialized;
        private FishContentModel fishToSelect;
        private Counter finishCounter = new Counter(2);

        protected override ContestChooseFishWindow.Model ConvertStateModelToWindowModel(DuelInitModel stateModel)
        {
            var windowModel = new ContestChooseFishWindow.Model();
            // Window elements keep the order of stateModel.Fish.
            windowModel.Elements = stateModel.Fish.ConvertAll(fish => ConvertSingle(fish));
            windowModel.Timestamp = stateModel.TimeToChoose;

            return windowModel;
        }

        private ContestChooseFishWindow.SingleElementModel ConvertSingle(DuelFishModel model)
        {
            // Perk is the first FISH-type perk of the current fishery's extended gear whose fish
            // matches this one, or null when none does.
            return new ContestChooseFishWindow.SingleElementModel
            {
                Lure = Game.PlayerManager.Player.Backpack.GetLure(model.Fish.Lure.Id),
                InChampionship = model.IsInChampionship,
                Perk = Game.FisheryManager.CurrentFisheryModel.ExtendedGearModel.Perks.FirstOrDefault(p => p.PerkModel.Type == ExtendedGearPerkType.FISH && p.PerkModel.Fish == model.Fish),
            };
        }

        protected override void OnStartState()
        {
            base.OnStartState();

            if (fishToSelect != null)
            {
                window.Choose(Game.PlayerManager.Player.Backpack.GetLure(fishToSelect.Lure.Id));
            }
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();

            // Removing before adding keeps exactly one subscription of each handler if the window
            // is set up more than once.
            window.selectAnimationFinished -= finishCounter.Count;
            window.selectAnimationFinished += finishCounter.Count;
            finishCounter.counterCompletedEvent -= DoStartDuel;
            finishCounter.counterCompletedEvent += DoStartDuel;

            if (stateModel.ChoosenFish != null)
            {
                OnFishSelected(stateModel.ChoosenFish);
            }
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            // The flag limits these subscriptions to the first resume, so pausing and resuming
            // cannot stack duplicate handlers.
            if (!initialized)
            {
                Game.DuelsManager.duelStarted += OnDuelStarted;
                window.lureSelected += OnUserSelectedLure;
                Game.DuelsManager.fishSelected += OnFishSelected;
                initialized = true;
            }

        }

        private void OnUserSelectedLure(LureModel lureModel, uint slotId)
        {
            Game.DuelsManager.ChooseFish(lureModel.Fish.Id, slotId);
        }

        private void OnFishSelected(FishContentModel model)
        {
            Game.GameStateMachine.CloseAllPopupStates();

            if (window != null)
            {
                window.Choose(Game.PlayerManager.Player.Backpack.GetLure(model.Lure.Id));
            }
            else
            {
                fishToSelect = model;
            }
        }

        private void OnDuelStarted()
        {
            // Unsubscribed at once so that only the first duelStarted is counted.
            Game.DuelsManager.duelStarted -= OnDuelStarted;
            finishCounter.Count();
        }

        private void DoStartDuel()
        {
            Game.GameStateMachine.PopAndAddState<ContestMainscreenState>("local:hide", string.Empty).Setup(Game.DuelsManager.Model);
        }

        /// <summary>
        /// Both back buttons are ignored, so the choice screen cannot be left that way.
        /// </summary>
        public override void OnNativeBackButtonClicked()
        {
        }

        protected override void OnBackButtonClicked()
        {
        }
    }
}
