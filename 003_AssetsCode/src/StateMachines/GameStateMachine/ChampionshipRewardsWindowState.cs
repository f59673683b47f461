/*
 * Window state that shows a collection of ChampionshipRewardModel items; all behaviour comes from
 * the WindowState base.
 */
using System.Collections.Generic;
using Assets.Code.Model.Championship;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChampionshipRewardsWindowState : WindowState<ChampionshipRewardsWindowState, ChampionshipRewardsWindow, ICollection<ChampionshipRewardModel>>
    {
    }
}
