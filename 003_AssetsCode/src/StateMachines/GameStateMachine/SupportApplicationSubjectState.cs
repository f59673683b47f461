using Assets.Code.Managers;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Picking the subject of a support request; the subject picked closes the choice and opens a
    /// request on it.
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
            Game.ZendeskManager.CreateRequest(category);
        }
    }
}
