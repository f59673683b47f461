/*
 * Runs an opponent-search screen with a tip text, a cancel button and a looping animation. Setup
 * turns the animator's "search" flag on, and StopAnimation turns it off and shows a click blende.
 * animationFinished is raised at most once: when the animator exits the "searchingComplete" state
 * or when the blende is tapped, whichever happens first.
 */
using Assets.Code.Controllers.Animators;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class SearchForOpponentWindow : Gui.Window, global::Dallato.ISetupable<string>
    {
        public class Model
        {
            public string TipTranslationId;
        }

        public OrderedDelegate cancelClicked = new OrderedDelegate();
        public OrderedDelegate animationFinished = new OrderedDelegate();
        /// <summary>
        /// Guards animationFinished so that both the state exit and a blende tap can call
        /// SendAnimationFinished while the event still fires only once.
        /// </summary>
        private bool animationFinishedSent = false;

        [SerializeField]
        private global::ButtonInjector cancelButton;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private LockitTextContent tipText;
        [SerializeField]
        private GameObject clickBlende;

        /// <summary>
        /// Parameter and state names are hashed once and shared by every instance.
        /// </summary>
        private static readonly int SEARCH_PARAMETER = Animator.StringToHash("search");
        private static readonly int CLOSE_ANIMATION_STATE = Animator.StringToHash("searchingComplete");

        protected override void Awake()
        {
            base.Awake();
            // Needs an OnStateExitEventAnimatorBehaviour on the animator. Its state-exit hashes
            // are matched against CLOSE_ANIMATION_STATE.
            this.animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent += this.OnAnimatorStateExit;
        }

        public void StopAnimation()
        {
            this.animator.SetBool(SEARCH_PARAMETER, false);
            this.clickBlende.SetActive(true);
            // The tap handler is added only once the search stops, so the blende cannot finish the
            // window while the search is still running.
            global::Dallato.Util.GetGestureHandlers(this.clickBlende).tap.Add(this.OnBlendeClicked);
        }

        public void Setup(string model)
        {
            this.cancelButton.Component.clicked += button => cancelClicked.Invoke();
            this.animator.SetBool(SEARCH_PARAMETER, true);
            this.tipText.Text = model;
        }

        private bool OnBlendeClicked(TapInfo ti)
        {
            this.SendAnimationFinished();
            return true;
        }

        private void SendAnimationFinished()
        {
            if (this.animationFinishedSent)
            {
                return;
            }
            this.animationFinishedSent = true;
            this.animationFinished.InvokeAndClear();
        }

        private void OnAnimatorStateExit(int stateHash)
        {
            if (stateHash == CLOSE_ANIMATION_STATE)
            {
                this.SendAnimationFinished();
            }
        }
    }
}
