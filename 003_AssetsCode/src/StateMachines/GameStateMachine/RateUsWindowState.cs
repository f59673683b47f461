using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Asks the player to rate the game, for the reward the content gives for it. Five stars, or a
    /// comment sent after fewer, tells the server the game was rated, and the window closes.
    /// </summary>
    public class RateUsWindowState : WindowState<RateUsWindowState, RateUsWindow, RewardContentModel>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.fiveStar, OnRated);
            Dispatcher.RegisterEvent<string>(window.send, comment => OnRated());
        }

        private void OnRated()
        {
            Game.ConnectionManager.SendData(new RateUsRequest());
            GoBackToPreviousState();
        }
    }
}
