/*
 * Holds back each new model from the base SetupableElement until a subclass animation toward it
 * has played, as the serialized mode chooses. The first Setup always applies at once and marks the
 * element initialized. Later calls apply at once in AutomaticUpdate, restart the animation in
 * AutomaticAnimate, or park the model in ForcedAnimate until ReleaseAnimation starts it.
 * Subclasses run the animation in StartAnimation and call the given callback. That callback,
 * OnAnimationFinished, hands the parked model to base.Setup, and StopAnimation is called only
 * while an animation is running.
 */
using Assets.Code.View.Elements.Mainscreen;
namespace Assets.Code.View.Elements
{
    using System;
    using UnityEngine;

    public abstract class AnimatedElement<T> : SetupableElement<T> where T: class
    {
        [SerializeField]
        private AnimatedUpdatableElementMode mode;
        private bool isInitialized;
        /// <summary>
        /// Model being animated toward or parked. It is null when nothing is pending, which
        /// ReleaseAnimation and SetupMode check.
        /// </summary>
        private T modelToAnimate;
        private bool isDuringAnimation;

        protected AnimatedElement()
        {
        }

        private void DoStartAnimation(T model)
        {
            this.isDuringAnimation = true;
            this.modelToAnimate = model;
            this.StartAnimation(model, new Action(this.OnAnimationFinished));
        }

        private void DoStopAnimation()
        {
            if (this.isDuringAnimation)
            {
                this.isDuringAnimation = false;
                this.StopAnimation();
            }
        }

        private void OnAnimationFinished()
        {
            this.DoStopAnimation();
            T modelToAnimate = this.modelToAnimate;
            // The fields are cleared before base.Setup, so a later ReleaseAnimation finds nothing
            // pending and cannot replay this model.
            this.isDuringAnimation = false;
            this.modelToAnimate = default(T);
            base.Setup(modelToAnimate);
        }

        public override void Setup(T model)
        {
            if ((this.mode != AnimatedUpdatableElementMode.AutomaticUpdate) && this.isInitialized)
            {
                if (this.mode == AnimatedUpdatableElementMode.AutomaticAnimate)
                {
                    this.DoStopAnimation();
                    this.DoStartAnimation(model);
                }
                else if (this.mode == AnimatedUpdatableElementMode.ForcedAnimate)
                {
                    this.DoStopAnimation();
                    // Replaces any parked model, so an animation cut off here never applies its
                    // own model.
                    this.modelToAnimate = model;
                }
            }
            else
            {
                this.isInitialized = true;
                this.modelToAnimate = default(T);
                base.Setup(model);
            }
        }

        public void ReleaseAnimation()
        {
            if (this.modelToAnimate != null)
            {
                this.DoStopAnimation();
                this.DoStartAnimation(this.modelToAnimate);
            }
        }

        public void SetupMode(AnimatedUpdatableElementMode mode)
        {
            if (this.mode != mode)
            {
                this.mode = mode;
                if ((mode == AnimatedUpdatableElementMode.AutomaticUpdate) && (this.modelToAnimate != null))
                {
                    this.DoStopAnimation();
                    // With the mode now AutomaticUpdate, this Setup takes the immediate branch: it
                    // applies the parked model and clears it.
                    this.Setup(this.modelToAnimate);
                }
                else if ((mode == AnimatedUpdatableElementMode.AutomaticAnimate) && (this.modelToAnimate != null))
                {
                    this.DoStopAnimation();
                    this.DoStartAnimation(this.modelToAnimate);
                }
            }
        }

        protected abstract void StartAnimation(T model, Action onFinish);
        protected abstract void StopAnimation();
    }
}
