/*
 * Generic base classes for window states whose data is supplied through a fluent Setup call
 * instead of at construction. Each Setup stores its arguments, calls NotifyExternalStateModel and
 * returns the concrete state type so calls can be chained. When the window is set up later, the
 * stored data is passed to the window's own Setup, either as it is or after a conversion hook.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ExternalModelWindowState<TState, TWindow> : WindowState<TState, TWindow>
        where TState : ExternalModelWindowState<TState, TWindow>
        where TWindow : Assets.Code.Gui.Window
    {
        /// <summary>
        /// Reports that states derived from this class need a model from outside, which the Setup
        /// methods below supply.
        /// </summary>
        protected override bool NeedExternalStateModel
        {
            get
            {
                return true;
            }
        }
    }

    public class WindowState<TState, TWindow, TData1, TData2, TData3, TData4> : ExternalModelWindowState<TState, TWindow>, global::Dallato.ISetupableBuilderAlike<TState, TData1, TData2, TData3, TData4>
                                    where TState : WindowState<TState, TWindow, TData1, TData2, TData3, TData4>
                                    where TWindow : Assets.Code.Gui.Window, global::Dallato.ISetupable<TData1, TData2, TData3, TData4>, new()
    {
        protected TData1 stateModel1;
        protected TData2 stateModel2;
        protected TData3 stateModel3;
        protected TData4 stateModel4;
        /// <summary>
        /// Keeps the four values in order for SetupWindowImplementation and returns this cast to
        /// TState so the caller can chain further calls on the concrete state.
        /// </summary>
        public virtual TState Setup(TData1 state1, TData2 state2, TData3 state3, TData4 state4)
        {
            this.stateModel1 = state1;
            this.stateModel2 = state2;
            this.stateModel3 = state3;
            this.stateModel4 = state4;
            NotifyExternalStateModel();
            return this as TState;
        }
        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            // The base setup runs first, then the four stored models are forwarded in the order
            // Setup received them.
            window.Setup(this.stateModel1, this.stateModel2, this.stateModel3, this.stateModel4);
        }
    }

    public abstract class AdvancedWindowState<TState, TWindow, TData, TWindowModel> : ExternalModelWindowState<TState, TWindow>, global::Dallato.ISetupableBuilderAlike<TState, TData>
        where TState : AdvancedWindowState<TState, TWindow, TData, TWindowModel>
        where TWindow : Assets.Code.Gui.Window, global::Dallato.ISetupable<TWindowModel>, new()
    {
        protected TData stateModel;
        /// <summary>
        /// Subclasses map the stored state model to the type the window accepts; it runs on every
        /// window setup, not once in Setup.
        /// </summary>
        protected abstract TWindowModel ConvertStateModelToWindowModel(TData stateModel);
        public virtual TState Setup(TData model)
        {
            this.stateModel = model;
            NotifyExternalStateModel();
            return this as TState;
        }
        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(ConvertStateModelToWindowModel(stateModel));
        }
    }
}
