using System;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The player's social sign-in (through the platform's AccountController) and the link of the
    /// game account to it, which the server keeps.
    /// </summary>
    public class AccountManager : AbstractRequestGameManager
    {
        private AccountController controller;
        private bool accountLinked;

        public OrderedDelegate<bool> accountLinkedChanged = new OrderedDelegate<bool>();
        public OrderedDelegate<bool> socialLoginChanged = new OrderedDelegate<bool>();

        public bool IsAccountLinked
        {
            get { return accountLinked; }
        }

        public override void OnCreated()
        {
            base.OnCreated();
            controller = AccountsControllersFactory.Create(PlatformHelper.Main, Game);
            controller.Init();
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.ConnectionManager.Register<LinkedAccountInfoReply>(OnLinkedAccountInfo);
        }

        /// <summary>
        /// The auth id kept on the device.
        /// </summary>
        public string GetAuthId()
        {
            return Game.NativeManager.GetAuthId();
        }

        public void AuthenticateSocial(bool silent, bool force)
        {
            controller.AuthenticateSocial(silent, force);
        }

        /// <summary>
        /// Links the game account to the signed-in social account, signing in first if needed.
        /// </summary>
        public void ConnectSocial()
        {
            if (!controller.Authenticated)
            {
                controller.AuthenticateSocial(false, true);
                return;
            }
            SendGeneralRequest<AccountLinkRequest, AccountLinkReply>(new AccountLinkRequest(), reply =>
            {
                OnGeneralReply<AccountLinkReply>(reply.result);
                SetAccountLinked(reply.result);
            });
        }

        public void LogOut(Action<bool> onFinish)
        {
            controller.Logout(onFinish);
        }

        /// <summary>
        /// Called by the controller once the social sign-out is done.
        /// </summary>
        public void OnLogoutSuccess()
        {
            SetAccountLinked(false);
            socialLoginChanged.Invoke(false);
        }

        private void OnLinkedAccountInfo(LinkedAccountInfoReply reply)
        {
            SetAccountLinked(!string.IsNullOrEmpty(reply.socialId));
        }

        private void SetAccountLinked(bool linked)
        {
            if (accountLinked != linked)
            {
                accountLinked = linked;
                accountLinkedChanged.Invoke(linked);
            }
        }

        protected override void OnDestroy()
        {
            if (controller != null)
            {
                controller.Destroy();
            }
            base.OnDestroy();
        }
    }
}
