/*
 * Animates a level-and-points readout from its current level and points to those of a new model,
 * one level boundary per part, stepping each frame in Update. StartAnimation picks the first
 * sub-target and a per-part duration. The sub-target is the edge of the current level toward the
 * target, or the target itself on the same level. At each part end, AnimationStep moves one level,
 * jumps into the target level, or finishes. Progress is reported through OnPointsChanged and
 * OnLevelChanged, and the end through the callback AnimatedElement supplies. Subclasses map models
 * and levels to points.
 */
namespace Assets.Code.View.Elements
{
    using System;
    using UnityEngine;

    public abstract class AnimatedLevelElement<T> : AnimatedElement<T> where T: class
    {
        [SerializeField]
        private float fullLevelAnimationTime;
        [SerializeField]
        private float minAnimationTime;
        [SerializeField]
        private bool useCustomAnimationDynamic;
        [SerializeField]
        private AnimationCurve customAnimationDynamic = AnimationCurve.Linear(0f, 0f, 1f, 1f);
        [SerializeField]
        private bool useCustomSubanimationDynamic;
        [SerializeField]
        private AnimationCurve customSubanimationDynamic = TweenDynamic.GenerateCurve(new TweenDelegates.TweenDynamicDelegate(TweenDynamic.LinearAccelerate), 0.1f, 0f, 1f);
        /// <summary>
        /// Displayed state. OnModelChanged resets it from the applied model, and a stopped
        /// animation leaves it mid-way, so the next animation starts from there.
        /// </summary>
        private int currentLevel;
        private float currentPoints;
        private bool animate;
        private int targetLevel;
        private float targetPoints;
        private int subTargetLevel;
        private float subTargetPoints;
        private float animationTime;
        private float fullAnimationTime;
        private Action onAnimationFinished;
        private float initPoints;
        private bool isLastPart;
        /// <summary>
        /// Model of the animation in progress, set in StartAnimation for subclasses to read.
        /// </summary>
        protected T animatedModel;
        private AnimationCurve defaultAnimationCurve;
        private AnimationCurve defaultSubAnimationCurve;

        protected AnimatedLevelElement()
        {
        }

        private void AnimationStep()
        {
            bool partEnded = false;
            this.animationTime += Time.deltaTime;
            if (this.animationTime >= this.fullAnimationTime)
            {
                // Clamping keeps t at exactly 1, so the part ends on its sub-target points.
                this.animationTime = this.fullAnimationTime;
                partEnded = true;
            }
            float t = this.animationTime / this.fullAnimationTime;
            this.currentPoints = Mathf.Lerp(this.initPoints, this.subTargetPoints, this.CurrentCurve.Evaluate(t));
            this.OnPointsChanged(this.currentPoints);
            // Example from level 2 toward 4: the first part ends at next(2) with current 2 and
            // sub-target 3, then moves to current 3 and sub-target 4, aiming at next(3). That part
            // ends in the jump branch, which sets current 4 and starts from previous(4). The third
            // part ends by finishing.
            if (partEnded)
            {
                // Every part reuses the duration computed once in StartAnimation.
                this.animationTime = 0f;
                if (this.subTargetLevel < this.targetLevel)
                {
                    this.currentLevel++;
                    this.subTargetLevel++;
                    // Going up, currentLevel stays one behind subTargetLevel while crossing, and
                    // each part heads to the next-level points of the level just entered.
                    this.initPoints = this.currentPoints;
                    this.subTargetPoints = this.GetPointsForNextLevel(this.currentLevel);
                    this.OnLevelChanged(this.currentLevel - 1, this.currentLevel);
                }
                else if (this.subTargetLevel > this.targetLevel)
                {
                    this.currentLevel--;
                    this.subTargetLevel--;
                    this.initPoints = this.currentPoints;
                    this.subTargetPoints = this.GetPointsForPreviousLevel(this.currentLevel);
                    this.OnLevelChanged(this.currentLevel + 1, this.currentLevel);
                }
                else if (!this.isLastPart)
                {
                    this.isLastPart = true;
                    int previousLevel = this.currentLevel;
                    this.currentLevel = this.subTargetLevel;
                    this.subTargetPoints = this.targetPoints;
                    // The new level is entered from its edge on the side the animation came from:
                    // its next-level points when coming down, its previous-level points when
                    // coming up.
                    this.currentPoints = (previousLevel > this.currentLevel) ? this.GetPointsForNextLevel(this.currentLevel) : this.GetPointsForPreviousLevel(this.currentLevel);
                    this.initPoints = this.currentPoints;
                    this.OnPointsChanged(this.currentPoints);
                    this.OnLevelChanged(previousLevel, this.currentLevel);
                }
                else
                {
                    this.currentPoints = this.targetPoints;
                    this.OnPointsChanged(this.currentPoints);
                    this.animate = false;
                    // This is the onFinish from AnimatedElement, which then applies the model
                    // through base.Setup.
                    this.onAnimationFinished();
                }
            }
        }

