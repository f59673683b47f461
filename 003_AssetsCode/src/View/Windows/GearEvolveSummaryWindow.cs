/*
 * Shows the result of evolving a rod. Setup fills the rod panel and LockRodPanel locks it.
 * AnimateEvolve plays the panel's evolve animation, then shows the evolved text and unlocks the
 * panel. Taps on the blende object raise blendeClicked, but only after the animator's "Finished"
 * listener has set animationFinished.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class GearEvolveSummaryWindow : Window, ISetupable<RodModel>
    {
        public event System.Action blendeClicked;

        [SerializeField]
        private RodPanel rod;

        [SerializeField]
        private TextContent evolvedText;

        [SerializeField]
        private GameObject blende;

        [SerializeField]
        private Animator animator;


        /// <summary>
        /// Set only by the "Finished" listener registered in Awake and never reset in this class,
        /// so blende taps do nothing until the animation has reached that state.
        /// </summary>
        private bool animationFinished;

        protected override void Awake()
        {
            base.Awake();
            Util.GetGestureHandlers(blende).tap.Add(OnBlendeClicked);
            // The evolved text starts hidden and is shown again only by the callback in
            // AnimateEvolve.
            SetEvolvedTextVisibility(false);

            animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>()
                .SetListener("Finished", () => animationFinished = true);
        }

        public void Setup(RodModel model)
        {
            rod.Setup(model);
        }

        public void LockRodPanel()
        {
            rod.SetPanelLocked(true);
        }

        public void SetEvolvedTextVisibility(bool isVisible)
        {
            evolvedText.gameObject.SetActive(isVisible);
        }

        public void AnimateEvolve()
        {
            // This callback, handed to the rod panel, is the only place the evolved text is shown
            // and the panel lock set by LockRodPanel is released.
            rod.AnimateEvolve(() =>
                              {
                                  SetEvolvedTextVisibility(true);
                                  rod.SetPanelLocked(false);
                              });
        }

        private bool OnBlendeClicked(global::Dallato.Input.Events.TapInfo ti)
        {

            // True marks the tap as handled only when the event was actually raised; before the
            // animation finishes, or with no subscriber, the tap returns false.
            if (animationFinished && blendeClicked != null)
            {
                blendeClicked();
                return true;

            }
            return false;
        }
    }
}
