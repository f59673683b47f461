/*
 * Window-driven states create a typed window when shown and let callers chain result, close and
 * event registrations fluently. The two-type form loads the window, adds it through the game's
 * window manager inside profiler start and finish markers, then calls OnCreated, builds parts,
 * hooks the activation event and unpauses the window if the state is already active. The variants
 * with one to three data types keep the models given to Setup and signal NotifyExternalStateModel.
 * Later, in SetupWindowImplementation, after the base step runs, they pass those models to the
 * window's Setup. AdvancedWindowState instead builds the window model from the state through an
 * abstract conversion.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// TState names the concrete subclass, so each Register method can return `this as TState` and
    /// callers keep the subclass's own methods while chaining.
    /// </summary>
    public class WindowState<TState, TWindow> : WindowState
        where TState : WindowState<TState, TWindow>
        where TWindow : Window
    {
        protected TWindow window;

        public override Window Window { get { return window; } }

        /// <summary>
        /// States of this form carry no Setup model, unlike the data-carrying variants below.
        /// </summary>
        protected override bool NeedExternalStateModel
        {
            get { return false; }
        }

        protected override void ShowWindow()
        {
            Profiler.OnActionStarted("Creating window " + typeof(TWindow).Name);
            // The window field is assigned here, and every later step in this method, and the
            // Setup call in subclasses, works on this instance.
            window = Game.WindowManager.CreateAndAddWindow<TWindow>(Game.WindowManager.LoadWindow<TWindow>());
            Profiler.OnActionFinished("Creating window " + typeof(TWindow).Name);
            window.OnCreated();
            // Parts are created after OnCreated, so they see a window that has finished its own
            // creation step.
            CreateParts();
            window.gameObjectActivated += OnGameObjectActivated;

            // If the state is already active when the window appears, the window is unpaused at
            // once; in any other status this method leaves its pause state untouched.
            if (StateStatus == State.Status.ACTIVE)
            {
                window.NotifyPaused(false);
            }
        }

        /// <summary>
        /// In these overloads the bool tells the helper whether the callback takes the result
        /// value: true for Action&lt;T&gt;, false for a plain Action.
        /// </summary>
        public TState RegisterForResult<T>(Predicate<T> predicate, Action<T> onResult)
        {
            DoRegisterForResultWithPredicate(onResult, predicate, true);
            return this as TState;
        }
        public TState RegisterForResult<T>(Predicate<T> predicate, Action onResult)
        {
            DoRegisterForResultWithPredicate(onResult, predicate, false);
            return this as TState;
        }
        public TState RegisterForResult<T>(T expectedValue, Action<T> onResult)
        {
            DoRegisterForResultWithExpectedValue(onResult, expectedValue, true);
            return this as TState;
        }
        public TState RegisterForResult<T>(T expectedValue, Action onResult)
        {
            DoRegisterForResultWithExpectedValue(onResult, expectedValue, false);
            return this as TState;
        }
        public TState RegisterForResult<T>(Action<T> onResult)
        {
            DoRegisterForResult(onResult, true);
            return this as TState;
        }
        /// <summary>
        /// The type argument is written out because a plain Action gives the compiler nothing to
        /// infer T from.
        /// </summary>
        public TState RegisterForResult<T>(Action onResult)
        {
            DoRegisterForResult<T>(onResult, false);
            return this as TState;
        }

        public TState RegisterOnClose(Action onResult)
        {
            DoRegisterOnClose(onResult);
            return this as TState;
        }

        /// <summary>
        /// evt picks an OrderedDelegate on this state; the sum is discarded, so any registration
        /// has to happen inside OrderedDelegate's + operator.
        /// </summary>
        public TState RegisterForEvent(Converter<TState, OrderedDelegate> evt, Action action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent(Converter<TState, OrderedDelegate> evt, OrderedDelegate action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        /// <summary>
        /// The typed overloads repeat this pattern for one to four arguments, accepting either a
        /// plain Action or another OrderedDelegate.
        /// </summary>
        public TState RegisterForEvent<T>(Converter<TState, OrderedDelegate<T>> evt, Action<T> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent<T>(Converter<TState, OrderedDelegate<T>> evt, OrderedDelegate<T> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent<T1, T2>(Converter<TState, OrderedDelegate<T1, T2>> evt, Action<T1, T2> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent<T1, T2>(Converter<TState, OrderedDelegate<T1, T2>> evt, OrderedDelegate<T1, T2> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent<T1, T2, T3>(Converter<TState, OrderedDelegate<T1, T2, T3>> evt, Action<T1, T2, T3> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent<T1, T2, T3>(Converter<TState, OrderedDelegate<T1, T2, T3>> evt, OrderedDelegate<T1, T2, T3> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent<T1, T2, T3, T4>(Converter<TState, OrderedDelegate<T1, T2, T3, T4>> evt, Action<T1, T2, T3, T4> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
        public TState RegisterForEvent<T1, T2, T3, T4>(Converter<TState, OrderedDelegate<T1, T2, T3, T4>> evt, OrderedDelegate<T1, T2, T3, T4> action)
        {
            _ = evt(this as TState) + action;
            return this as TState;
        }
    }

    public class WindowState<TState, TWindow, TData> : ExternalModelWindowState<TState, TWindow>, ISetupableBuilderAlike<TState, TData>
        where TState : WindowState<TState, TWindow, TData>
        where TWindow : Window, ISetupable<TData>
    {
        protected TData stateModel;

        /// <summary>
        /// The model is only stored here; the window receives it when SetupWindowImplementation
        /// runs, so calling Setup again before that replaces it.
        /// </summary>
        public virtual TState Setup(TData model)
        {
            stateModel = model;
            NotifyExternalStateModel();
            return this as TState;
        }

        protected override void SetupWindowImplementation()
        {
            // The base setup runs first, so the window gets its model only after the base step.
            base.SetupWindowImplementation();
            window.Setup(stateModel);
        }
    }
    /// <summary>
    /// Same flow as the one-model form, except this one and the three-model form also require
    /// TWindow to have a parameterless constructor.
    /// </summary>
    public class WindowState<TState, TWindow, TData1, TData2> : ExternalModelWindowState<TState, TWindow>, ISetupableBuilderAlike<TState, TData1, TData2>
       where TState : WindowState<TState, TWindow, TData1, TData2>
       where TWindow : Window, ISetupable<TData1, TData2>, new()
    {
        protected TData1 stateModel1;
        protected TData2 stateModel2;

        public virtual TState Setup(TData1 model1, TData2 model2)
        {
            // Both models are stored before NotifyExternalStateModel, so they are in place when
            // that notification runs.
            stateModel1 = model1;
            stateModel2 = model2;
            NotifyExternalStateModel();
            return this as TState;
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(stateModel1, stateModel2);
        }
    }

    public class WindowState<TState, TWindow, TData1, TData2, TData3> : ExternalModelWindowState<TState, TWindow>, ISetupableBuilderAlike<TState, TData1, TData2, TData3>
        where TState : WindowState<TState, TWindow, TData1, TData2, TData3>
        where TWindow : Window, ISetupable<TData1, TData2, TData3>, new()
    {
        protected TData1 stateModel1;
        protected TData2 stateModel2;
        protected TData3 stateModel3;

        public virtual TState Setup(TData1 model1, TData2 model2, TData3 model3)
        {
            stateModel1 = model1;
            stateModel2 = model2;
            stateModel3 = model3;
            NotifyExternalStateModel();
            return this as TState;
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(stateModel1, stateModel2, stateModel3);
        }
    }

    /// <summary>
    /// Derives from the model-less form, so no Setup model is expected; the window model is
    /// produced on demand instead.
    /// </summary>
    public abstract class AdvancedWindowState<TState, TWindow, TWindowModel> : WindowState<TState, TWindow>
        where TState : AdvancedWindowState<TState, TWindow, TWindowModel>
        where TWindow : Window, ISetupable<TWindowModel>, new()
    {
        /// <summary>
        /// Called once per SetupWindowImplementation, so each window setup gets a freshly converted
        /// model.
        /// </summary>
        protected abstract TWindowModel ConvertStateModelToWindowModel();

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(ConvertStateModelToWindowModel());
        }
    }
}