        protected virtual AnimationCurve CreateDefaultAnimationCurve() => 
            TweenDynamic.GenerateCurve(new TweenDelegates.TweenDynamicDelegate(TweenDynamic.SoftExpire), 0.1f, 0f, 1f);

        protected virtual AnimationCurve CreateDefaultSubanimationCurve() => 
            TweenDynamic.GenerateCurve(new TweenDelegates.TweenDynamicDelegate(TweenDynamic.LinearAccelerate), 0.1f, 0f, 1f);

        protected abstract int GetLevel(T model);
        protected abstract float GetPoints(T model);
        protected abstract float GetPointsForNextLevel(int level);
        protected abstract float GetPointsForPreviousLevel(int level);
        protected override void OnModelChanged()
        {
            this.currentLevel = this.GetLevel(this.model);
            this.currentPoints = this.GetPoints(this.model);
        }

        protected virtual void OnLevelChanged(int previousLevel, int currentLevel)
        {
        }

        protected virtual void OnPointsChanged(float points)
        {
        }

        protected override void StartAnimation(T model, Action onFinish)
        {
            this.animatedModel = model;
            this.targetLevel = this.GetLevel(model);
            this.targetPoints = this.GetPoints(model);
            // On the same level the single part is already the last, so its end goes straight to
            // finishing.
            if (this.targetLevel == this.currentLevel)
            {
                this.subTargetLevel = this.targetLevel;
                this.subTargetPoints = this.targetPoints;
                this.isLastPart = true;
            }
            else if (this.targetLevel < this.currentLevel)
            {
                this.subTargetLevel = this.currentLevel - 1;
                this.subTargetPoints = this.GetPointsForPreviousLevel(this.currentLevel);
                this.isLastPart = false;
            }
            else if (this.targetLevel > this.currentLevel)
            {
                this.subTargetLevel = this.currentLevel + 1;
                this.subTargetPoints = this.GetPointsForNextLevel(this.currentLevel);
                this.isLastPart = false;
            }
            this.initPoints = this.currentPoints;
            this.animate = true;
            this.animationTime = 0f;
            // Per-part time scales the total points distance by the width of the current level.
            // For example, going from 50 to 150 points in a level spanning 0 to 100, with
            // fullLevelAnimationTime 2, gives 100 / 100 * 2 = 2 seconds. A shorter result is
            // raised to minAnimationTime.
            this.fullAnimationTime = (Mathf.Abs(this.targetPoints - this.currentPoints) / (this.GetPointsForNextLevel(this.currentLevel) - this.GetPointsForPreviousLevel(this.currentLevel))) * this.fullLevelAnimationTime;
            if (this.fullAnimationTime < this.minAnimationTime)
            {
                this.fullAnimationTime = this.minAnimationTime;
            }
            this.onAnimationFinished = onFinish;
        }

        protected override void StopAnimation()
        {
            // Only halts stepping. Points and level keep their mid-way values, and the finish
            // callback is not called.
            this.animate = false;
        }

        /// <summary>
        /// Unity calls this each frame, and Time.deltaTime advances the current part.
        /// </summary>
        private void Update()
        {
            if (this.animate)
            {
                this.AnimationStep();
            }
        }

        /// <summary>
        /// Built once on first use through the overridable factory, then cached.
        /// </summary>
        private AnimationCurve DefaultAnimationCurve
        {
            get
            {
                if (this.defaultAnimationCurve == null)
                {
                    this.defaultAnimationCurve = this.CreateDefaultAnimationCurve();
                }
                return this.defaultAnimationCurve;
            }
        }

        private AnimationCurve DefaultSubAnimationCurve
        {
            get
            {
                if (this.defaultSubAnimationCurve == null)
                {
                    this.defaultSubAnimationCurve = this.CreateDefaultSubanimationCurve();
                }
                return this.defaultSubAnimationCurve;
            }
        }

        private AnimationCurve CurrentCurve
        {
            get
            {
                // The main curve is used once the sub-target level equals the target level. That
                // covers the final part and the boundary part that enters the target level;
                // earlier boundary parts use the sub curve.
                if (this.subTargetLevel == this.targetLevel)
                {
                    return (!this.useCustomAnimationDynamic ? this.DefaultAnimationCurve : this.customAnimationDynamic);
                }
                return (!this.useCustomSubanimationDynamic ? this.DefaultSubAnimationCurve : this.customSubanimationDynamic);
            }
        }
    }
}
