/*
 * Window for choosing a server config from production, custom and saved lists, with the account's
 * auth Id given as the default. The splash screen is hidden on resume and shown again on stop, and
 * the native back button doesn't close the window. Choosing a config passes it, together with the
 * window's ForcedAuth value, to the config manager and replaces this state with
 * StartGameConnectToServerState. Saving a config stores it and rebuilds the window model from the
 * config manager's lists.
 */
using Assets.Code.Managers.Configs;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChooseConfigState : AdvancedWindowState <ChooseConfigState, ChooseConfigWindow, ChooseConfigWindow.Model>
    {
        protected override ChooseConfigWindow.Model ConvertStateModelToWindowModel()
        {
            return new ChooseConfigWindow.Model
            {
                productionConfigs = Game.ConfigManager.ProductionConfigs,
                customConfigs = Game.ConfigManager.CustomConfigs,
                savedConfigs = Game.ConfigManager.SavedConfigs,
                defaultAuthId = Game.AccountManager.GetAuthId(),
            };
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            Game.SplashScreenManager.HideSplashScreen();

            window.configChoosen += OnConfigChoosen;
            window.saveConfig += SaveConfig;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.configChoosen -= OnConfigChoosen;
            window.saveConfig -= SaveConfig;
        }

        protected override void OnStopState()
        {
            base.OnStopState();
            Game.SplashScreenManager.ShowSplashScreen();
        }

        private void OnConfigChoosen(ConfigModel configModel)
        {
            Game.ConfigManager.ConfigChosen(configModel, window.ForcedAuth	);
            ChangeStateAndRemoveMeFromHistory<StartGameConnectToServerState>();
        }

        private void SaveConfig(ConfigModel configModel)
        {
           Game.ConfigManager.SaveConfig(configModel);
           SetupWindow();
        }

        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return false;
            }
        }
    }
}
