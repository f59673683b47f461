using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The rewards of a ranking, with the one the player is on highlighted.
    /// </summary>
    public class RankingRewardWindowState : WindowState<RankingRewardWindowState, RankingRewardWindow, List<RankingRewardContentModel>, RankingRewardContentModel>
    {
    }
}
