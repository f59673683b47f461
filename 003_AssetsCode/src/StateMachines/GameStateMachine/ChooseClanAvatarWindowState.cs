/*
 * Lets the player pick a clan avatar from all live-content avatars. The avatar passed in is shown
 * as current and stored as the result through SetResultAndRemain. Each avatarChoosen event from
 * the window goes to SetResult.
 */
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChooseClanAvatarWindowState : AdvancedWindowState<ChooseClanAvatarWindowState, ChooseClanAvatarWindow, ClanAvatarContentModel, ChooseClanAvatarWindow.Model>
    {
        protected override ChooseClanAvatarWindow.Model ConvertStateModelToWindowModel(ClanAvatarContentModel choosen)
        {
            SetResultAndRemain(choosen);

            return new ChooseClanAvatarWindow.Model
            {
                allAvatars = LiveContent.AllClanAvatars,
                currentAvatar = choosen
            };
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.avatarChoosen, SetResult, 100);
        }
    }
}
