/*
 * Sends the login request each time this state resumes, then routes the reply. Normally it goes to
 * ProceedWithLoginState, but when the additional-content check is true it first goes through a
 * popup whose answer picks between proceeding and waiting for a splash-screen click. The request
 * describes the device, OS, language, cached content hash and translation hashes. Players not
 * marked as logged in get a tap hint and a click handler that starts the manager's login, and the
 * handler is removed when the state stops.
 */
using Assets.Code.Gui;
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model.Proto;
using Assets.Code.StaticDebug;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class ZenvalorLoginState : GameState
    {
        protected override void OnResumeState()
        {
            Debug.Log("ZenvalorLoginState.OnResume");
            base.OnResumeState();

            Game.SplashScreenManager.SetActiveProgress(false);

            SendLoginRequest();
        }

        private void Login(Button button)
        {
            Game.ZenvalorManager.Login();
        }

        protected override void OnStopState()
        {
            Debug.Log("ZenvalorLoginState.OnStopState");
            base.OnStopState();
            Game.SplashScreenManager.Controller.click -= Login;
        }

        private void SendLoginRequest()
        {
            string fbAccessToken = null;

            Game.AnalyticsManager.LogStartingEvent(StartingEvent.AppLinkAvailable);

            LoginRequest loginRequest = new LoginRequest()
            {
                authId = Game.ConfigManager.ForcedAuth ?? Game.NativeManager.GetAuthId(),
                deviceInfo = new DeviceInfo()
                {
                    modelId = SystemInfo.deviceModel,
                    graphicsMemorySize = Game.QualityManager.GraphicsMemorySize,
                    graphicsShaderLevel = Game.QualityManager.GraphicsShaderLevel,
                    processorCount = Game.QualityManager.ProcessorCount,
                    processorFrequency = Game.QualityManager.ProcessorFrequency,
                    systemMemorySize = Game.QualityManager.SystemMemorySize,
                    screenWidth = Game.QualityManager.ScreenWidth,
                    screenHeight = Game.QualityManager.ScreenHeight
                },
                osVersion = SystemInfo.operatingSystem,
                facebookUserId = Game.FacebookManager.UserId,
                osType = Game.NativeManager.OperatingSystemType,
                language = Game.LockitManager.GetLanguage(),
                modelHash = ContentManager.GetCachedContentHash(),
                fbAccessToken = fbAccessToken,
                platform = Game.NativeManager.Platform,
                requestLockits = false,
                lockitHash = Game.LockitManager.GetLanguageHash(Game.LockitManager.GetLanguage()),
                defaultLockitHash = Game.LockitManager.GetDefaultLanguageHash()
            };

            Game.ConnectionManager.SendDataAndRegister<LoginRequest, LoginReply>(loginRequest, OnLoginReply);
            // Only players not yet logged in to Zenvalor get the tap-to-continue hint and the tap
            // handler.
            if (!Game.PlayerPreferencesManager.IsLoggedToZenvalor)
            {
                string hintText = Game.SplashScreenManager.TAP_TO_CONTINUE_TEXT;
                Game.SplashScreenManager.SetHint(hintText);
                // Removing before adding keeps a single subscription when the state resumes again,
                // because each resume reaches this code. Removing a handler that is not attached
                // does nothing.
                Game.SplashScreenManager.Controller.click -= Login;
                Game.SplashScreenManager.Controller.click += Login;
            } else {
                Game.SplashScreenManager.SetActiveHint(false);
            }
        }

        private void OnLoginReply(LoginReply reply)
        {
            if (IsAdditionalContentWindowActive(reply))
            {
                // Kept in a field because the popup callback built in ShowAdditionalContentPopup
                // reads the field when the popup closes.
                loginReply = reply;
                ShowAdditionalContentPopup();
            } else {
                this.ChangeStateAndRemoveMeFromHistory<ProceedWithLoginState>().Setup(reply);
            }
        }

        private void ShowAdditionalContentPopup()
        {
            // A fixed 524288 is added to the size from the reply before it goes to the popup, so a
            // reported 1000000 becomes 1524288.
            int checkSize = loginReply.additionalContentSize + 524288;
            this.ChangeStateAndRemoveMeFromHistory<AdditionalContentPopupState>().Setup(checkSize, proceed => OnAdditionalContentWindowClose(proceed, loginReply));
        }

        private void OnAdditionalContentWindowClose(bool proceed, LoginReply reply)
        {
            if (proceed)
            {
                Game.SplashScreenManager.SetActiveProgress(true);
                this.ChangeStateAndRemoveMeFromHistory<ProceedWithLoginState>().Setup(reply);
            } else {
                // Declining still passes the reply on, to WaitForSplashScreenClick.
                this.ChangeStateAndRemoveMeFromHistory<WaitForSplashScreenClick>().Setup(reply);
            }
        }

        private bool IsAdditionalContentWindowActive(LoginReply reply)
        {
            // The result depends only on the demo manager's IsReviewVersion flag.
            return Game.DemoManager.IsReviewVersion;
        }
        
        private LoginReply loginReply;
        private readonly float LOGIN_TRY_DELAY = 5.0f; //sec
    }
}
