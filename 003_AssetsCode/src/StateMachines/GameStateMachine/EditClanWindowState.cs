/*
 * Edits a clan. The window gets the clan and the live clan settings, and apply first sends the
 * description through the censorship check. The avatar and country pickers open as separate
 * states, and their results are passed back to the window's setup methods.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class EditClanWindowState : AdvancedWindowState<EditClanWindowState, EditClanWindow, ClanModel, EditClanWindow.Model> {
        protected override EditClanWindow.Model ConvertStateModelToWindowModel(ClanModel clanModel) {
            var model = new EditClanWindow.Model {
                clanModel = clanModel,
                settings = LiveContent.ClanSettings
            };

            return model;
        }

        void OnApply(EditClanRequestModel requestModel) {
            // Only an accepted description sends the edit, and the window then closes from the
            // edit's callback. A rejected description shows the censored-message toast and leaves
            // the window open for changes.
            Game.CensorshipManager.Accept(requestModel.Description, (isAcceptable) => {
                if (isAcceptable) {
                    Game.ClanManager.EditClan(requestModel, OnCloseButtonClicked);
                }
                else {
                    Game.ToastManager.ShowToast("messageCensored", 3);
                }
            });
        }

        protected override void CreateDispatcher() {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<EditClanRequestModel>(window.apply, OnApply);

            Dispatcher.RegisterEvent<ClanAvatarContentModel>(window.chooseAvatarClicked, (avatar) =>
                ChangeState<ChooseClanAvatarWindowState>().Setup(avatar).RegisterForResult<ClanAvatarContentModel>(window.SetupAvatar));

            Dispatcher.RegisterEvent<CountryContentModel>(window.chooseCountryClicked, (country) =>
                ChangeState<ChooseCountryWindowState>().Setup(country).Setup(false).RegisterForResult<CountryContentModel>(window.SetupCountry));
        }
    }
}
