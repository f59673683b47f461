using Assets.Code.Model.Content;
using Assets.Code.StateMachines.Animations;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.StateMachines.CoreStateMachine
{
    /// <summary>
    /// One screen on the StateMachine's stack. Lifecycle order is CreateState, StartState, then any
    /// number of ResumeState/PauseState pairs, then StopState and DestroyState. StateStatus follows
    /// it: CREATED, INACTIVE, ACTIVE while resumed, back to CREATED on stop, DESTROYED last.
    /// </summary>
    public abstract class State : MonoBehaviour
    {
        /// <summary>
        /// State status
        /// </summary>
        public enum Status
        {
            INVALID,
            CREATED,
            ACTIVE,
            INACTIVE,
            DESTROYED,
        }

        /// <summary>
        /// Eventualy overriden TAG
        /// </summary>
        protected virtual string TAG { get { return "TAG"; } }

		/// <summary>
		/// Friendly name, used for logging purpose. 
		/// All other class could reference by this name intead of type. type refference could cause circular dependency problem
		/// </summary>
		public abstract string Name { get; }

        /// <summary>
        /// State status
        /// Additional notes:
        /// 1. Only <code>ACTIVE</code> state resume and/or pause other states
        /// 2. Only <code>ACTIVE</code> state are states that handle event
        /// 3. Only <code>ACTIVE</code> state are window that user interaction is enabled
        /// </summary>
        public Status StateStatus { get; private set; }

        /// <summary>
        /// Implement readonly Game Controller
        /// </summary>
        public Game Game { get { return StateMachine.GameController; } }

        protected ContentModel Content { get { return LiveContent.Current; } }

        /// <summary>
        /// Reference to parent StateMachine
        /// </summary>
        internal virtual StateMachine StateMachine { get; set; }

	    /// <summary>
		/// Indicate that this state should be removed from history when we return to this state
		/// Default value is false
		/// </summary>
		public bool MarkToDestroy { get; set; }

        /// <summary>
        /// Create state. Called once when state is created.
        /// </summary>
        internal void CreateState()
        {
            OnCreateState();
        }

        /// <summary>
        /// Start state, called directly after state is created
        /// </summary>
        internal void StartState()
        {
            // Substates exist only from here on. ResumeState and PauseState enumerate them, so
            // both need StartState to have run first.
            substates = CreateSubstates().ToList();
            // Substates register their events before OnStartState runs, so a subclass's start
            // logic can already rely on them.
            ForSubstates(s =>
            {
                s.RegisterEvents();
            });
            OnStartState();
        }

        /// <summary>
        /// Resume state. This method called when the state is the only ACTIVE state in the State Machine.
        /// </summary>
        internal void ResumeState()
        {
            // Substates resume before the state's own OnResumeState, so StateStatus turns ACTIVE
            // only after every substate is running.
            ForSubstates(s=>
            {
                s.ResumeSubstate();
            });
            OnResumeState();
        }

        /// <summary>
        /// Pause state. This method called when the state is the only ACTIVE state in the StateMachine
        /// </summary>
        internal void PauseState()
        {
            // Substates pause first, then the state goes INACTIVE and detaches its dispatcher.
            ForSubstates(s =>
            {
                s.PauseSubstate();
            });
            OnPauseState();
        }

        /// <summary>
        /// Stop state. This method called when the state is add or no longer needed in the State Machine
        /// </summary>
        internal void StopState()
        {
            OnStopState();
        }

        /// <summary>
        /// Restart state. Called after stopped when state is no longer need but the State Machine not yet destroyed. <code>DestroyState</code> is called after this method
        /// </summary>
        internal void RestartState()
        {
            OnRestartState();
        }

        /// <summary>
        /// Destroy state. Called only once when State is no longer neded and the State Machine not yet destroyed
        /// Game Object is removed from the the scene after this method is finished.
        /// </summary>
        internal void DestroyState()
        {
            OnDestroyState();
            destroyed?.Invoke();
        }

        /// <summary>
        /// Raised once the state is destroyed.
        /// </summary>
        public event Action destroyed;

        /// <summary>
        /// Event: When state created
        /// </summary>
        protected virtual void OnCreateState() { StateStatus = Status.CREATED; }
        /// <summary>
        /// Event: When state started first time after created
        /// </summary>
        protected virtual void OnStartState()
        {
            StateStatus = Status.INACTIVE;
            // CreateDispatcher runs before the lifetime dispatcher attaches. The lifetime
            // dispatcher stays attached from start to stop, whatever the state's position in the
            // stack.
            CreateDispatcher();
            lifetimeDispatcher.AttachToSource();
        }
        /// <summary>
        /// Event: When state is resumed after paused
        /// </summary>
        protected virtual void OnResumeState()
        {
            StateStatus = Status.ACTIVE;
            // The ordinary dispatcher is attached only between resume and pause, so only the
            // ACTIVE state handles its events.
            dispatcher.AttachToSource();
        }
        /// <summary>
        /// Event: When state is pause, usually if there is another state on top of this state
        /// </summary>
        protected virtual void OnPauseState()
        {
            StateStatus = Status.INACTIVE;
            dispatcher.DetachFromSource();
        }
        /// <summary>
        /// Event: When state is stopped
        /// </summary>
		protected virtual void OnStopState()
		{
			// After a stop the status drops back to CREATED and lifetime events stop arriving.
			StateStatus = Status.CREATED;
		    lifetimeDispatcher.DetachFromSource();
		}
        /// <summary>
        /// Event: Called after switching is finished and this state is go back to top. <code>OnStopState</code> is called after this
        /// </summary>
		protected virtual void OnRestartState()
		{
			StateStatus = Status.INACTIVE;
		}
        /// <summary>
        /// Event: After <code>OnStopState</code> is called. When state is no longer needed and the State Machine is not destroyed yet.
        /// NOTE: Game Object is deleted after this method is called.
        /// </summary>
		protected virtual void OnDestroyState()
		{
			StateStatus = Status.DESTROYED;
		}

        /// <summary>
        /// Go back to previous state by removing the last state from the State Machine
        /// </summary>
		protected virtual void GoBackToPreviousState()
		{
            // This removes whichever state is on top of the machine, not necessarily this one. It
            // does nothing if only one state is loaded.
            StateMachine.RemoveLastState();
		}

		/// <summary>
		/// Wrap call of the StateMachine.AddState
		/// </summary>
        internal virtual T ChangeState<T> () where T : State, new()
        {
            return StateMachine.AddState<T>();
        }

		/// <summary>
		/// Wrap call of the StateMachine.AddState
		/// </summary>
        protected virtual T ChangeState<T> (string chaneAnimation) where T : State, new()
        {
            return StateMachine.AddState<T> (chaneAnimation);
        }

        /// <summary>
        /// Wrap call of the StateMachine.AddState
        /// </summary>
        protected virtual T ChangeState<T>(string oldStateAnimation, string newStateAnimation) where T : State, new()
        {
            return StateMachine.AddState<T>(oldStateAnimation, newStateAnimation);
        }

        /// <summary>
        /// Wrap call of the StateMachine.PopAndAddState
        /// </summary>
        protected virtual T ChangeStateAndRemoveMeFromHistory<T>() where T : State, new()
        {
            // Popups are closed first. The state then on top is marked MarkToDestroy and dropped
            // from history once the new state has been added.
            return StateMachine.PopAndAddState<T>();
        }

        /// <summary>
        /// Wrap call of the StateMachine.PopAndAddState
        /// </summary>
        protected virtual T ChangeStateAndRemoveMeFromHistory<T>(string changeStateAnimation) where T : State, new()
        {
            return StateMachine.PopAndAddState<T>(changeStateAnimation);
        }

        /// <summary>
        /// Wrap call of the StateMachine.PopAndAddState
        /// </summary>
        protected virtual T ChangeStateAndRemoveMeFromHistory<T>(string oldStateAnimation, string newStateAnimation) where T : State, new()
        {
            return StateMachine.PopAndAddState<T>(oldStateAnimation, newStateAnimation);
        }

        private void ForSubstates(Action<Substate> a)
        {
            substates.ForEach(s =>
            {
                a(s);
            });
        }

	    /// <summary>
	    /// Listed once from CreateSubstates, so every call acts on the same instances. Stays null until StartState.
	    /// </summary>
	    private IEnumerable<Substate> substates;

		#region Animation Event
		public virtual bool IsForcedToBeOnTopDuringStateAnimation { get; set; }
        /// <summary>
        /// An empty name and a null animation are the defaults for a state with no custom
        /// transition.
        /// </summary>
        public virtual string GetDefaultAnimation(AnimationType animationType) { return ""; }
        public virtual BaseStateAnimation GetAnimation(string name) { return null; }
	    public virtual void BeforeAnimation(AnimationType type) { }
	    public virtual void AfterAnimation(AnimationType type) { }
        #endregion

        #region Dispatcher
        /// <summary>
        /// Both dispatchers are created with the object, so the attach and detach calls never meet
        /// a null.
        /// </summary>
        private EventDispatcher dispatcher = new EventDispatcher();
        private EventDispatcher lifetimeDispatcher = new EventDispatcher();

        public EventDispatcher Dispatcher { get { return dispatcher; } }
        public EventDispatcher LifetimeDispatcher { get { return lifetimeDispatcher; } }

        protected virtual void CreateDispatcher() { }
        #endregion

        #region Substates
        protected virtual IEnumerable<Substate> CreateSubstates() { return Enumerable.Empty<Substate>(); }
        #endregion

        /// <summary>
        /// CloseAllPopupStates pops states from the top while this returns true.
        /// </summary>
        public virtual bool IsPopupState()
        {
            return false;
        }
	}
}
