/*
 * Runs the gift-code window. The receive button sends the entered code to the gift code manager.
 * An invalid reply marks the code as wrong in the window, and a received reply shows and claims
 * the rewards before going back to the previous state. Handlers are attached on resume and
 * detached on pause, so a paused state gets no manager events.
 */
using System.Collections.Generic;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class GiftCodeWindowState : WindowState<GiftCodeWindowState, GiftCodeWindow>
    {
        private int cardsToRegister;

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.receiveButtonClicked += OnReceiveButtonClicked;
            Game.Instance.GiftCodeManager.giftCodeInvalid += OnInvalidGiftCode;
            Game.Instance.GiftCodeManager.giftCodeReceived += OnGiftCodeReceived;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.receiveButtonClicked -= OnReceiveButtonClicked;
            Game.Instance.GiftCodeManager.giftCodeInvalid -= OnInvalidGiftCode;
            Game.Instance.GiftCodeManager.giftCodeReceived -= OnGiftCodeReceived;
        }

        private void OnInvalidGiftCode(GiftCodeInvalid msg)
        {
            window.ShowWrongCode();
        }

        private void OnGiftCodeReceived(List<ClaimableRewardModel> rewards)
        {
            Game.RewardManager.ShowAndClaim(rewards, () => {
                // Going back is delayed by a 0.05 second timer task, which starts only after
                // claiming has finished.
                Timer.AddTask(GoBackToPreviousState, 0.05f);
            });
        }

        private void OnReceiveButtonClicked()
        {
            Game.GiftCodeManager.ClaimGiftCode(window.Code);
        }

        /// <summary>
        /// Both back handlers are empty, so neither the native back button nor the window's back
        /// button leaves this state.
        /// </summary>
        public override void OnNativeBackButtonClicked()
        {
        }

        protected override void OnBackButtonClicked()
        {
        }
    }
}
