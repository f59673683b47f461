/*
 * Shows the gratification window for a championship reward model given through Setup. The claim
 * event, the back button, the native back button and the Space key all end in OnClaimed, which
 * switches to ChampionshipRewardState with the same model through
 * ChangeStateAndRemoveMeFromHistory. The Space handler is registered only while the state is
 * resumed.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Championship;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChampionshipGratificationState : WindowState<ChampionshipGratificationState, ChampionshipGratificationWindow>
    {
        private ChampionshipReceivedRewardModel model;

        public void Setup(ChampionshipReceivedRewardModel model)
        {
            this.model = model;
        }

        protected override void OnBackButtonClicked()
        {
            OnClaimed();
        }

        public override void OnNativeBackButtonClicked()
        {
            OnClaimed();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.claimed += OnClaimed;
            Game.KeyboardManager.onClicked(KeyCode.Space).Add(OnSpaceClicked);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.claimed -= OnClaimed;
            Game.KeyboardManager.onClicked(KeyCode.Space).Remove(OnSpaceClicked);
        }

        private void OnSpaceClicked()
        {
            // Space goes through the window's own claim handler, with a null argument, rather than
            // calling OnClaimed directly.
            window.OnClaimClicked(null);
        }

        private void OnClaimed()
        {
            ChangeStateAndRemoveMeFromHistory<ChampionshipRewardState>().Setup(model);
        }
    }
}
