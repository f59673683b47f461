/*
 * Starts the offline demo: it waits for the demo processor's cached replies, switches the
 * connection manager to stub requests and sends a login. The login reply triggers loading of the
 * lockit and content resources, after which the state hands off to WaitForAssetsState.
 */
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class DemoState : WindowState<DemoState, DemoWindow>
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            // Covers both orders: if loading already finished, the ready event has fired and
            // subscribing would never be called.
            if (this.Game.DemoManager.Processor.IsReady)
            {
                OnReady();
            }
            else
            {
                this.Game.DemoManager.Processor.ready += OnReady;
            }
        }

        private void OnReady()
        {
            this.Game.ConnectionManager.EnableStubRequests(true);
            // Every RequestProcessor component on the DemoManager is registered, so the minigame
            // processor serves requests alongside the demo processor.
            this.Game.ConnectionManager.AddRequestProcessors(this.Game.DemoManager.GetComponents<RequestProcessor>());
            this.Game.ConnectionManager.SendDataAndRegister<LoginRequest, LoginReply>(new LoginRequest(),OnLoginReply);
        }
        
        void OnLoginReply(LoginReply reply)
        {
            // GetFile calls back synchronously, so sentences are set before the content is set up.
            this.LoadLockit();
            this.LoadContent(reply);
        }
        
        void LoadContent(LoginReply reply)
        {
            this.Game.DemoManager.Processor.GetFile("model", (data) =>
            {
                this.Game.ContentManager.SetupWithContentData(data);
                this.AfterContentUpdate(reply);
                // Content must be set up before the login reply is applied, since the player data
                // can refer to it.
                this.ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();
            });
        }
  
        void AfterContentUpdate(LoginReply loginReply)
        {
            this.Game.PlayerManager.OnLoginReply(loginReply);
            this.Game.PlayerManager.ApplyLoginReply();
        }
        
        void LoadLockit()
        {
            this.Game.DemoManager.Processor.GetFile("lockit", (data) =>
            {
                var language = data.DecodeMessage<LockitModel>();
                // Find returns null when no language matches the current one, and reading
                // sentences then throws.
                this.Game.LockitManager.SetupWithLockitReply(language.languages.Find(x => x.languageId == this.Game.LockitManager.GetLanguage()).sentences);
            });
        }
    }
}
