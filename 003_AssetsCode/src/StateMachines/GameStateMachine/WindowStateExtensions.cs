/*
 * Helpers for splitting a window state into pieces. WindowStatePart forwards Game and both
 * dispatchers to the window state passed to SetupState, so that call must happen before any of
 * them is used. WindowSubstate is first initialised with a panel and a parent, and then Setup
 * stores a model and passes the converted model to the panel.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public abstract class WindowStatePart
    {
        private WindowState windowState;
        protected Game Game { get { return windowState.Game; } }
        protected global::Dallato.EventDispatcher Dispatcher { get { return windowState.Dispatcher; } }
        protected global::Dallato.EventDispatcher LifetimeDispatcher { get { return windowState.LifetimeDispatcher; } }

        public void SetupState(WindowState state)
        {
            this.windowState = state;
        }
        /// <summary>
        /// Empty hook that parts override to register their events.
        /// </summary>
        public virtual void CreateDispatcher() { }
        protected void SetupWindow() { windowState.SetupWindow(); }
        protected void DoNothing() { }
    }

    public abstract class WindowSubstate<TPanel, TModel, TPanelModel> : Substate where TPanel : ISetupable<TPanelModel>
    {
        protected TPanel panel;
        protected TModel substateModel;

        protected abstract TPanelModel ConvertModel(TModel model);

        public void Init(TPanel panel, WindowState parent)
        {
            base.Init(parent);
            this.panel = panel;
        }
        public void Setup(TModel model)
        {
            this.substateModel = model;
            panel.Setup(ConvertModel(model));
        }
        protected void SetupWindow()
        {
            // Refreshes go through the parent window state, not just this panel.
            GetParentAs<WindowState>().SetupWindow();
        }
    }

    public class WindowSubstate<TPanel, TModel> : WindowSubstate<TPanel, TModel, TModel> where TPanel : ISetupable<TModel>
    {
        /// <summary>
        /// Identity conversion for panels that take the substate model as it is.
        /// </summary>
        protected override TModel ConvertModel(TModel model)
        {
            return model;
        }
    }
}
