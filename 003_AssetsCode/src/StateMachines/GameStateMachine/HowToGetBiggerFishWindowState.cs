/*
 * A plain window state for HowToGetBiggerFishWindow; it adds no behaviour to the WindowState base.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class HowToGetBiggerFishWindowState : WindowState<HowToGetBiggerFishWindowState, HowToGetBiggerFishWindow>
    {
    }
}
