/*
 * Window state for a screenshot that is either saved or shared through the native manager, after
 * which the machine returns to the previous state. The screenshot object is destroyed in
 * BeforeClose, so nothing may use it after this state closes. Both back-button overrides are
 * empty, so those buttons do nothing here.
 */
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MinigameOutcomeShareState : WindowState<MinigameOutcomeShareState, MinigameOutcomeShareWindow, MinigameOutcomeShareModel>
    {
        private readonly string SHARE_SUBJECT = "shareScreenshotSubject";

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            Dispatcher.RegisterEvent(window.share, OnShare);
            Dispatcher.RegisterEvent(window.save, OnSave);
        }

        private void OnSave() {
            Game.NativeManager.Save(stateModel.Screenshot);
            GoBackToPreviousState();
        }

        private void OnShare()
        {
            Game.NativeManager.Share(stateModel.Screenshot, SHARE_SUBJECT.GetLockit(), GetShareMessage().GetLockit());
            GoBackToPreviousState();
        }

        protected override void BeforeClose()
        {
            Object.Destroy(stateModel.Screenshot);
            base.BeforeClose();
        }

        private string GetShareMessage()
        {
            var allShareMessages = LiveContent.AllShareMessages;            
            // Random.Range with int arguments excludes its upper bound, so with three messages the
            // index is 0, 1 or 2. With no messages the index is 0, and ElementAt throws.
            ShareMessageModel shareMessage = allShareMessages.ElementAt(Random.Range(0, allShareMessages.Count()));
            return shareMessage.TranslationId;
        }
        protected override void OnBackButtonClicked()
        {}

        public override void OnNativeBackButtonClicked()
        {}
    }
}
