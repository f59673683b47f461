/*
 * Wraps the settings window's settings panel in a part during part creation, then sets that part
 * up whenever the window itself is set up.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class SettingsWindowState : WindowState<SettingsWindowState, SettingsWindow>
    {
        #region Parts
        SettingsPanelPart settingsPart;

        #endregion

        protected override void CreateParts()
        {
            base.CreateParts();
            settingsPart = RegisterPart<SettingsPanelPart>(new SettingsPanelPart(window.SettingsPanel));
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            // Needs CreateParts to have run first, since settingsPart is only assigned there.
            settingsPart.Setup();
        }
    }
}
