/*
 * Window state for the gear level-up animation, using a GearLevelUpMessage as its window model.
 */
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class GearLevelUpAnimationWindowState
        : WindowState<GearLevelUpAnimationWindow, GearLevelUpMessage>
    {
    }
}
