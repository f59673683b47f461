using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// State of the window to showcase the players of one goal of a clan event.
    /// </summary>
    public class ClanEventGoalRankingWindowState : WindowState<ClanEventGoalRankingWindowState, ClanEventGoalRankingWindow, ClanEventGoalModel, ClanEventGoalElement>
    {
        /// <summary>
        /// The native back button closes the window directly instead of taking the inherited back
        /// handling.
        /// </summary>
        public override void OnNativeBackButtonClicked()
        {
            // Closing here keeps back presses on the ranking list consistent with its own close
            // control.
            window.Close();
        }
    }
}
