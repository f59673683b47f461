using Assets.Code.StaticDebug;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Catches the exceptions the game logs: the first one is logged with the recent requests and
    /// replies and, outside production, shown in the crash popup, which can restart the game.
    /// </summary>
    public class CrashManager : AbstractGameManager
    {
        private const string CRASH_POPUP_TITLE = "crash_popup_title";
        private const string CRASH_POPUP_DESCRIPTION = "crash_popup_description";

        private bool crashShown;

        public override void OnCreated()
        {
            base.OnCreated();
            Application.logMessageReceived += OnLogMessageReceived;
        }

        private void OnLogMessageReceived(string condition, string stackTrace, LogType type)
        {
            if (type != LogType.Exception || crashShown)
            {
                return;
            }
            crashShown = true;
            Debug.LogWarning("Crash: " + condition + "\n" + StaticDebugCollector.GenerateDebug());

            if (!Config.ProductionEnvironment && Game.GameStateMachine != null)
            {
                Game.GameStateMachine.ShowCrashPopup(CRASH_POPUP_TITLE, CRASH_POPUP_DESCRIPTION, restart =>
                {
                    crashShown = false;
                    if (restart)
                    {
                        Game.Restart("Crash");
                    }
                });
            }
        }

        protected override void OnDestroy()
        {
            Application.logMessageReceived -= OnLogMessageReceived;
            base.OnDestroy();
        }
    }
}
