/*
 * Shows a clan alongside the player's own clan model and redraws whenever the clan model raises
 * update. Window actions go to the clan manager: leaving, editing, applying, changing member
 * roles, discarding members, viewing profiles and opening the clan chest. Applying branches on the
 * result: a sent application shows a confirmation, a direct join refreshes clan data and returns
 * to or opens the clan window, and any other result shows a failure window with a translated
 * reason.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Assets.Code.Enums;
    using Assets.Code.Model;
    using Assets.Code.Model.Clans;
    using Assets.Code.Model.ClaimableRewards;
    using Assets.Code.View.Windows;

    public class ClanDetailWindowState : AdvancedWindowState<ClanDetailWindowState, ClanDetailWindow, ClanModel, ClanDetailWindow.Model>
    {
        /// <summary>
        /// Keeps repeated window setups from attaching SetupWindow to update more than once;
        /// cleared when the window is destroyed, so the next window subscribes again.
        /// </summary>
        private bool registeredForModelUpdate;

        protected override ClanDetailWindow.Model ConvertStateModelToWindowModel(ClanModel clanModel)
        {
            var result = new ClanDetailWindow.Model()
            {
                clanModel = clanModel,
                myClanModel = Game.ClanManager.MyClanModel
            };

            return result;
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();

            if (!registeredForModelUpdate)
            {
                registeredForModelUpdate = true;
                stateModel.update += SetupWindow;
            }
        }

        protected override void OnStartState()
        {
            base.OnStartState();

            if (stateModel != null)
            {
                // Tells the window which clan it shows by id once the state starts, only when a
                // clan model is set.
                window.OnClanClicked(stateModel.Id);
            }
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            Dispatcher.RegisterEvent(window.leave, OnOnLeaveButtonClicked);
            Dispatcher.RegisterEvent(window.settings, () => { ChangeState<EditClanWindowState>().Setup(stateModel); });
            Dispatcher.RegisterEvent(window.join, () => { Game.ClanManager.ApplyToClan(stateModel.Id, this.OnJoinFinished); });

            // Promote and demote move the member one step with GetHigherRole or GetLowerRole;
            // members are identified by their profile id.
            Dispatcher.RegisterEvent<ClanMemberModel>(window.promote, member => { Game.ClanManager.ChangeRole(member.Profile.Id, member.Role.GetHigherRole()); });
            Dispatcher.RegisterEvent<ClanMemberModel>(window.demote, member => { Game.ClanManager.ChangeRole(member.Profile.Id, member.Role.GetLowerRole()); });
            Dispatcher.RegisterEvent<ClanMemberModel>(window.discard, member => { Game.ClanManager.Discard(member.Profile.Id); });
            Dispatcher.RegisterEvent<ClanMemberModel>(window.showProfile, member => { OnOpenPlayerProfile(member.Profile.Id); });
            // The reward handed back by OpenChest is shown and claimed through the reward manager.
            Dispatcher.RegisterEvent(window.openChest, () => { Game.ClanManager.OpenChest(reward => { Game.RewardManager.ShowAndClaim(reward); }); });
        }

        protected override void OnWindowDestroyed()
        {
            base.OnWindowDestroyed();

            // Unsubscribes only when a subscription was made and the model still exists.
            if (stateModel != null && registeredForModelUpdate)
            {
                stateModel.update -= SetupWindow;
                registeredForModelUpdate = false;
            }
        }

        private void OnOnLeaveButtonClicked()
        {
            var state = ChangeState<QuitClanWindowState>();
            state.Setup(stateModel);
            // On confirmation the clan is left with SetupWindow as the callback, and the state
            // machine returns to the main screen.
            state.onConfirm += () =>
            {
                Game.ClanManager.LeaveClan(SetupWindow);
                Game.GameStateMachine.BackToMainscreen(true);
            };
        }

        private void OnJoinFinished(ApplyToClanResult result)
        {
            switch (result)
            {
                // Application sent: the window is redrawn, a confirmation names the clan and the
                // model is told applications were sent.
                case ApplyToClanResult.Ok:
                    SetupWindow();
                    ChangeState<ClanRequestConfirmedWindowState>().Setup(stateModel.Name);
                    stateModel.NotifyApplicationsSend();
                    break;
                case ApplyToClanResult.Joined:
                    Game.ClanManager.Refresh(() =>
                    {
                        // After the refresh, an existing clan window is reached by popping states
                        // by a ClanWindowState predicate; otherwise the main screen is restored
                        // and a clan window added.
                        if (Game.GameStateMachine.HasState<ClanWindowState>())
                        {
                            Game.GameStateMachine.PopManyStates(p => p is ClanWindowState);
                        }
                        else
                        {
                            Game.GameStateMachine.BackToMainscreen(true);
                            Game.GameStateMachine.AddState<ClanWindowState>();
                        }
                    });
                    break;
                default:
                    SetupWindow();
                    // Every other result redraws the window and shows the clan name with the
                    // result's translation.
                    ChangeState<ClanRequestFailedWindowState>().Setup(stateModel.Name, result.GetTranslation());
                    break;
            }
        }
    }
}
