/*
 * Holds inspector configuration for a change between two states. This covers a name, window and
 * animation ordering, and for both the outgoing and the incoming state an AnimationUsage with an
 * optional custom animation name. Getters expose these values to the code that picks animations.
 * Run plays nothing: it invokes onFinish straight away, so a caller waiting on it continues
 * synchronously.
 */
using Assets.Code.StateMachines.Animations;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public sealed class ChangeStateAnimation : MonoBehaviour
    {
        [SerializeField]
        private string name;

        [SerializeField]
        private WindowOrder windowOrder = WindowOrder.NewOnTop;

        [SerializeField]
        private AnimationOrder animationOrder = AnimationOrder.Concurrent;

        /// <summary>
        /// Read together with customOldStateAnimationName through the getters. This class does not
        /// interpret either value.
        /// </summary>
        [SerializeField]
        private AnimationUsage oldStateAnimation;

        [SerializeField]
        private string customOldStateAnimationName = "";

        [SerializeField]
        private AnimationUsage newStateAnimation;

        [SerializeField]
        private string customNewStateAnimationName = "";

        #region Getters
        public string Name { get { return name; } }
        public WindowOrder WindowOrder { get { return windowOrder; } }
        public AnimationOrder AnimationOrder { get { return animationOrder; } }
        public AnimationUsage OldStateAnimation { get { return oldStateAnimation; } }
        public string CustomOldStateAnimationName { get { return customOldStateAnimationName; } }
        public AnimationUsage NewStateAnimation { get { return newStateAnimation; } }
        public string CustomNewStateAnimationName { get { return customNewStateAnimationName; } }
        #endregion

        public void Run(CoreStateMachine.State oldState, CoreStateMachine.State newState, Action onFinish)
        {
            DelegateHelper.Invoke(onFinish);
        }
    }
}
