/*
 * Drives a UI object between the members of an enum state by applying per-state parameter sets,
 * either at once or blended over time. DoSwitch records the previous and current state and picks
 * the transition time and curve. UpdateState then either applies the end values at once or starts
 * a timed transition, which Update advances each frame until EndApply. Each change applies two
 * parameter sets together: the new state's entry in statesParameters and the default snapshot
 * recorded for the previous state in defaultStatesParameters. The non-generic base holds the start
 * and end events and the checker API, so code can handle switches of any state type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.CorrectnessCheckers;
using Assets.Code.Utils;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
    /// <summary>
    /// Awake and Update also run in the editor, so state changes show outside play mode; there
    /// DoSwitch applies them without a transition.
    /// </summary>
    [ExecuteInEditMode]
    public abstract class StateSwitch<TStateParameters, State> : StateSwitch
        where TStateParameters : StateParameters<State>, new()
        where State : struct, IConvertible, IComparable, IFormattable
    {
        [SerializeField] private AnimationCurve transitionDynamic = AnimationCurve.Linear(0f, 0f, 1f, 1f);

        [SerializeField] private State current;
        [SerializeField] private State currentFromEditor;

        [SerializeField] private float transitionDuration = 0f;
        private float currentTransitionDuration = 0f;
        private AnimationCurve currentTransitionDynamic;
        public float TransitionDuration { get { return transitionDuration; } }

        private State previous;
        /// <summary>
        /// Seconds since the running transition began. It starts at float.MaxValue, so
        /// IsChangingState stays false until a timed transition resets it to 0.
        /// </summary>
        private float changeStateTime = float.MaxValue;

        /// <summary>
        /// Stays false until the first DoSwitch, which lets Awake and the Current setter tell an
        /// untouched switch from one that has already been set.
        /// </summary>
        private bool isInitialized = false;

        [SerializeField]
        private List<TStateParameters> statesParameters = new List<TStateParameters>();
        [SerializeField]
        private List<TStateParameters> defaultStatesParameters = new List<TStateParameters>();

        private TStateParameters defaultParameters;
        private TStateParameters currentNotAssignedParameters;
        private TStateParameters currentParameters;

        private bool IsChangingState { get { return changeStateTime < currentTransitionDuration; } }

        protected abstract State DefaultState { get; }

        //! Switch between states with transition time and transition dynamic.
        //! Mostly should be used in code.
        public void Switch(State state)
        {
            Current = state;
        }

        //! Switch between states without transition time.
        public void SwitchImmediately(State state)
        {
            DoSwitch(state, immediatelyStateParameters);
        }

        //! Switches between states always, even in the same state.
        //! Mostly should be used in code.
        public void ForceSwitch(State state)
        {
            DoSwitch(state);
        }

        /// <summary>
        /// forcedParameters, when given, replaces the target state's own options, but only when
        /// that state has an entry. Without an entry, the duration and curve stay as the last
        /// matching switch set them.
        /// </summary>
        private void DoSwitch(State state, TransitionOptions forcedParameters = null)
        {
            isInitialized = true;
            previous = current;
            current = state;
            NotifyStateChangeStarted();

            currentFromEditor = state;

            TStateParameters parameter = statesParameters.Find(p => AreStatesEquals(p.State, state));
            if (parameter != null)
            {
                TransitionOptions options = forcedParameters ?? parameter.Options;
                currentTransitionDuration = options.OverrideTime ? options.TransitionTime : this.transitionDuration;
                currentTransitionDynamic = options.OverrideDynamic ? options.TransitionDynamic : this.transitionDynamic;
            }

            UpdateState(Application.isPlaying ? currentTransitionDuration : 0);
        }

        protected virtual void Awake()
        {
            enabled = true;
            if (!typeof(State).IsEnum)
            {
                throw new ArgumentException("Type has to be a enum!");
            }

            // Only a switch that no code has set yet falls back to DefaultState; a switch made
            // before Awake is kept.
            if (!isInitialized)
            {
                Current = DefaultState;
            }
        }

        /// <summary>
        /// Negative durations count as 0. With 0, the end values are applied and the end event
        /// fires within this call. Otherwise any unfinished transition is ended first with its own
        /// parameter sets, then the new sets are chosen and the timer restarts.
        /// </summary>
        private void UpdateState(float transitionDuration)
        {
            transitionDuration = Math.Max(transitionDuration, 0.0f);

            if (transitionDuration == 0f)
            {
                SetupCurrentParameters();
                EndApply();
                return;
            }

            if (IsChangingState)
                EndApply();

            SetupCurrentParameters();
            LerpApply();
        }

        private TStateParameters GetStateParameters(State state)
        {
            return statesParameters.Find(stateParams => AreStatesEquals(stateParams.State, state));
        }

        private TStateParameters GetNotAssignedParameters(State state)
        {
            return defaultStatesParameters.Find(stateParams => AreStatesEquals(stateParams.State, state));
        }

        /// <summary>
        /// Rebuilds defaultStatesParameters from scratch, with one entry per state in
        /// statesParameters holding that state's GetDefaultParameters. The switch to DefaultState
        /// comes first, so the loop runs with the object already in that state. If the object is
        /// already in that state and initialized, the switch does nothing.
        /// </summary>
        public override void SetupNotAssignedParameters()
        {
            Switch(DefaultState);

            defaultStatesParameters = new List<TStateParameters>();
            foreach (TStateParameters st in statesParameters)
            {
                TStateParameters defaultStateParams = new TStateParameters();
                defaultStateParams.State = st.State;
                defaultStateParams.AddUnique(st.GetDefaultParameters());
                defaultStatesParameters.Add(defaultStateParams);
            }
        }

        private void SetupCurrentParameters()
        {
            // Either set may be null when no entry matches; later steps skip a null set.
            currentNotAssignedParameters = GetNotAssignedParameters(previous);
            currentParameters = GetStateParameters(current);
        }

        private void BeginApply()
        {
            if (currentNotAssignedParameters != null)
            {
                currentNotAssignedParameters.BeginApply();
            }

            // Retries the lookup once if nothing was set up. After that, a missing entry only logs
            // a warning and skips the current state's BeginApply.
            if (currentParameters == null)
                SetupCurrentParameters();

            if (currentParameters == null)
            {
                Debug.LogWarning("currentParameters are null at " + transform.getPath());
                return;
            }

            if (currentParameters != null)
            {
                currentParameters.BeginApply();
            }
        }

        /// <summary>
        /// ratio is elapsed time over duration and can pass 1 on the last frame. For example, 0.52
        /// s into a 0.5 s transition gives 1.04. The curve maps the ratio before both sets are
        /// blended.
        /// </summary>
        private void LerpApply(float ratio)
        {
            float dynamicRatio = currentTransitionDynamic.Evaluate(ratio);
            if (currentNotAssignedParameters != null)
            {
                currentNotAssignedParameters.LerpApply(dynamicRatio);
            }

            if (currentParameters != null)
            {
                currentParameters.LerpApply(dynamicRatio);
            }
        }

        private void EndApply()
        {
            if (currentNotAssignedParameters != null)
            {
                currentNotAssignedParameters.EndApply();
            }

            if(currentParameters != null)
            {
                currentParameters.EndApply();
            }

            NotifyStateChangeEnded();
        }

        private void LerpApply()
        {
            BeginApply();
            changeStateTime = 0f;
        }

        private void Update()
        {
            if (IsChangingState)
            {
                changeStateTime += Time.deltaTime;
                LerpApply(changeStateTime / currentTransitionDuration);

                if (changeStateTime >= currentTransitionDuration)
                {
                    EndApply();
                }
            }
        }
        
        public State Current
        {
            get { return current; }
            private set
            {
                // Equal states are ignored once the switch is initialized. The first assignment
                // always switches, so the serialized state gets applied.
                if (!AreStatesEquals(current, value) || !isInitialized)
                {
                    DoSwitch(value);
                }
            }
        }

        public override List<CorrectionError> CheckCorrectness()
        {
            var errors = new List<CorrectionError>();
            foreach (TStateParameters state in statesParameters)
            {
                foreach (CorrectionError error in state.CheckCorrectness())
                {
                    error.AddBaseTargets(state.Name);
                    errors.Add(error);
                }
            }
            return errors;
        }

        public Type GetStateSwitchParameterType()
        {
            return typeof(State);
        }

        public override string GetStateName()
        {
            return Current.ToString();
        }

        public override bool HasLockit(string lockit)
        {
            return statesParameters.Any(s => s.HasLockit(lockit));
        }

        /// <summary>
        /// Every subclass shown overrides this. The base logs an error each time it is used, then
        /// falls back to Equals.
        /// </summary>
        protected virtual bool AreStatesEquals(State s1, State s2)
        {
            Debug.LogError("StateSwitch " + GetType().Name + " has not overriden method AreStatesEquals");
            return s1.Equals(s2);
        }

    }

    public abstract class StateSwitch : MonoBehaviour, ICorrectnessChecker
    {
        protected static readonly TransitionOptions immediatelyStateParameters = new TransitionOptions();

        public event Action stateChangeStarted;
        public event Action stateChangeEnded;

        protected void NotifyStateChangeStarted()
        {
            if (stateChangeStarted != null)
                stateChangeStarted();
        }

        protected void NotifyStateChangeEnded()
        {
            if (stateChangeEnded != null)
                stateChangeEnded();
        }

        public abstract void SetupNotAssignedParameters();

        public abstract List<CorrectionError> CheckCorrectness();

        public abstract string GetStateName();

        public virtual bool HasLockit(string lockit)
        {
            return false;
        }
    }
}
