/*
 * Pairs the rewards window with a clan event model and adds no behavior of its own.
 */
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanEventRewardsWindowState : WindowState<ClanEventRewardsWindowState, ClanEventRewardsWindow, ClanEventModel> { }
}
