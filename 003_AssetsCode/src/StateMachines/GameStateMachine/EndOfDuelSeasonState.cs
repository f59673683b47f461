/*
 * Displays an end-of-season model, with all behaviour inherited from WindowState.
 */
using Assets.Code.View.Windows;
using Assets.Code.View.Popups;
using Assets.Code.Model.Duels;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class EndOfDuelSeasonState : WindowState<EndOfDuelSeasonState, EndOfDuelSeasonWindow, EndOfDuelSeasonModel> { }
}
