/*
 * Keeps a history of states in a linked list whose last node is the current state. Each state is
 * created as a child GameObject, and the machine drives its lifecycle calls. Adding a state pauses
 * the active top, appends and starts the new state, and plays a change animation through the
 * optional processor. Only when that animation completes is the new state resumed and a marked old
 * state destroyed. Removing plays a return animation, then pops the top and resumes the one
 * beneath it. PopAndAddState marks the top for destruction before adding, so the same add flow
 * tears it down.
 */
using Assets.Code.Managers;
using Assets.Code.StateMachines.Animations;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.StateMachines.CoreStateMachine
{
    public class StateMachine : AbstractGameManager
    {
        /// <summary>
        /// Lets PopAndAddState take any AddState overload as a parameterless factory.
        /// </summary>
        private delegate T Creator<T>();

		#region Add State

		public virtual T AddState<T> () where T : State, new()
		{
            return AddState<T>((previousState, nextState, onFinish) =>
            {
                animationProcessor.Animate(previousState, nextState, false, onFinish);
            });
		}

        public virtual T AddState<T>(string changeStateAnimation) where T : State, new()
        {
            return AddState<T>((previousState, nextState, onFinish) =>
            {
                animationProcessor.Animate(previousState, nextState, changeStateAnimation, false, onFinish);
            });
        }

        public virtual T AddState<T>(string oldStateAnimation, string newStateAnimation) where T : State, new()
        {
            return AddState<T>((previousState, nextState, onFinish) =>
            {
                animationProcessor.Animate(previousState, nextState, oldStateAnimation, newStateAnimation, false, onFinish);
            });
        }

        /// <summary>
        /// Every public AddState overload funnels here. Each differs only in how it asks the
        /// processor to animate.
        /// </summary>
        private T AddState<T>(Action<State, State, Action> animate) where T : State, new()
        {
            State previousState = CurrentState;
            T nextState = CreateState<T>();
            // Only an ACTIVE previous state is paused and told to animate out. Its animation type
            // is Remove when PopAndAddState has marked it, otherwise Add.
            if (previousState != null && previousState.StateStatus == State.Status.ACTIVE)
            {
                LogChangeState(previousState, nextState);
                previousState.PauseState();
                previousState.BeforeAnimation(previousState.MarkToDestroy ? AnimationType.Remove : AnimationType.Add);
            }

            // The new state is appended before StartState, so CurrentState already returns it
            // while it starts and registers its substates.
            loadedStates.AddLast(nextState);

            nextState.StartState();

            BeforeChangeStateAnimation();
            nextState.BeforeAnimation(AnimationType.NewStateAnimation);
            // Without a processor, completion runs synchronously and the new state is resumed
            // before AddState returns. With one, the returned state may still be inactive until
            // the animation ends.
            if (animationProcessor == null)
            {
                OnAnimationFinished(previousState, nextState);
            }
            else
            {
                animate(previousState, nextState, () =>
                {
                    OnAnimationFinished(previousState, nextState);
                });
            }
            return nextState;
		}

        /// <summary>
        /// The old state finishes and may be destroyed first, then the new state and the machine
        /// hook finish. Resume comes last, so the new state becomes ACTIVE only after the
        /// transition.
        /// </summary>
        private void OnAnimationFinished(State previousState, State nextState)
        {
            if (previousState != null)
            {
                previousState.AfterAnimation(AnimationType.OldStateAnimation);
                if (previousState.MarkToDestroy)
                {
                    // This destroys the state but leaves its list node. PopAndAddState removes the
                    // node itself.
                    StopState(previousState);
                }
            }

            nextState.AfterAnimation(AnimationType.NewStateAnimation);
            AfterChangeStateAnimation();

            nextState.ResumeState();
        }

        #endregion 

        #region State Queue
        /// <summary>
        /// The first node is the oldest state and the last node is the current one.
        /// </summary>
        private LinkedList<State> loadedStates = new LinkedList<State>();

        /// <summary>
        /// Remove last added state, and make all state controllable again
        /// </summary>
        public void RemoveLastState ()
		{
            // Assumes at least one loaded state. With exactly one, nothing lies beneath it, so the
            // call returns without change.
            if(loadedStates.Last.Previous == null)
            {
                // No State to removed
                return;
            }

            var currentState = CurrentState;
            var previouslatedState = loadedStates.Last.Previous.Value;

            // Only the leaving state gets BeforeAnimation. The revealed state is resumed by
            // LoadTopState after the pop.
            currentState.BeforeAnimation(AnimationType.OldStateAnimation);
            if (animationProcessor != null)
            {
                animationProcessor.AnimateReturn(currentState, previouslatedState, DoRemoveLastState);
            }
            else
            {
                DoRemoveLastState();
            }
		}

        /// <summary>
        /// Reads CurrentState again at completion, pops it (pause, stop, destroy), then resumes
        /// whatever is now on top.
        /// </summary>
        private void DoRemoveLastState()
        {
            State previousState = CurrentState;
            PopState();
            LogChangeState(previousState, CurrentState);
            LoadTopState();
        }

        /// <summary>
        /// Determine weather any state with specific type has been added
        /// </summary>
        /// <typeparam name="T">State Type</typeparam>
        /// <returns><code>true</code> if any state with specified type is added; otherwise, <code>false</code>.</returns>
        public bool HasState<T>() where T : State
        {
            // Scans from oldest to newest. The is-check also matches subclasses of T.
            var state = loadedStates.First;
            while (state != null)
            {
                if (state.Value is T)
                {
                    return true;
                }
                state = state.Next;
            }
            return false;
        }

        /// <summary>
        /// Determine weather any state that satisfy the predicate is added
        /// </summary>
        /// <param name="predicate">Search condition</param>
        /// <returns><code>true</code> if any state with specified type is added; otherwise, <code>false</code>.</returns>
        public bool HasState(Func<State, bool> predicate)
        {
            var state = loadedStates.First;
            while (state != null)
            {
                if (predicate(state.Value))
                {
                    return true;
                }
                state = state.Next;
            }
            return false;
        }
		#endregion

		#region Change State

		[StubEditorProperty]
		public State CurrentState
		{
            // Returns null for an empty machine, which callers treat as having no current state.
            get { return loadedStates.Count == 0 ? null : loadedStates.Last.Value; }
		}

		public int NumStates
		{
            get { return loadedStates.Count; }
		}

		#endregion

		#region Implement Game Access

		public Game GameController { get { return Game; } }

		#endregion

		protected virtual T CreateState<T>() where T : State, new()
		{
            // The GameObject is named after the state type and parented under the machine.
            // StateMachine is assigned before CreateState, so OnCreateState can already reach
            // Game.
            var obj = new GameObject(typeof(T).Name);
            obj.transform.SetParent(gameObject.transform);
            var state = obj.AddComponent<T>();
			state.StateMachine = this;
			state.CreateState();
			return state;
		}

        protected virtual void PopState ()
		{
            if(loadedStates.Count > 0)
            {
                // Pausing before stopping detaches the dispatcher and pauses substates even when
                // the state was inactive. An empty machine throws instead.
                State topState = loadedStates.Pop();
                topState.PauseState();
                StopState(topState);
            }
            else
            {
                throw new Exception("No state to remove");
            }
		}

        protected virtual void PopAllStates()
        {
            // Pops until empty and resumes nothing, so afterwards CurrentState is null.
            while (NumStates > 0)
            {
                PopState();
            }
        }

        public void CloseAllPopupStates()
        {
            // Pops from the top while the top is a popup. For example, with Menu, PopupA and
            // PopupB loaded, PopupB and PopupA are destroyed and Menu is resumed.
            PopManyStates(s => !s.IsPopupState());
        }

		/// <summary>
		/// Remove current state and add new one, current state removed from history
		/// </summary>
        public virtual T PopAndAddState<T>() where T : State, new()
		{
            return PopAndAddState(AddState<T>);
		}

        /// <summary>
        /// Remove current state and add new one, current state removed from history
        /// </summary>
        public virtual T PopAndAddState<T>(string changeStateAnimation) where T : State, new()
        {
            return PopAndAddState(() => AddState<T>(changeStateAnimation));
        }

        /// <summary>
        /// Remove current state and add new one, current state removed from history
        /// </summary>
        public virtual T PopAndAddState<T>(string oldStateAnimation, string newStateAnimation) where T : State, new()
        {
            return PopAndAddState(() => AddState<T>(oldStateAnimation, newStateAnimation));
        }

        /// <summary>
        /// Closing popups first makes topState the non-popup beneath them. LoadTopState resumed it,
        /// so AddState sees it ACTIVE and pauses it. Its mark makes AddState use Remove and makes
        /// OnAnimationFinished destroy it. It leaves the history as soon as addState returns, even
        /// while the animation still plays.
        /// </summary>
        private T PopAndAddState<T>(Creator<T> addState) where T : State, new()
        {
            CloseAllPopupStates();
            var topState = loadedStates.Peek();
            topState.MarkToDestroy = true;
            var newState = addState();
            loadedStates.Remove(topState);
			return newState;
		}

        public void PopManyStates(Predicate<State> stopCondition)
        {
            State previousState = CurrentState;
            int numPopState = 0;
            // The stop condition is tested on the current top before each pop.
            while (loadedStates.Count > 0 && !stopCondition(loadedStates.Last.Value))
            {
                numPopState++;
                PopState();
            }

            // When the top already satisfies the stop condition, nothing is logged or resumed.
            if (numPopState > 0)
            {
                LogChangeState(previousState, CurrentState);
                LoadTopState();
            }
        }

        protected virtual string Tag { get { return "StateMachine"; } }

        private void LogChangeState (State previousState, State nextState)
		{
            string prevState = previousState == null ? "null" : previousState.Name;
            string nextStateString = nextState == null ? "null" : nextState.Name;
            Debug.Log (prevState + " state changed to " + nextStateString);
		}

        /// <summary>
        /// Runs the state's stop and destroy callbacks before Unity's Destroy, which removes the
        /// GameObject at the end of the frame.
        /// </summary>
        private void StopState(State state)
        {
            state.StopState();
            state.DestroyState();
			Destroy(state.gameObject);
		}

        /// <summary>
        /// Does nothing when no state is loaded.
        /// </summary>
        private void LoadTopState ()
		{
            if(CurrentState != null)
            {
                CurrentState.ResumeState();
            }
		}

        /// <summary>
        /// Optional. When null, every transition completes synchronously with no animation.
        /// </summary>
        [SerializeField]
        private StateAnimationProcessor animationProcessor = null;

		#region Change State Animation Event
        /// <summary>
        /// Called only by AddState: before, once the new state has started, and after, when its
        /// animation ends but before it resumes. Removal does not call them.
        /// </summary>
        protected virtual void BeforeChangeStateAnimation() { }
        protected virtual void AfterChangeStateAnimation() { }
        #endregion
    }

    /// <summary>
    /// Holds options for a transition. AddParameter returns the same instance for chaining, and
    /// Hashtable.Add throws on a duplicate key.
    /// </summary>
    public class StateMachineTransitionOptions
    {
		public StateMachineTransitionOptions AddParameter(object key, object value)
		{
			Parameters.Add(key, value);
			return this;
		}

		public StateMachineTransitionOrder TransitionOrder = StateMachineTransitionOrder.QUEUED;
		public System.Collections.Hashtable Parameters = new System.Collections.Hashtable();
		public bool OutTransition;
		public bool InTransition;
		public StateMachineTransitionStateOrder StateOrder;
		public bool HideAllWindowsDuringLoading;
    }
}
