using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The line is cast and the player waits for a bite, with the buffs in effect shown (and, in
    /// a duel, the chat). The fishing manager runs the round from here on: Setup hands it the
    /// round to start, and cancelling hands the round back before the state goes back. Once the
    /// fish is hooked the rod is thrown (boss fish, sonar and critical strike shown); the fish
    /// bites after the minigame's WaitForCatchTime and the fight goes on in MinigameWindowState.
    /// </summary>
    public class MinigameWaitForCatchState : AdvancedWindowState<MinigameWaitForCatchState, MinigameWaitForCatchWindow, MinigameWaitForCatchState.Model, MinigameWaitForCatchWindow.Model>
    {
        public class Model
        {
            public MinigameType Type;
            /// <summary>
            /// Paid to start the round (a restart); null for a free cast.
            /// </summary>
            public SinglePriceContentModel StartPrice;
            public EquipmentModel Equipment;
            /// <summary>
            /// The duel this round belongs to; null outside duels.
            /// </summary>
            public DuelModel Duel;
        }

        private bool started;

        public MinigameWaitForCatchState Setup(MinigameType type, SinglePriceContentModel startPrice, EquipmentModel equipment, DuelModel duel)
        {
            return Setup(new Model { Type = type, StartPrice = startPrice, Equipment = equipment, Duel = duel });
        }

        protected override MinigameWaitForCatchWindow.Model ConvertStateModelToWindowModel(Model model)
        {
            List<BuffModel> buffs = model.Duel != null ? Game.BuffManager.GetBuffsForDuel().ToList() : Game.BuffManager.GetAvailableBuffs().ToList();
            return new MinigameWaitForCatchWindow.Model
            {
                AllBuffs = buffs,
                ActiveBuffs = buffs.Where(b => b.IsEquipped).ToList(),
                Equipment = model.Equipment,
                Duel = model.Duel,
                IsInTutorial = Game.TutorialManager.IsInTutorial,
                ChampionshipFishes = Game.ChampionshipManager.CurrentFishes,
                UseStaticEffectPanel = model.Duel == null
            };
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            window.SetActiveChat(stateModel.Duel != null);
            // The round starts once, when the model first reaches the window.
            if (!started)
            {
                started = true;
                Game.FishingManager.StartFishing(stateModel);
            }
        }

        private void Update()
        {
            var minigame = Game.FishingManager.Minigame;
            if (!started || minigame == null)
            {
                return;
            }
            if (minigame.Status == MinigameStatus.UNDEFINED)
            {
                minigame.Update(MinigameStatus.ROD_THROWING);
                window.SetupBossFight(minigame.Fish.IsBoss);
                window.SetupSonar(minigame.SonarModel);
                window.ShowSonarReleaseButton();
                if (minigame.CriticalStrike)
                {
                    window.ShowCriticalStrike();
                }
            }
            else if (minigame.Status == MinigameStatus.ROD_THROWING && (minigame.TimeInStatus += Time.deltaTime) >= minigame.WaitForCatchTime)
            {
                minigame.Update(MinigameStatus.WAIT_FOR_ACTION);
                ChangeStateAndRemoveMeFromHistory<MinigameWindowState>().Setup(minigame, stateModel.Duel);
            }
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.cancelButtonClicked, OnCancelClicked);
            Dispatcher.RegisterEvent<DuelChatItemContentModel>(window.chatItemClicked, item => Game.DuelsManager.SendChat(item.Id));
        }

        private void OnCancelClicked()
        {
            Game.FishingManager.CancelFishing();
            GoBackToPreviousState();
        }

        protected override void OnBackButtonClicked()
        {
            OnCancelClicked();
        }

        protected override void OnCloseButtonClicked()
        {
            OnCancelClicked();
        }
    }
}
