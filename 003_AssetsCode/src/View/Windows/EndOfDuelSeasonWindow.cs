/*
 * Shows the results at the end of a duel season. It counts the trophy and legendary-trophy values
 * up from their base to their final amounts and blocks closing until that count-up has finished.
 * FinishAnimation runs when the animator enters the AnimationFinished state or when a 1.5-second
 * timer set in Setup fires, whichever happens first. It then sets the animationFinished flag and
 * snaps both counters to their final values.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Windows
{
    public class EndOfDuelSeasonWindow : Gui.Window, ISetupable<EndOfDuelSeasonModel>
    {
        [SerializeField]
        private PrecisionAnimTextContent trophies;

        [SerializeField]
        private PrecisionAnimTextContent legendaryTrophies;

        [SerializeField]
        private TextContent place;

        [SerializeField]
        private Animator animator;

        private OnStateEnterEventAnimatorBehaviour onStateEnterEventAnimatorBehaviour;
        /// <summary>
        /// Looks up the animator behaviour on first use and keeps it for later calls.
        /// </summary>
        private OnStateEnterEventAnimatorBehaviour OnStateEnterEventAnimatorBehaviour
        {
            get
            {
                if(onStateEnterEventAnimatorBehaviour == null)
                {
                    onStateEnterEventAnimatorBehaviour = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
                }
                return onStateEnterEventAnimatorBehaviour;
            }
        }
        private bool animationFinished = false;
        
        /// <summary>
        /// Holds the timer task from Setup so that OnDestroy can cancel it and it does not fire on
        /// a destroyed window.
        /// </summary>
        private int timerTaskId = -1;
        
        private EndOfDuelSeasonModel model;

        private static readonly int START_ANIMATOR_TRIGGER_HASH_ID = Animator.StringToHash("pointsAnimation");
        private static readonly int ANIMATION_FINISHED_STATE_HASH_ID = Animator.StringToHash("AnimationFinished");

        public void Setup(EndOfDuelSeasonModel model)
        {
            this.model = model;

            trophies.Setup(model.FinalTrophies, model.BaseTrophies);
            legendaryTrophies.Setup(model.FinalLegendaryTrophies, model.BaseLegendaryTrophies);
            place.Text = model.Place.ToString();

            // Starts the points animation, whose end state calls OnStateEnter.
            animator.SetTrigger(START_ANIMATOR_TRIGGER_HASH_ID);

            // Fallback in case the animator does not reach the finished state within 1.5 seconds.
            timerTaskId = Timer.AddTask(FinishAnimation, 1.5f);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            OnStateEnterEventAnimatorBehaviour.onStateEnterEvent += OnStateEnter;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Timer.RemoveTask(timerTaskId);
        }

        /// <summary>
        /// Ignores close clicks while the count-up is still running.
        /// </summary>
        protected override void OnCloseButtonClicked()
        {
            if (animationFinished)
            {
                base.OnCloseButtonClicked();
            }
        }

        private void OnStateEnter(int stateNameHash)
        {
            if(stateNameHash == ANIMATION_FINISHED_STATE_HASH_ID)
            {
                FinishAnimation();
            }
        }

        private void FinishAnimation()
        {
            // The flag stops the second trigger, whether timer or animator, from running the snap
            // again.
            if (!animationFinished)
            {
                animationFinished = true;
                // Passing the final value as both arguments shows the end value with nothing left
                // to count.
                trophies.Setup(model.FinalTrophies, model.FinalTrophies);
                legendaryTrophies.Setup(model.FinalLegendaryTrophies, model.FinalLegendaryTrophies);
            }
        }

        
    }
}
