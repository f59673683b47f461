using Assets.Code.Managers;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Picking the subject of a support request; any subject closes the choice and opens the help
    /// center.
    /// </summary>
    public class SupportApplicationSubjectState : WindowState<SupportApplicationSubjectState, SupportApplicationSubjectWindow>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<ZendeskManager.Category>(window.categoryClicked, OnCategoryClicked);
        }

        private void OnCategoryClicked(ZendeskManager.Category category)
        {
            GoBackToPreviousState();
            Game.ZendeskManager.ShowHelpCenter();
        }
    }
}
