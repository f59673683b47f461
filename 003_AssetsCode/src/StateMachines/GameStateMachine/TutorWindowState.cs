using System.Collections.Generic;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The tutor character telling its texts on top of the current screen. It closes through the
    /// window; the back button closes it only when Setup made it skipable. Listeners of destroyed
    /// learn when it is gone.
    /// </summary>
    public class TutorWindowState : WindowState<TutorWindowState, TutorWindow, AssetBundleEntryModel, ICollection<string>, bool>
    {
        public OrderedDelegate destroyed = new OrderedDelegate();

        protected override bool CloseOnNativeBackButtonClicked { get { return stateModel3; } }

        protected override void OnDestroyState()
        {
            base.OnDestroyState();
            destroyed.InvokeAndClear();
        }
    }
}
