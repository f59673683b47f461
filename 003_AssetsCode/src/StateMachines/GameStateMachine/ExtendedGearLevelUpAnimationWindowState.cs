/*
 * Shows a gear level-up animation message and closes it through the regular close handling when
 * the blende is clicked. The click handler is attached only while the state is resumed.
 */
using Assets.Code.View.Windows;
using Assets.Code.Model.Messages;

namespace Assets.Code.StateMachines.GameStateMachine
{
  public class ExtendedGearLevelUpAnimationWindowState :
    WindowState<ExtendedGearLevelUpAnimationWindowState, ExtendedGearLevelUpAnimationWindow,
      ExtendedGearLevelUpMessage>
  {
    protected override void OnResumeState()
    {
      base.OnResumeState();
      window.blendeClicked += OnBlendeClicked;
    }

    protected override void OnPauseState()
    {
      base.OnPauseState();
      window.blendeClicked -= OnBlendeClicked;
    }

    private void OnBlendeClicked()
    {
      OnCloseButtonClicked();
    }
  }
}
