using Assets.Code.StateMachines.CoreStateMachine;
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.Animations {
    /// <summary>
    /// Plays one transition between an old and a new state at a time; starting another cancels the
    /// animations still running and replaces the stored finish callback.
    /// </summary>
    public class StateAnimationProcessor : MonoBehaviour {
        /// <summary>
        /// Animations under this object, inactive ones included, are the global fallback, looked up
        /// by Name. Two with the same Name make Dictionary.Add throw when the lists are built.
        /// </summary>
        [SerializeField]
        private GameObject animationRoot;
        private List<BaseStateAnimation> currentAnimations = new List<BaseStateAnimation>();

        private Dictionary<string, BaseStateAnimation> _globalBaseAnimations;
        /// <summary>
        /// Either getter builds both dictionaries on first use, so animationRoot must be set before
        /// the first lookup.
        /// </summary>
        private Dictionary<string, BaseStateAnimation> globalBaseAnimations {
            get { if (_globalBaseAnimations == null) MakeAnimationList(); return _globalBaseAnimations; }
        }

        private Dictionary<string, ChangeStateAnimation> _globalChangeAnimations;
        private Dictionary<string, ChangeStateAnimation> globalChangeAnimations {
            get { if (_globalChangeAnimations == null) MakeAnimationList(); return _globalChangeAnimations; }
        }

        private State stateToRemove;
        /// <summary>
        /// The old state of the latest Run, kept so the next Run can clear its on-top flag.
        /// </summary>
        private State oldState;

        private void MakeAnimationList() {
            _globalBaseAnimations = new Dictionary<string, BaseStateAnimation>();
            _globalChangeAnimations = new Dictionary<string, ChangeStateAnimation>();
            animationRoot.GetComponentsInChildren<BaseStateAnimation>(true).ForEach((BaseStateAnimation b) => {
                _globalBaseAnimations.Add(b.Name, b);
            });
            animationRoot.GetComponentsInChildren<ChangeStateAnimation>(true).ForEach((ChangeStateAnimation b) => {
                _globalChangeAnimations.Add(b.Name, b);
            });
        }

        /// <summary>
        /// Replaced by each Animate call before the new Run starts, so only the latest caller's
        /// callback is stored.
        /// </summary>
        private Action onAnimationFinished;

        /// <summary>
        /// This function will play the returning oldState animation on a oldState
        /// and call new newState's resume animation whenever the oldState is finished.
        /// 
        /// This is usually used when resuming previous states, e.g.
        /// PlayCommander > ShopBuyView > PlayCommander
        /// 
        /// If the oldState or newState are null will simply use nonexistent animation
        /// </summary>
        /// <param name="oldState">Old state before change</param>
        /// <param name="newState">New state after change</param>
        /// <param name="onFinish">Method to be called when animation is finished</param>
        public void AnimateReturn(State oldState, State newState, Action onFinish) {
            // A return always marks the old state for removal, unlike Animate, where it depends on
            // destroyOldStateOnFinish.
            stateToRemove = oldState;
            onAnimationFinished = onFinish;

            BaseStateAnimation oldStateAnimation = GetBaseAnimation(
                oldState, AnimationType.OldStateAnimation);
            BaseStateAnimation newStateAnimation = GetBaseAnimation(
                newState, AnimationType.ResumeStateAnimation);

            Run(GetAnimationOrder(null, oldStateAnimation, newStateAnimation),
                GetWindowOrder(null, oldStateAnimation, newStateAnimation),
                oldState, oldStateAnimation,
                newState, newStateAnimation);
        }

        /// <summary>
        /// This function will play oldState destroy animation on a oldState
        /// and call new newState's animation whenever the oldState is finished.
        /// 
        /// This is usually used when changing from one state to another, e.g.
        /// PlayCommander > ShopView > Karmelzebab
        /// 
        /// If the oldState or newState are null will simply use nonexistent animation
        /// </summary>
        /// <param name="oldState">Old state before change</param>
        /// <param name="newState">New state after change</param>
        /// <param name="destroyOldStateOnFinish">If old state should be destroyed after the animtion is done</param>
        /// <param name="onFinish">Method to be called when animation is finished</param>
        public void Animate(State oldState, State newState,
            bool destroyOldStateOnFinish, Action onFinish) {
            stateToRemove = destroyOldStateOnFinish ? oldState : null;
            onAnimationFinished = onFinish;

            // A kept old state uses its static animation, a destroyed one its leaving animation.
            BaseStateAnimation oldStateAnimation = GetBaseAnimation(
                oldState, destroyOldStateOnFinish ? 
                    AnimationType.OldStateAnimation : AnimationType.OldStaticStateAnimation);
            BaseStateAnimation newStateAnimation = GetBaseAnimation(
                newState, AnimationType.NewStateAnimation);

            Run(GetAnimationOrder(null, oldStateAnimation, newStateAnimation),
                GetWindowOrder(null, oldStateAnimation, newStateAnimation), 
                oldState, oldStateAnimation,
                newState, newStateAnimation);
        }

        /// <summary>
        /// This function will play oldState destroy animation on a oldState
        /// with specific new change game state transition animation included and call 
        /// new newState's animation whenever the oldState is finished.
        /// 
        /// This is usually used when changing from one state to another, e.g.
        /// PlayCommander > ShopView > Karmelzebab
        /// 
        /// If the oldState or newState are null will simply use nonexistent animation
        /// </summary>
        /// <param name="oldState">Old state before change</param>
        /// <param name="newState">New state after change</param>
        /// <param name="destroyOldStateOnFinish">If old state should be destroyed after the animtion is done</param>
        /// <param name="onFinish">Method to be called when animation is finished</param>
        public void Animate(State oldState, State newState, string changeStateAnimation,
            bool destroyOldStateOnFinish, Action onFinish) {
            stateToRemove = destroyOldStateOnFinish ? oldState : null;
            onAnimationFinished = onFinish;

            // A null or unknown name gives no change animation, and the lookups below then behave
            // as in the overload without one.
            ChangeStateAnimation ChangeAnimation = GetChangeAnimation(changeStateAnimation);
            BaseStateAnimation oldStateAnimation = GetBaseAnimation(
                oldState, destroyOldStateOnFinish ?
                    AnimationType.OldStateAnimation : AnimationType.OldStaticStateAnimation, ChangeAnimation);
            BaseStateAnimation newStateAnimation = GetBaseAnimation(
                newState, AnimationType.NewStateAnimation, ChangeAnimation);

            Run(GetAnimationOrder(ChangeAnimation, oldStateAnimation, newStateAnimation),
                GetWindowOrder(ChangeAnimation, oldStateAnimation, newStateAnimation),
                oldState, oldStateAnimation,
                newState, newStateAnimation);
        }

        /// <summary>
        /// This function will play a custom animation on a oldState without destroying it,
        /// and call new newState's animation whenever the oldState is finished.
        /// 
        /// This is usually used stacking new states without destroying the old one, e.g.
        /// ShopView > Karmelzebab without destroying the ShopView in the background
        /// 
        /// If the oldState or newState are null will simply use nonexistent animation
        /// </summary>
        /// <param name="oldState">Old state before change</param>
        /// <param name="newState">New state after change</param>
        /// <param name="oldStateAnimation">Custom old state animation name</param>
        /// <param name="newStateAnimation">Custom new state animation name</param>
        /// <param name="destroyOldStateOnFinish">If old state should be destroyed after the animation is done</param>
        /// <param name="onFinish">Method to be called when animation is finished</param>
        public void Animate(State oldState, State newState, string oldStateAnimation, string newStateAnimation,
            bool destroyOldStateOnFinish, Action onFinish) {
            stateToRemove = destroyOldStateOnFinish ? oldState : null;
            onAnimationFinished = onFinish;

            // Null names fall back to each state's default animation for that type.
            BaseStateAnimation OldStateAnimation = GetBaseAnimation(
                oldState, destroyOldStateOnFinish ?
                    AnimationType.OldStateAnimation : AnimationType.OldStaticStateAnimation,
                null, oldStateAnimation);
            BaseStateAnimation NewStateAnimation = GetBaseAnimation(
                newState, AnimationType.NewStateAnimation, null, newStateAnimation);

            Run(GetAnimationOrder(null, OldStateAnimation, NewStateAnimation),
                GetWindowOrder(null, OldStateAnimation, NewStateAnimation),
                oldState, OldStateAnimation,
                newState, NewStateAnimation);
        }

        /// <summary>
        /// Start the animation process.
        /// 
        /// No new animations can start until this method has finished.
        /// </summary>
        /// <param name="order">Order in which old and new state animations will run</param>
        /// <param name="oldState">Old state</param>
        /// <param name="oldStateAnimation">Old state animation to be played</param>
        /// <param name="newState">New state</param>
        /// <param name="newStateAnimation">New state animation to be played</param>
        private void Run(AnimationOrder order, WindowOrder windowOrder, 
            State oldState, BaseStateAnimation oldStateAnimation,
            State newState, BaseStateAnimation newStateAnimation) {
            // stop current animation
            CancelCurrentAnimation();
            // Must follow the cancel, which still reads the previous old state to clear its on-top
            // flag.
            this.oldState = oldState;

            // Only OldOnTop needs the flag; with NewOnTop nothing is set.
            if(windowOrder == WindowOrder.OldOnTop && oldState != null) {
                oldState.IsForcedToBeOnTopDuringStateAnimation = true;
            }

            if (order == AnimationOrder.Concurrent) {
                RunConcurrent(oldState, oldStateAnimation, newState, newStateAnimation);
            } else {
                RunOrder(oldState, oldStateAnimation, newState, newStateAnimation);
            }
        }

        /// <summary>
        /// Run old and new state animations concurrently
        /// 
        /// All new animations must wait until this method is finished
        /// </summary>
        private void RunConcurrent(State oldState, BaseStateAnimation oldStateAnimation, 
            State newState, BaseStateAnimation newStateAnimation) {
            // define semaphore and wait for animations to finish
            Semaphore s = new Semaphore(0);
            // Two counts, one per animation; the release runs OnAnimationFinished once both have
            // finished.
            s.Increament(2);

            // The handler is attached before either animation starts, because RunAnimation
            // finishes at once, inside the call, when a state or animation is null.
            s.OnRelease(() => {
                OnAnimationFinished(oldState, oldStateAnimation, newState, newStateAnimation);
            });

            // run both animations in parallel. Let them call s.Decreament when they are finished
            // when both states released the semaphore (they are finished), it fires up the whole OnAnimationFinished
            // method
            RunAnimation(oldState, oldStateAnimation, s.Decreament);
            RunAnimation(newState, newStateAnimation, s.Decreament);
        }

        /// <summary>
        /// Run old and new state animations in order, first old and after that the new state.
        /// </summary>
        private void RunOrder(State oldState, BaseStateAnimation oldStateAnimation, 
            State newState, BaseStateAnimation newStateAnimation) {
            // run first animation, and after that run the second one, and after second is finished
            // call OnAnimationFinished
            RunAnimation(oldState, oldStateAnimation, delegate {
                // The new animation starts only from the old one's finish callback, so a missing
                // old animation moves straight on to it.
                RunAnimation(newState, newStateAnimation, delegate {
                    OnAnimationFinished(oldState, oldStateAnimation, newState, newStateAnimation);
                });
            });
        }

        /// <summary>
        /// Try to animate some state.
        /// 
        /// Calls onFinish method when the animation is finished or it is not possible
        /// to run the animation (animation or state is null)
        /// </summary>
        /// <param name="state">State to animate</param>
        /// <param name="animation">Animation we want to run</param>
        /// <param name="onFinish">Callback method called when animation is finished</param>
        private void RunAnimation(State state, BaseStateAnimation animation, Action onFinish) {
            // A missing state or animation counts as finished immediately, so callers waiting on
            // onFinish never stall.
            if (state == null || animation == null) { 
                if (onFinish != null) {
                    onFinish();
                }
                return; 
            }
            // Tracked until its finish callback so a newer Run can cancel it.
            currentAnimations.Add(animation);
            animation.Run(state, () => {
                currentAnimations.Remove(animation);
                if (onFinish != null) {
                    onFinish();
                }
            });
        }

        private void CancelCurrentAnimation() {
            // has to run before AnimationFinished since most
            // animation finished calls are actually canceled
            // animations
            if (currentAnimations.Count > 0) {
                currentAnimations.ForEach(delegate (BaseStateAnimation c) {
                    c.Cancel();
                });
            }
            // Cleared even if Cancel fires no finish callbacks, so no cancelled animation stays
            // tracked.
            currentAnimations.Clear();

            // This class clears the flag only here, so it stays set after a finished transition
            // until the next Run.
            if(this.oldState != null && oldState.IsForcedToBeOnTopDuringStateAnimation) {
                oldState.IsForcedToBeOnTopDuringStateAnimation = false;
            }
        }

        private void OnAnimationFinished(State oldState, BaseStateAnimation oldStateAnimation, State newState, BaseStateAnimation newStateAnimation) {
            // forget the state that was marked for removal
            if (stateToRemove != null) {
                stateToRemove = null;
            }

            // pass state to animation if the state is a window state
            BaseWindowStateAnimation oldWindowAnimation = oldStateAnimation as BaseWindowStateAnimation;
            // Only window animations get the after-finish hook; the state is passed as null when
            // it isn't a WindowState.
            BaseWindowStateAnimation newWindowAnimation = newStateAnimation as BaseWindowStateAnimation;

            if(oldWindowAnimation != null) {
                oldWindowAnimation.AfterAllAnimationFinished(oldState as WindowState);
            }
            if(newWindowAnimation != null) {
                newWindowAnimation.AfterAllAnimationFinished(newState as WindowState);
            }

            // animation finished, fire up next action
            // set optional actions to null to avoid refiring
            if (onAnimationFinished != null) {
                // Cleared before the call, so a callback that starts a new transition keeps the
                // callback it sets, and this one never fires twice.
                var tmp = onAnimationFinished;
                onAnimationFinished = null;
                tmp();
            }
        }

        private ChangeStateAnimation GetChangeAnimation(string name) {
            // Null or unknown names give null, meaning no change animation.
            if (name == null) { return null; }

            ChangeStateAnimation change = null;
            globalChangeAnimations.TryGetValue(name, out change);

            return change;
        }

        /// <summary>
        /// Will try to find return base animation from state first, from
        /// global base animations after that
        /// </summary>
        private BaseStateAnimation GetBaseAnimation(
            State state, AnimationType animationType, ChangeStateAnimation changeAnimation = null, string name = null) {
            BaseStateAnimation animation = null;

            // null if animation is not to be played
            if (changeAnimation != null) {
                if(animationType == AnimationType.OldStateAnimation || animationType == AnimationType.OldStaticStateAnimation) {
                    if(changeAnimation.OldStateAnimation == AnimationUsage.None) {
                        return null;
                    } else if(changeAnimation.OldStateAnimation == AnimationUsage.Custom) {
                        name = changeAnimation.CustomOldStateAnimationName;
                    }
                } else {
                    if (changeAnimation.NewStateAnimation == AnimationUsage.None) {
                        return null;
                    } else if (changeAnimation.NewStateAnimation == AnimationUsage.Custom) {
                        name = changeAnimation.CustomNewStateAnimationName;
                    }
                }
            }

            // Lookup order: the state's own animations first, then the global ones by the same
            // name. With no state and no name the result is null.
            if (state != null) {
                // if name is null, return state's default animation (state specified)
                if (name == null) {
                    name = state.GetDefaultAnimation(animationType);
                }
                // get name's animation from state animations collection 
                animation = state.GetAnimation(name);
            }
            // if there is no state OR state doesn't have specified animation goes here
            if (animation == null && name != null) {
                // try to find custom animation in root animations
                globalBaseAnimations.TryGetValue(name, out animation);
            }

            return animation;
        }

        /// <summary>
        /// Returns animation order for animations: OldFirst, NewFirst or Concurrent
        /// 
        /// The change animation's order is used if it sets one. Otherwise, if only one
        /// of the base animations sets an order, that order is used. If neither does,
        /// Concurrent is returned. If both do, the new state animation's order is used
        /// and a warning is logged.
        /// </summary>
        private AnimationOrder GetAnimationOrder(ChangeStateAnimation changeStateAnimation, BaseStateAnimation oldStateAnimation, BaseStateAnimation newStateAnimation) {
            if (changeStateAnimation != null && changeStateAnimation.AnimationOrder != AnimationOrder.None) {
                return changeStateAnimation.AnimationOrder;
            }

            // Example: old OldFirst and new None give OldFirst; both None or missing give
            // Concurrent.
            if(oldStateAnimation == null || oldStateAnimation.AnimationOrder == AnimationOrder.None) {
                // two opposites, one is None (null) so simply return another animation order
                if(newStateAnimation == null || newStateAnimation.AnimationOrder == AnimationOrder.None) {
                    return AnimationOrder.Concurrent; // onlu happens when both are null, but it won't change anything anyway
                } else {
                    return newStateAnimation.AnimationOrder; // other animation order
                }
            }

            if(newStateAnimation == null || newStateAnimation.AnimationOrder == AnimationOrder.None) {
                // two opposites, one is None (null) so simply return another animation order
                if (oldStateAnimation == null || oldStateAnimation.AnimationOrder == AnimationOrder.None) {
                    return AnimationOrder.Concurrent; // onlu happens when both are null, but it won't change anything anyway
                } else {
                    return oldStateAnimation.AnimationOrder; // other animation order
                }
            }

            // both states wants to fadein in the same direction
            // so there is no way to get both to be played in order
            Debug.LogWarning("Base animation \"" + oldStateAnimation.Name + "\" and \"" + newStateAnimation.Name + "\" has incompatibile value of animation order");
            // Reached only when both animations set an order; the new state animation's order
            // wins.
            return newStateAnimation.AnimationOrder;
        }

        /// <summary>
        /// Resolves to OldOnTop or NewOnTop only. MeOnTop and TheirOnTop are relative to the
        /// animation's own state and are turned into absolute values here; NewOnTop is the default.
        /// </summary>
        private WindowOrder GetWindowOrder(ChangeStateAnimation changeStateAnimation, BaseStateAnimation oldStateAnimation, BaseStateAnimation newStateAnimation) {
            if (changeStateAnimation != null) {
                // Relative values are ignored on a change animation, since it belongs to neither
                // state.
                if(changeStateAnimation.WindowOrder == WindowOrder.OldOnTop || changeStateAnimation.WindowOrder == WindowOrder.NewOnTop) {
                    return changeStateAnimation.WindowOrder;
                }
            }

            if (oldStateAnimation == null || oldStateAnimation.WindowOrder == WindowOrder.None) {
                if (newStateAnimation == null || newStateAnimation.WindowOrder == WindowOrder.None) {
                    return WindowOrder.NewOnTop;
                } else {
                    // For the new state, MeOnTop means new on top and TheirOnTop means old on top.
                    switch (newStateAnimation.WindowOrder) {
                        case WindowOrder.MeOnTop:
                            return WindowOrder.NewOnTop;
                        case WindowOrder.NewOnTop:
                            return WindowOrder.NewOnTop;
                        case WindowOrder.TheirOnTop:
                            return WindowOrder.OldOnTop;
                        case WindowOrder.OldOnTop:
                            return WindowOrder.OldOnTop;
                    }
                }
            }

            if (newStateAnimation == null || newStateAnimation.WindowOrder == WindowOrder.None) {
                if (oldStateAnimation == null || oldStateAnimation.WindowOrder == WindowOrder.None) {
                    return WindowOrder.NewOnTop;
                } else {
                    // For the old state the relative values flip: MeOnTop means old on top,
                    // TheirOnTop new on top.
                    switch (oldStateAnimation.WindowOrder) {
                        case WindowOrder.MeOnTop:
                            return WindowOrder.OldOnTop;
                        case WindowOrder.NewOnTop:
                            return WindowOrder.NewOnTop;
                        case WindowOrder.TheirOnTop:
                            return WindowOrder.NewOnTop;
                        case WindowOrder.OldOnTop:
                            return WindowOrder.OldOnTop;
                    }
                }
            }

            // both states wants to fadein in the same direction
            // so there is no way to get both to be played in order
            Debug.LogWarning("Base animation \"" + oldStateAnimation.Name + "\" and \"" + newStateAnimation.Name + "\" has incompatibile value of window order");
            // Both animations set a window order here, and the new state animation's value
            // decides.
            switch (newStateAnimation.WindowOrder) {
                case WindowOrder.MeOnTop:
                    return WindowOrder.NewOnTop;
                case WindowOrder.NewOnTop:
                    return WindowOrder.NewOnTop;
                case WindowOrder.TheirOnTop:
                    return WindowOrder.OldOnTop;
                case WindowOrder.OldOnTop:
                    return WindowOrder.OldOnTop;
            }
            // Reached only for a value none of the cases match.
            return WindowOrder.NewOnTop;
        }
    }
}
