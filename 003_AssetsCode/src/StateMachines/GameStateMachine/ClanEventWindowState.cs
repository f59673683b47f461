/*
 * Routes clicks from the ongoing clan event window to follow-up states. Each handler switches
 * state, then passes the clicked model to the new state's Setup. For goal rankings it also passes
 * the clicked element.
 */
using Assets.Code.Model.Clans;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// State of the window to show an ongoing clan event.
    /// </summary>
    public class ClanEventWindowState : EventWindowState<ClanEventWindow, ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel>
    {
        protected override void CreateDispatcher()
        {
            // The base registrations run first, and these handlers are added after them.
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<ClanEventGoalModel, ClanEventGoalElement>(window.goalRankingClicked, (model, element) =>
            {
                ChangeState<ClanEventGoalRankingWindowState>().Setup(model, element);
            });
            Dispatcher.RegisterEvent<ClanEventModel>(window.rewardsClicked, model =>
            {
                ChangeState<ClanEventRewardsWindowState>().Setup(model);
            });
            Dispatcher.RegisterEvent<ClanEventModel>(window.allRewardsClicked, model =>
            {
                ChangeState<ClanEventAllRewardsWindowState>().Setup(model);
            });
            // The clicked clan model is ignored, and the clan window opens through its own static
            // call.
            Dispatcher.RegisterEvent<ClanModel>(window.clanInfoClicked, model =>
            {
                ClanWindowState.Open();
            });
        }
    }
}
