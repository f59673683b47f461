/*
 * Demo outcome-failed state that reuses the base behaviour with the demo window.
 */
using Assets.Code.Model;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class DemoMinigameOutcomeFailedState : BaseMinigameOutcomeFailedState<DemoMinigameOutcomeFailedWindow>
    { }
}
