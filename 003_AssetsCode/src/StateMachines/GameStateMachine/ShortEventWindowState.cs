/*
 * Adds two window events to the event window's dispatcher: opening the ranking downloads ranking
 * data once per state instance, and showing rewards switches to the rank reward popup.
 */
using System.Collections.Generic;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ShortEventWindowState : EventWindowState<ShortEventWindow, ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel>
    {
        /// <summary>
        /// Set to true before the request is made, so later opens never request again, even while
        /// the first request is pending.
        /// </summary>
        bool wasRankingDownloaded = false;

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            Dispatcher.RegisterEvent(window.rankingOpen, DownloadRanking);
            // The popup state is entered first and only then given the rewards list.
            Dispatcher.RegisterEvent<List<ShortEventRankingRewardModel>>(window.showRewards, model =>
                ChangeState<EventsRankRewardPopupState>().Setup(model));
        }

        void DownloadRanking()
        {
            if (!wasRankingDownloaded)
            {
                wasRankingDownloaded = true;
                Game.ShortEventManager.GetShortEventRanking(stateModel, window.SetupRanking);
            }
        }
    }
}
