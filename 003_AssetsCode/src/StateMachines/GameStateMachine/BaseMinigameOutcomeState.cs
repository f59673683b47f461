using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Minigame;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The catch screen after a successful fishing round. A tap on the screen first skips the
    /// catch animation and, once it has played, closes the screen; every way out tells the
    /// fishing manager that the outcome window is closed.
    /// </summary>
    public class BaseMinigameOutcomeState<W> : WindowState<BaseMinigameOutcomeState<W>, W> where W : MinigameOutcomeWindow, new()
    {
        protected MinigameModel minigame;
        protected DuelModel duel;
        private bool animationFinished;

        /// <summary>
        /// The window is set up from the stored round as soon as this is called.
        /// </summary>
        public void Setup(MinigameModel minigameModel, DuelModel duelModel)
        {
            minigame = minigameModel;
            duel = duelModel;
            NotifyExternalStateModel();
        }

        protected override bool NeedExternalStateModel => true;

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(minigame, LiveContent.Settings, Game.FishManager.FishAnimationController, LiveContent.GetFishSizeCategory(minigame.FishSizeCategoryId));
            window.SetupCurrentLure(Game.PlayerManager.Player.Equipment.LureModel);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.blendeClicked += OnBlendeClicked;
            window.animationFinished += OnAnimationFinished;
            window.howToGetBiggerFishClicked += OnHowToGetBiggerFishClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.blendeClicked -= OnBlendeClicked;
            window.animationFinished -= OnAnimationFinished;
            window.howToGetBiggerFishClicked -= OnHowToGetBiggerFishClicked;
        }

        private void OnBlendeClicked()
        {
            if (animationFinished)
            {
                GoBackToPreviousState();
            }
            else
            {
                window.SkipAnimation();
            }
        }

        private void OnAnimationFinished()
        {
            animationFinished = true;
        }

        private void OnHowToGetBiggerFishClicked()
        {
            ChangeState<HowToGetBiggerFishWindowState>();
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();
            Game.FishingManager.OutcomeWindowClosed();
        }
    }
}
