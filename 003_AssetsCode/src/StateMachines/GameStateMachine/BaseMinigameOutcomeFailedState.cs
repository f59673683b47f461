/*
 * Shows the failed-catch outcome window and offers two exits: OK returns to the previous state,
 * while restart first runs the shop's resource check against the configured restart price. If that
 * check passes, this state is replaced by a wait-for-catch state in restart mode. Setup must run
 * before the window is set up, because OnWindowSetup reads the stored minigame's fish and failure
 * info, and RestartFishing passes the stored duel on. The fishing manager's OutcomeWindowClosed is
 * called in BeforeClose and again in RestartFishing.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Content.Price;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using Assets.Code.Enums;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class BaseMinigameOutcomeFailedState<W> : WindowState<BaseMinigameOutcomeFailedState<W>, W> where W : MinigameOutcomeFailedWindow, new()
    {
        private MinigameModel minigame;
        private DuelModel duel; 

        public void Setup(MinigameModel minigameModel, DuelModel duelModel)
        {
            minigame = minigameModel;
            duel = duelModel;
            NotifyExternalStateModel();
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            window.Setup(Game.FishManager.Fish,
                Game.FishManager.FishAnimationController,
                minigame.Fish,
                minigame.FailureFishInfo,
                LiveContent.Settings.RestartFishingPrice.DefaultPrice);
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.buttonOkClickedEvent, GoBackToPreviousState);
            Dispatcher.RegisterEvent(window.buttonRestartFishingClickedEvent, () =>
            {
                // The check gets the whole restart price, while the window shows only its
                // DefaultPrice. RestartFishing is the callback, and its parameter is a
                // single-price model.
                Game.ShopManager.CheckResources(LiveContent.Settings.RestartFishingPrice, RestartFishing, ShopEnterModel.FromResourceDeficiency.ToRestartFishing);
            });
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();
            Game.FishingManager.OutcomeWindowClosed();
        }

        private void RestartFishing(SinglePriceContentModel price)
        {
            Game.FishingManager.OutcomeWindowClosed();
            this.ChangeStateAndRemoveMeFromHistory<MinigameWaitForCatchState>().Setup(MinigameType.RESTART, price, Game.PlayerManager.Player.Equipment, duel);
        }

        protected override bool NeedExternalStateModel => true;
    }
}
