using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Matching for a duel, with a tip to read meanwhile. Cancelling or a cancelled match goes
    /// back. Once the opponent is found the search animation ends, and after it the fish choice
    /// replaces this state.
    /// </summary>
    public class SearchForOpponentState : AdvancedWindowState<SearchForOpponentState, SearchForOpponentWindow, string>
    {
        protected override string ConvertStateModelToWindowModel()
        {
            return LiveContent.DuelSettings.GetWaitingForOpponentTip();
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.cancelClicked, OnCancelClicked);
            Dispatcher.RegisterEvent(window.animationFinished, OnAnimationFinished);
            Dispatcher.RegisterEvent(Game.DuelsManager.matchCanceled, GoBackToPreviousState);
            Dispatcher.RegisterEvent(Game.DuelsManager.fishChooseStarted, window.StopAnimation);
        }

        private void OnCancelClicked()
        {
            Game.DuelsManager.CancelMatching();
            GoBackToPreviousState();
        }

        private void OnAnimationFinished()
        {
            ChangeStateAndRemoveMeFromHistory<DuelChooseFishState>().Setup(Game.DuelsManager.InitModel);
        }

        protected override void OnBackButtonClicked()
        {
            OnCancelClicked();
        }
    }
}
