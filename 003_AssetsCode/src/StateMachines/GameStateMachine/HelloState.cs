/*
 * Opens the server handshake. On resume it sends a Hello with the app version code, the OS type
 * and whether an auth id is still needed, and passes the reply to the base class's version check.
 * When the version is current, any auth id the server issued is stored. The flow then goes
 * straight to login, or first asks through an OK/Cancel popup whose cancel choice quits the
 * application.
 */
using Assets.Code.Managers.Analytics;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class HelloState : CheckVersionState<HelloReply>
    {
        private const string ADDITIONAL_CONTENT_WINDOW_TITLE = "additionalContentWindowTitle";
        private const string ADDITIONAL_CONTENT_WINDOW_DESCRIPTION = "additionalContentWindowDescription";

        protected override void OnResumeState()
        {
            base.OnResumeState();
            Debug.Log("Server index " + Config.ConfigIndex);
            // needsAuthId is true only when the device has no stored auth id yet.
            bool needsAuthId = Game.NativeManager.GetAuthId() == null;
            Game.ConnectionManager.SendDataAndRegister<Hello, HelloReply>(new Hello
                {
                    versionCode = Game.NativeManager.ApplicationInfo.VersionCode,
                    osType = Game.NativeManager.OperatingSystemType,
                    needsAuthId = needsAuthId
                }, CheckVersion);
        }

        protected override bool IsVersionCurrent(HelloReply helloReply)
        {
            return helloReply.isVersionCurrent;
        }

        protected override void OnVersionCurrent(HelloReply helloReply)
        {
            // The stored auth id is overwritten only when the reply actually carries one.
            if (helloReply.authIdSpecified)
            {
                Game.NativeManager.SetAuthId(helloReply.authId);
            }

            if (helloReply.showAdditionalContentWindow)
            {
                // The popup replaces this state, so OnChooseOption runs after HelloState has left
                // the history. HelloFinished is logged only on the accept path.
                var state = ChangeStateAndRemoveMeFromHistory<OkCancelPopupState>();
                state.Setup(ADDITIONAL_CONTENT_WINDOW_TITLE, ADDITIONAL_CONTENT_WINDOW_DESCRIPTION, OnChooseOption);
            }
            else
            {
                Game.AnalyticsManager.LogStartingEvent(StartingEvent.HelloFinished);
                ChangeStateAndRemoveMeFromHistory<LoginState>();
            }
        }

        private void OnChooseOption(bool option)
        {
            if (option)
            {
                Game.AnalyticsManager.LogStartingEvent(StartingEvent.HelloFinished);
                ChangeStateAndRemoveMeFromHistory<LoginState>();
            }
            else
            {
                Application.Quit();
            }
        }
    }
}
