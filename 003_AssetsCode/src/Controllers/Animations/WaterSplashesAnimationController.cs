/*
 * Places a splash animator at a start point and then on a followed transform each frame, and sets
 * Animator triggers as the minigame status changes. StartMinigame moves it and moves the status
 * listener to the new model. FinishMinigame and OnDestroy remove the listener. The target's world
 * position is written as this object's local position, so it lines up only when the parent sits at
 * the world origin without rotation or scale.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    public class WaterSplashesAnimationController : MonoBehaviour
    {
        private static readonly int TRIGGER_SPLASH = Animator.StringToHash("Splash");
        private static readonly int TRIGGER_CATCH = Animator.StringToHash("Catch");
        private static readonly int TRIGGER_FIGHT = Animator.StringToHash("Fight");
        private static readonly int TRIGGER_PULL_IN = Animator.StringToHash("PullIn");
        private static readonly int TRIGGER_REEL_IN = Animator.StringToHash("ReelIn");

        private Animator animator;
        private Transform follow;
        private MinigameModel minigameModel;

        public void StartMinigame(Transform initialPosition, MinigameModel minigameModel)
        {
            transform.localPosition = initialPosition.position;

            // Removing the listener from the previous model keeps a restart from leaving two
            // models driving the same splashes.
            if (this.minigameModel != null)
            {
                this.minigameModel.UnregisterOnStatusChangeListener(OnMinigameModelChanged);
            }

            this.minigameModel = minigameModel;

            // The current status is not replayed, so only changes after this call set triggers.
            minigameModel.RegisterOnStatusChangeListener(OnMinigameModelChanged);
        }

        public void FinishMinigame()
        {
            if (minigameModel != null)
            {
                minigameModel.UnregisterOnStatusChangeListener(OnMinigameModelChanged);
                minigameModel = null;
            }
        }

        public void Follow(Transform follow)
        {
            this.follow = follow;
        }

        private void Start()
        {
            // The Animator is fetched in Start, so ShowSplash or a status change that arrives
            // before Start finds no animator.
            animator = GetComponent<Animator>();
        }

        private void Update()
        {
            if (follow != null)
            {
                transform.localPosition = follow.position;
            }
        }

        private void OnMinigameModelChanged(MinigameStatus status)
        {
            switch (status)
            {
                // The WAIT_FOR_ACTION status (the bite) uses the Catch trigger. PULL_OUT and
                // FINISHED both use ReelIn, and FINISHED also stops the following, leaving the
                // splashes where they are.
                case MinigameStatus.WAIT_FOR_ACTION:
                    ShowCatchWaterSplashes();
                    break;
                case MinigameStatus.FIGHTING:
                    ShowFightingWaterSplashes();
                    break;
                case MinigameStatus.PULL_IN:
                    ShowPullInWaterSplashes();
                    break;
                case MinigameStatus.PULL_OUT:
                    DisableWaterSplashes();
                    break;
                case MinigameStatus.FINISHED:
                    DisableWaterSplashes();
                    follow = null;
                    break;
            }
        }

        public void ShowSplash()
        {
            animator.SetTrigger(TRIGGER_SPLASH);
        }

        private void ShowCatchWaterSplashes()
        {
            animator.SetTrigger(TRIGGER_CATCH);
        }

        private void ShowFightingWaterSplashes()
        {
            animator.SetTrigger(TRIGGER_FIGHT);
        }

        private void ShowPullInWaterSplashes()
        {
            animator.SetTrigger(TRIGGER_PULL_IN);
        }

        private void DisableWaterSplashes()
        {
            animator.SetTrigger(TRIGGER_REEL_IN);
        }

        private void OnDestroy()
        {
            if (minigameModel != null)
            {
                minigameModel.UnregisterOnStatusChangeListener(OnMinigameModelChanged);
            }
        }
    }
}
